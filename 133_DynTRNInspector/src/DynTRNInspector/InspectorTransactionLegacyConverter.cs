/*
 * Reads JSON written for older inspector transaction types into Legacy mirror classes, then
 * converts those into current InspectorTransaction objects. A serialization binder maps the old
 * type names to the Legacy types. A chain of JsonConverters builds each Legacy object by hand from
 * a JObject. The transaction and structure-part converters create nested serializers that carry
 * the parent object under construction, so each structure part and level links back to its owner.
 * Once read, static To... methods walk transaction, structure part, root level and attributes, and
 * indices and their attributes, to build the current model. Every WriteJson throws, so these
 * converters only read.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Jalnora.Elderen.Common;
using Jalnora.Elderen.Common.Objects;
using Jalnora.Elderen.Common.Parts;
using Jalnora.Elderen.Common.Parts.SDT;
using Jalnora.Elderen.Common.Types;
using Jalnora.Udm.Framework;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using Newtonsoft.Json.Serialization;
using Jalnora.Architecture.Common.Objects;

namespace DynTRNInspector
{
	public class InspectorTransactionLegacyConverter
	{
		/// <summary>
		/// Exact string matches on the full type name, ignoring the assembly name, send four old
		/// names to their Legacy types; any other name goes to the default binding.
		/// </summary>
		public class CustomSerializationBinder : DefaultSerializationBinder
		{
			public override Type BindToType(string assemblyName, string typeName)
			{
				if (typeName.Equals("DynTRNInspector.InspectorTransaction"))
				{
					return typeof(InspectorTransactionLegacy);
				}
				if (typeName.Equals("DynTRNInspector.InspectorIndex"))
				{
					return typeof(InspectorIndexLegacy);
				}
				if (typeName.Equals("DynTRNInspector.InspectorStructurePart"))
				{
					return typeof(InspectorStructurePartLegacy);
				}
				if (typeName.Equals("DynTRNInspector.InspectorTransactionLevel"))
				{
					return typeof(InspectorTransactionLevelLegacy);
				}
				
				return base.BindToType(assemblyName, typeName);
			}
		}
			
		/// <summary>
		/// Builds an InspectorTransactionLegacy: names are copied as strings, StructurePart comes
		/// from a nested serializer and Indices from the caller's serializer.
		/// </summary>
		public class CustomJsonConverter : JsonConverter
		{
			public override bool CanConvert(Type objectType)
			{
				return objectType == typeof(InspectorTransactionLegacy);
			}
		
			public override object ReadJson(JsonReader reader, Type objectType, object existingValue, JsonSerializer serializer)
			{
				// Load the JSON for the Result into a JObject
				JObject jo = JObject.Load(reader);
	
				// The JObject indexer returns null for an absent key, so a JSON object without
				// "Name" or "NameForAttributeRename" throws here.
				string trnName = jo["Name"].ToString();
				string trnNameForAttributeRename = jo["NameForAttributeRename"].ToString();
				InspectorTransactionLegacy result = new InspectorTransactionLegacy();
				result.Name = trnName;
				result.NameForAttributeRename = trnNameForAttributeRename;
				// The part's constructor also sets result.StructurePart to itself and creates an
				// empty root level, so the transaction has a usable part even when "StructurePart"
				// is absent from the JSON.
				InspectorStructurePartLegacy structPartLegacyEmpty = new InspectorStructurePartLegacy(result);
				result.StructurePart = structPartLegacyEmpty;

				JToken structPart = jo["StructurePart"];
				if (structPart != null)
				{
					// A fresh serializer is used so StructurePartConverter can be handed this
					// result; the part it creates then links back to this transaction.
					var structPartSerialized = JsonSerializer.Create(
					new JsonSerializerSettings
					{
						TypeNameHandling = TypeNameHandling.None,
						TypeNameAssemblyFormatHandling = TypeNameAssemblyFormatHandling.Simple,
						SerializationBinder = new CustomSerializationBinder(),
						Converters = {
							new CustomJsonConverter(),
							new StructurePartConverter(result),
							new InspectorTransactionLevelLegacyConverter(),
							new ListInspTrAttributeLegacyConverter(),
							new InspectorTransactionAttributeLegacyConverter(),
							new InspectorAttributeConverter(),
							new IndexListConverter(),
							new InspectorIndexLegacyConverter()
							},
					});
					
					// The nested converter links the new part into result while building it, and
					// the assignment below sets the same reference again.
					var structPartSerializedDeserialized = structPartSerialized.Deserialize(structPart.CreateReader(), typeof(InspectorStructurePartLegacy)) as InspectorStructurePartLegacy;
					result.StructurePart = structPartSerializedDeserialized;
				}
				
				
				// Indices are read with the serializer passed into this method, so the converters
				// registered on that serializer apply; a missing "Indices" key throws.
				var indicesSerialized = jo["Indices"].ToObject<List<InspectorIndexLegacy>>(serializer);
				
				result.Indices = indicesSerialized;
				return result;
			}
		
			/// <summary>
			/// Writing is not supported; any attempt to serialize through this converter throws.
			/// </summary>
			public override void WriteJson(JsonWriter writer, object value, JsonSerializer serializer)
			{
				throw new NotImplementedException();
			}
		}
		
		/// <summary>
		/// Reads a structure part whose owner is the transaction given at construction; with the
		/// parameterless constructor that owner is null and the part is attached to no transaction.
		/// </summary>
		public class StructurePartConverter : JsonConverter
		{
			private readonly InspectorTransactionLegacy inspTransactionLegacyJson;

			public StructurePartConverter() { }

			public StructurePartConverter(InspectorTransactionLegacy json)
			{
				this.inspTransactionLegacyJson = json;
			}
			
			public override bool CanConvert(Type objectType)
			{
				return objectType == typeof(InspectorStructurePartLegacy);
			}
			
			public override object ReadJson(JsonReader reader, Type objectType, object existingValue, JsonSerializer serializer)
			{
				JObject jo = JObject.Load(reader);
				// The constructor replaces the owner's StructurePart with this part and gives it
				// an empty root, so a JSON object with no "Root" yields a part with zero
				// attributes.
				InspectorStructurePartLegacy result = new InspectorStructurePartLegacy(inspTransactionLegacyJson);
				JToken root = jo["Root"];
				if (root != null)
				{
					// The level converter receives this result, so the level's constructor sets
					// result.Root and keeps the back-reference before the deserialized level is
					// assigned below.
					var rootSerialized = JsonSerializer.Create(
					new JsonSerializerSettings
					{
						TypeNameHandling = TypeNameHandling.None,
						TypeNameAssemblyFormatHandling = TypeNameAssemblyFormatHandling.Simple,
						SerializationBinder = new CustomSerializationBinder(),
						Converters = {
							new CustomJsonConverter(),
							new StructurePartConverter(inspTransactionLegacyJson),
							new InspectorTransactionLevelLegacyConverter(result),
							new ListInspTrAttributeLegacyConverter(),
							new InspectorTransactionAttributeLegacyConverter(),
							new InspectorAttributeConverter(),
							new IndexListConverter(),
							new InspectorIndexLegacyConverter()
							},
					});
					var rootSerializedDeserialized = rootSerialized.Deserialize(root.CreateReader(), typeof(InspectorTransactionLevelLegacy)) as InspectorTransactionLevelLegacy;
					result.Root = rootSerializedDeserialized;
				}

				return result;
			}
			
			public override void WriteJson(JsonWriter writer, object value, JsonSerializer serializer)
			{
				throw new NotImplementedException();
			}
		}
		
		/// <summary>
		/// Builds a level owned by the structure part given at construction, then fills
		/// TrnAttributes with whichever serializer invoked this converter.
		/// </summary>
		public class InspectorTransactionLevelLegacyConverter : JsonConverter
		{
			private readonly InspectorStructurePartLegacy inspStructurePartLegacy;
			public InspectorTransactionLevelLegacyConverter() { }

			public InspectorTransactionLevelLegacyConverter(InspectorStructurePartLegacy json)
			{
				this.inspStructurePartLegacy = json;
			}
			
			public override bool CanConvert(Type objectType)
			{
				return objectType == typeof(InspectorTransactionLevelLegacy);
			}
			
			public override object ReadJson(JsonReader reader, Type objectType, object existingValue, JsonSerializer serializer)
			{
				JObject jo = JObject.Load(reader);
				// When the owning part is not null, the level constructor already sets that part's
				// Root to this new level.
				InspectorTransactionLevelLegacy result = new InspectorTransactionLevelLegacy(inspStructurePartLegacy);
				JToken trnAttributes = jo["TrnAttributes"];
				if (trnAttributes != null)
				{
					// Without a "TrnAttributes" key the level keeps the empty set created by its
					// constructor.
					LinkedSet<InspectorTransactionAttributeLegacy> trnAttributesList = 
						serializer.Deserialize(trnAttributes.CreateReader(), typeof(LinkedSet<InspectorTransactionAttributeLegacy>)) as LinkedSet<InspectorTransactionAttributeLegacy>;
					result.TrnAttributes = trnAttributesList;
				}
				
				return result;
			}
			
			public override void WriteJson(JsonWriter writer, object value, JsonSerializer serializer)
			{
				throw new NotImplementedException();
			}
		}
		
		/// <summary>
		/// Expects the preserved-collection shape, an object whose "$values" holds the array; for
		/// example {"$values":[a,b]} yields two attributes in the same order. A "$values" that is
		/// not an array throws JsonSerializationException.
		/// </summary>
		public class ListInspTrAttributeLegacyConverter : JsonConverter
		{
			public override bool CanConvert(Type objectType)
			{
				return objectType == typeof(LinkedSet<InspectorTransactionAttributeLegacy>);
			}

			public override object ReadJson(JsonReader reader, Type objectType, object existingValue, JsonSerializer serializer)
			{
				LinkedSet<InspectorTransactionAttributeLegacy> indices = new LinkedSet<InspectorTransactionAttributeLegacy>();
				JToken jsonList = JToken.Load(reader);

				if (jsonList["$values"].Type == JTokenType.Array)
				{
					foreach (JToken item in jsonList["$values"])
					{
						// Each element goes back through the same serializer, so a registered
						// InspectorTransactionAttributeLegacyConverter builds it.
						InspectorTransactionAttributeLegacy index = item.ToObject<InspectorTransactionAttributeLegacy>(serializer);
						indices.Add(index);
					}
				}
				else
				{
					throw new JsonSerializationException("Expected an array of InspectorTransactionAttribute objects.");
				}

				return indices;
			}

			public override void WriteJson(JsonWriter writer, object value, JsonSerializer serializer)
			{
				throw new NotImplementedException();
			}
		}
		
		/// <summary>
		/// IsKey and NotStored are required and a missing key throws. IsNullable is set only when
		/// its text parses as an enum name or number; otherwise it stays at the default value.
		/// </summary>
		public class InspectorTransactionAttributeLegacyConverter : JsonConverter
		{
			public override bool CanConvert(Type objectType)
			{
				return objectType == typeof(InspectorTransactionAttributeLegacy);
			}
		
			public override object ReadJson(JsonReader reader, Type objectType, object existingValue, JsonSerializer serializer)
			{
				JObject jo = JObject.Load(reader);
				// The cast selects the two-argument constructor. The resulting attribute keeps no
				// reference to a structure part.
				InspectorTransactionAttributeLegacy result = new InspectorTransactionAttributeLegacy((InspectorStructurePartLegacy)null, null);
				result.IsKey = jo["IsKey"].ToObject<bool>();
				result.NotStored = jo["NotStored"].ToObject<bool>();

				string isNullableText = jo["IsNullable"]?.ToString();
				if (isNullableText != null && Enum.TryParse(isNullableText, out TableAttribute.IsNullableValue isNullable))
				{
					result.IsNullable = isNullable;
				}
				JToken att = jo["Attribute"];
				if (att != null)
				{
					// ToObject is called without the current serializer, so the converters
					// registered on it, including InspectorAttributeConverter, are not used for
					// this value.
					InspectorAttribute attribute = att.ToObject<InspectorAttribute>();
					result.Attribute = attribute;
				}
				
				return result;
			}

		
			public override void WriteJson(JsonWriter writer, object value, JsonSerializer serializer)
			{
				throw new NotImplementedException();
			}
		}
		
		/// <summary>
		/// Same "$values" shape as the attribute list, producing a List of InspectorIndexLegacy;
		/// each element goes through the invoking serializer.
		/// </summary>
		public class IndexListConverter : JsonConverter
		{
			public override bool CanConvert(Type objectType)
			{
				return objectType == typeof(List<InspectorIndexLegacy>);
			}

			public override object ReadJson(JsonReader reader, Type objectType, object existingValue, JsonSerializer serializer)
			{
				List<InspectorIndexLegacy> indices = new List<InspectorIndexLegacy>();
				JToken jsonList = JToken.Load(reader);

				if (jsonList["$values"].Type == JTokenType.Array)
				{
					foreach (JToken item in jsonList["$values"])
					{
						InspectorIndexLegacy index = item.ToObject<InspectorIndexLegacy>(serializer);
						indices.Add(index);
					}
				}
				else
				{
					throw new JsonSerializationException("Expected an array of IndexInspector objects.");
				}

				return indices;
			}

			public override void WriteJson(JsonWriter writer, object value, JsonSerializer serializer)
			{
				throw new NotImplementedException();
			}
		}
		
		/// <summary>
		/// ExternalName, Decimals, Length, Signed and BasedOnDomain are required keys, and a
		/// missing one throws. Type is optional and is set only when it parses as an eDBType.
		/// </summary>
		public class InspectorAttributeConverter : JsonConverter
		{
			public override bool CanConvert(Type objectType)
			{
				return objectType == typeof(InspectorAttribute);
			}

			public override object ReadJson(JsonReader reader, Type objectType, object existingValue, JsonSerializer serializer)
			{
				// Load the JSON for the Result into a JObject
				JObject jo = JObject.Load(reader);
				
				// No constructor runs, so every field this method does not set keeps its zero or
				// null default.
				InspectorAttribute result = System.Runtime.Serialization.FormatterServices.GetUninitializedObject(objectType) as InspectorAttribute;
				result.ExternalName = jo["ExternalName"].ToString();
				result.Decimals = jo["Decimals"].ToObject<int>();
				result.Length = jo["Length"].ToObject<int>();
				
				string typeName = jo["Type"]?.ToString();
				if (typeName != null && Enum.TryParse(typeName, out eDBType typeType))
				{
					result.Type = typeType;
				}
				result.Signed = jo["Signed"].ToObject<bool>();
				// Read with a default serializer; a JSON null here gives a null domain.
				result.BasedOnDomain = jo["BasedOnDomain"].ToObject<InspectorDomain>();
				
				return result;
			}

			public override void WriteJson(JsonWriter writer, object value, JsonSerializer serializer)
			{
				throw new NotImplementedException();
			}
		}
		
		/// <summary>
		/// No constructor runs. ExternalName and Type are optional, but "Attributes" is required
		/// and is read without the current serializer.
		/// </summary>
		public class InspectorIndexLegacyConverter : JsonConverter
		{
			public override bool CanConvert(Type objectType)
			{
				return objectType == typeof(InspectorIndexLegacy);
			}
			
			public override object ReadJson(JsonReader reader, Type objectType, object existingValue, JsonSerializer serializer)
			{
				JObject jo = JObject.Load(reader);
				
				InspectorIndexLegacy result = System.Runtime.Serialization.FormatterServices.GetUninitializedObject(objectType) as InspectorIndexLegacy;
				// A null ExternalName is not lost, because the ExternalName getter then falls back
				// to Name.
				result.ExternalName = jo["ExternalName"]?.ToString();
				string typeName = jo["Type"]?.ToString();
				if (typeName != null && Enum.TryParse(typeName, out IndexType typeType))
				{
					result.Type = typeType;
				}
				result.Attributes = jo["Attributes"].ToObject<List<InspectorAttribute>>();
				
				return result;
				
			}

			public override void WriteJson(JsonWriter writer, object value, JsonSerializer serializer)
			{
				throw new NotImplementedException();
			}
		}

		/// <summary>
		/// Intermediate transaction holding names, one structure part and an index list. Equals and
		/// the operators compare Name ignoring case.
		/// </summary>
		public class InspectorTransactionLegacy :
				InspectorClass,
				IEquatable<InspectorTransactionLegacy>
		{
			private string mName;
			/// <summary>
			/// Builds the current transaction by copying the names, rebuilding the structure part
			/// against the new transaction and converting indices only when the legacy list is not
			/// null.
			/// </summary>
			public static InspectorTransaction ToInspectorTransaction(InspectorTransactionLegacy inspTransactionLegacy)
			{
				InspectorTransaction inspTransaction = new InspectorTransaction();
				inspTransaction.Name = inspTransactionLegacy.Name;
				inspTransaction.NameForAttributeRename = inspTransactionLegacy.NameForAttributeRename;
				if (inspTransactionLegacy != null)
					inspTransaction.StructurePart = InspectorStructurePartLegacy.ToInspectorStructurePart(inspTransaction, inspTransactionLegacy);
				if (inspTransactionLegacy != null && inspTransactionLegacy.Indices != null)
					inspTransaction.Indices = ConvertIndexes(inspTransactionLegacy.Indices);
				return inspTransaction;
			}
		
			/// <summary>
			/// Produces one InspectorIndex per legacy index, in list order; an empty list gives an
			/// empty list.
			/// </summary>
			private static List<InspectorIndex> ConvertIndexes(List<InspectorIndexLegacy> indexes)
			{
				List<InspectorIndex> inspInds = new List<InspectorIndex>();
				
				foreach (InspectorIndexLegacy ind in indexes)
				{
					inspInds.Add(InspectorIndexLegacy.ToInspectorIndex(ind));
				}

				return inspInds;
			}

			public override string Name
			{
				get
				{
					return mName;
				}
				set
				{
					// The stored name is the mapped one. When mapping changes it, the raw input is
					// kept in Properties under ExternalName so the source name survives.
					mName = ServiceInspectorHelper.MapInvalidName(value, "Trn");
					if (mName != value)
						SetPropertyValue(Constants.ExternalName, value);
				}
			}
		
			/// <summary>
			/// The kbModel argument is ignored; the result is a new, empty transaction.
			/// </summary>
			public static InspectorTransactionLegacy Create(object kbModel)
			{
				return new InspectorTransactionLegacy();
			}
		
			/// <summary>
			/// The structure part links itself back and creates an empty root level, so a new
			/// transaction starts with StructurePart.Root holding zero attributes.
			/// </summary>
			public InspectorTransactionLegacy()
			{
				this.StructurePart = new InspectorStructurePartLegacy(this);
			}

			/// <summary>
			/// StructurePart and Indices are shared by reference with the source, and the shared
			/// part still points to the source transaction. Name goes through the setter again, so
			/// it is mapped a second time.
			/// </summary>
			public InspectorTransactionLegacy(InspectorTransactionLegacy inspectorTransactionLegacy)
			{
				this.Name = inspectorTransactionLegacy.mName;
				this.NameForAttributeRename = inspectorTransactionLegacy.NameForAttributeRename;
				this.StructurePart = inspectorTransactionLegacy.StructurePart;
				this.Indices = inspectorTransactionLegacy.Indices;
			}
			
			
			public string NameForAttributeRename { get; set; }
			
			public InspectorStructurePartLegacy StructurePart { get; set; }		
			
			public override string ToString()
			{
				// Formats as "Name: [key=value, ...]" over every entry in Properties.
				return string.Format("{0}: [{1}]", Name,
					string.Join(", ", Properties.Keys.Select(key => string.Format("{0}={1}", key, Properties[key]))));
			}

			public List<InspectorIndexLegacy> Indices { get; set; }
		
			/// <summary>
			/// A null other gives false; a null Name on this instance throws.
			/// </summary>
			public bool Equals(InspectorTransactionLegacy other)
			{
				if (other == null)
					return false;
		
				return Name.Equals(other.Name, StringComparison.InvariantCultureIgnoreCase);
			}
		
			public override bool Equals(object obj)
			{
				//Check for null and compare run-time types.
				if (obj == null) return false;
				InspectorTransactionLegacy inspTrans = obj as InspectorTransactionLegacy;
				if (inspTrans == null) return false;
				else return Equals(inspTrans);
			}
		
			public override int GetHashCode()
			{
				return Name.GetHashCode();
			}
		
			/// <summary>
			/// Two nulls compare equal, one null against a non-null is unequal, and otherwise names
			/// are compared ignoring case.
			/// </summary>
			public static bool operator ==(InspectorTransactionLegacy left, InspectorTransactionLegacy right)
			{
				if ((object)left == null || (object)right == null)
					return Object.Equals(left, right);
		
				return left.Equals(right);
			}
		
			public static bool operator !=(InspectorTransactionLegacy left, InspectorTransactionLegacy right)
			{
				if ((object)left == null || (object)right == null)
					return !Object.Equals(left, right);
		
				return !left.Equals(right);
			}
		
			/// <summary>
			/// Keys for Properties entries; of these, only ExternalName is read or written in this
			/// file.
			/// </summary>
			public class Constants
			{
				public const string ExternalName = "ExternalName";
				public const string IsForbiddenBase = "IsForbiddenBase";
				public const string HasSelfTrn = "HasSelfTrn";
				public const string SuperSelfTrnName = "SuperSelfTrnName";
				public const string SuperSelfKey = "SuperSelfKey";
				public const string SuperTarget = "SuperTarget";
				public const string SuperSelfTarget = "SuperSelfTarget";
				public const string UseSuperSelfTargetTable = "UseSuperSelfTargetTable";
				public const string SubviewIsTable = "SubviewIsTable";
				public const string DoNotGenerateObject = "DoNotGenerateObject";
			}
		}
		
		public class InspectorIndexLegacy : InspectorClass
		{
			internal string m_ExternalName;
			public IndexType Type { get; set; }
			public List<InspectorAttribute> Attributes { get; set; }

			/// <summary>
			/// Every legacy attribute becomes an ascending index attribute, in list order; a null
			/// Attributes list throws.
			/// </summary>
			public static InspectorIndex ToInspectorIndex(InspectorIndexLegacy inspectorIndexLegacy)
			{
				InspectorIndex inspIndex = new InspectorIndex();
				inspIndex.Type = inspectorIndexLegacy.Type;
				inspIndex.ExternalName = inspectorIndexLegacy.ExternalName;
				inspIndex.Attributes = new List<InspectorIndexAttribute>();

				foreach (InspectorAttribute inspAtt in inspectorIndexLegacy.Attributes)
				{
					InspectorIndexAttribute attIdx = new InspectorIndexAttribute(IndexOrder.Ascending, inspAtt);
					inspIndex.Attributes.Add(attIdx);
				}

				return inspIndex;
			}
			
			public string ExternalName
			{
				get
				{
					return m_ExternalName ?? Name;
				}
				set
				{
					m_ExternalName = value;
				}
			}
		}

		/// <summary>
		/// Holds one attribute with its key, nullability and stored flags, plus an optional
		/// back-reference to its structure part.
		/// </summary>
		public class InspectorTransactionAttributeLegacy
		{
			private InspectorStructurePartLegacy trnStructure;
			public InspectorAttribute Attribute;

			/// <summary>
			/// Only the structure part and attribute are passed on; IsKey, IsNullable and NotStored
			/// are not handed to the new object.
			/// </summary>
			public static InspectorTransactionAttribute ToInspectorTransactionAttribute(InspectorStructurePart inspStructurePart, InspectorAttribute inspAttribute)
			{
				return new InspectorTransactionAttribute(inspStructurePart, inspAttribute);
			}

			/// <summary>
			/// Json.NET uses this constructor for this type when no converter takes over.
			/// </summary>
			[JsonConstructor]
			public InspectorTransactionAttributeLegacy(InspectorStructurePartLegacy trnStructure, InspectorAttribute att)
			{
				this.trnStructure = trnStructure;
				this.Attribute = att;
				this.NotStored = false;
			}

			/// <summary>
			/// Copies the reference and flags, but NotStored is reset to false instead of taken
			/// from the source.
			/// </summary>
			public InspectorTransactionAttributeLegacy(InspectorTransactionAttributeLegacy att)
			{
				this.trnStructure = att.trnStructure;
				this.Attribute = att.Attribute;
				this.IsKey = att.IsKey;
				this.IsNullable = att.IsNullable;
				this.NotStored = false;
			}

			public bool IsKey { get; set; }
			public TableAttribute.IsNullableValue IsNullable { get; set; }
			public bool NotStored { get; set; }


			public override string ToString()
			{
				if (this.Attribute == null) return base.ToString();
				return this.Attribute.ToString();
			}
		}

		public class InspectorStructurePartLegacy
		{
			private InspectorTransactionLegacy trn;
			public InspectorTransactionLevelLegacy Root { get; set; }
			
			/// <summary>
			/// The Root is converted only when the legacy root is not null. A legacy transaction
			/// whose StructurePart is null throws here.
			/// </summary>
			public static InspectorStructurePart ToInspectorStructurePart(InspectorTransaction inspTransaction, InspectorTransactionLegacy inspectorTransactionLegacy)
			{
				var inspStructPart = new InspectorStructurePart(inspTransaction);

				if (inspectorTransactionLegacy != null && inspectorTransactionLegacy.StructurePart.Root != null)
					inspStructPart.Root = InspectorTransactionLevelLegacy.ToInspectorTransactionLevel(inspTransaction, inspectorTransactionLegacy.StructurePart.Root);
				
				return inspStructPart;
						
			}
			
			/// <summary>
			/// Links both ways: the transaction's StructurePart becomes this part, and a new root
			/// level is created that also registers itself as Root.
			/// </summary>
			public InspectorStructurePartLegacy(InspectorTransactionLegacy trn)
			{
				this.trn = trn;
				if (trn != null)
					trn.StructurePart = this;
				this.Root = new InspectorTransactionLevelLegacy(this);
			}

			public override string ToString()
			{
				if (this.Root == null) return base.ToString();
				// Lists key attributes first, then non-key attributes, each group in set order.
				return string.Format("Key: [{0}] Atts:[{1}]",
					string.Join(", ", this.Root.TrnAttributes.Where(trnAtt => trnAtt.IsKey)),
					string.Join(", ", this.Root.TrnAttributes.Where(trnAtt => !trnAtt.IsKey)));
			}
		}
		public class InspectorTransactionLevelLegacy
		{
			private InspectorStructurePartLegacy trnStructure;
			public LinkedSet<InspectorTransactionAttributeLegacy> TrnAttributes { get; set; }
			
			/// <summary>
			/// Returns null for a null legacy level. Otherwise each attribute is converted in set
			/// order and tied to inspTransaction.StructurePart as it stands during this call.
			/// </summary>
			public static InspectorTransactionLevel ToInspectorTransactionLevel(InspectorTransaction inspTransaction, InspectorTransactionLevelLegacy inspTransactionLevelLegacy)
			{
				InspectorTransactionLevel inspTransactionLevel = new InspectorTransactionLevel(inspTransaction.StructurePart);
				if (inspTransactionLevelLegacy != null)
				{
					LinkedSet<InspectorTransactionAttribute> inspTrAttLinkedSet = new LinkedSet<InspectorTransactionAttribute>();
					foreach (InspectorTransactionAttributeLegacy inspTrnAtt in inspTransactionLevelLegacy.TrnAttributes)
					{
						var inspTrAtt = InspectorTransactionAttributeLegacy.ToInspectorTransactionAttribute(inspTransaction.StructurePart, inspTrnAtt.Attribute);
						
						inspTrAttLinkedSet.Add(inspTrAtt);
					}
					inspTransactionLevel.TrnAttributes = inspTrAttLinkedSet;
					return inspTransactionLevel;
				}

				return null;
			}

			/// <summary>
			/// Starts with an empty set and, when given an owner, makes itself that owner's Root,
			/// replacing any earlier level.
			/// </summary>
			public InspectorTransactionLevelLegacy(InspectorStructurePartLegacy trnStructure)
			{
				this.trnStructure = trnStructure;
				this.TrnAttributes = new LinkedSet<InspectorTransactionAttributeLegacy>();
				if (trnStructure != null)
					trnStructure.Root = this;
			}
			
			/// <summary>
			/// Appends at the end, so attribute order follows the order of the calls.
			/// </summary>
			public void AddAttribute(InspectorTransactionAttributeLegacy trnAtt)
			{
				this.TrnAttributes.AddLast(trnAtt);
			}
		}
	}
}
