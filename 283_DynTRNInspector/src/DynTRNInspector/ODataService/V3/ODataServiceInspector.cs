/*
 * Parses OData V3 metadata held in a memory stream into an EDM model and turns it into inspector
 * transactions, attributes, domains and subtype groups for a knowledge base model. Inspect drives
 * the pass. Each entity set, then each schema entity type not already reached through a set, goes
 * through GetOrCreateTransaction. That method walks navigation properties to build link
 * transactions, foreign-key attributes and subtype groups, then maps each structural property
 * through GetOrCreateAttribute, which recurses into complex types and turns collections into their
 * own transactions. The processedNavProps set and the shared maps (MapTrnWarningsAndErrors,
 * MapKeyCreatedGroup, mapDomains, Trns) make repeated names reuse or skip earlier results.
 * Dependencies are gathered per entity type and resolved to transaction names only after every
 * transaction exists.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Xml;
using System.IO;
using System.Threading.Tasks;
using Jalnora.Architecture.Common.Objects;
using Jalnora.Architecture.Common.Services;
using Jalnora.Common;
using Jalnora.Common.Exceptions;
using Jalnora.Common.Helpers;
using Jalnora.Common.Helpers.Structure;
using Jalnora.Common.Util;
using Jalnora.Elderen.Common;
using Jalnora.Elderen.Common.Collections;
using Jalnora.Elderen.Common.Objects;
using Jalnora.Elderen.Common.Parts;
using Jalnora.Elderen.Common.Parts.SDT;
using Jalnora.Udm.Framework;
using System.Collections;
using Microsoft.Data.Edm;
using Microsoft.Data.Edm.Annotations;
using Microsoft.Data.Edm.Csdl;
using Microsoft.Data.Edm.Library;
using Microsoft.Data.Edm.Library.Annotations;
using Microsoft.Data.Edm.Library.Values;
using Microsoft.Data.Edm.Validation;
using Microsoft.Data.Edm.Values;
using ODataServiceInspector;

namespace DynTRNInspector.ODataService.V3
{
	/// <summary>
	/// Each instance handles one metadata response. Inspect clears the stream reference in its
	/// finally block, so a second call fails inside getModel and comes back as an unsuccessful
	/// result.
	/// </summary>
	public class ODataServiceInspector : DynTRNInspector.ODataService.ODataServiceInspector
	{
		/// <summary>
		/// Entity sets of every container, assigned by Inspect. ToEntityName and link naming read
		/// it, so they only work once Inspect has set it. It is a lazy query and is re-evaluated on
		/// each use.
		/// </summary>
		IEnumerable<IEdmEntitySet> EntitySets;
		/// <summary>
		/// Upper bound on how many member properties of a complex collection element are added to
		/// the key of the transaction built for that collection.
		/// </summary>
		private const int MAX_STRUCT_KEY_LEN = 4;

		/// <summary>
		/// Digit widths given to NUMERIC attributes for byte, Int16, Int32 and Int64 properties
		/// before any sign position is added. A signed Int32, for example, ends with length 11.
		/// </summary>
		public const int NUMERIC_LENGTH_8 = 3;
		public const int NUMERIC_LENGTH_16 = 5;
		public const int NUMERIC_LENGTH_32 = 10;
		public const int NUMERIC_LENGTH_64 = 20;
		/// <summary>
		/// Used when a floating or decimal property declares no precision or scale. An unscaled
		/// default gives length 11 with 4 decimals and no extra position, because the declared
		/// scale is null.
		/// </summary>
		public const int DEFAULT_FLOATING_PRECISION = 11;
		public const int DEFAULT_FLOATING_SCALE = 4;
		/// <summary>
		/// Fallback lengths for bounded strings (CHARACTER) and unbounded strings (VARCHAR) that
		/// declare no maximum length.
		/// </summary>
		public const int DEFAULT_CHARACTER_LENGTH = 40;
		public const int DEFAULT_VARCHAR_LENGTH = 4096;
		public const int DEFAULT_LONGVARCHAR_LENGTH = 65536;

		/// <summary>
		/// Raw metadata document. getModel rewinds it before reading, and Inspect drops the
		/// reference once it finishes, whether it succeeds or fails.
		/// </summary>
		MemoryStream response;
		/// <summary>
		/// Case-insensitive name comparer, created only when the model is normalised. Otherwise it
		/// stays null, and the LINQ Union, Except and Contains calls that receive it fall back to
		/// default equality.
		/// </summary>
		readonly IEqualityComparer<IEdmStructuralProperty> PropertyComparer;

		/// <summary>
		/// Maps each entity type to the names of all transactions created for it. Inspect uses it
		/// to turn type dependencies into name dependencies.
		/// </summary>
		IDictionary<IEdmEntityType, IList<string>> entityTypeEntityNameList = new Dictionary<IEdmEntityType, IList<string>>();

		/// <summary>
		/// Dependencies recorded as entity types while transactions are still being built, because
		/// the target transaction may not exist yet. Inspect resolves them through
		/// entityTypeEntityNameList after the main loop.
		/// </summary>
		protected IDictionary<InspectorTransaction, HashSet<IEdmEntityType>> trnTypeDependencies = new Dictionary<InspectorTransaction, HashSet<IEdmEntityType>>();

		/// <summary>
		/// Stores the stream for Inspect and decides the property comparer from config. A
		/// NormalizeModel setting merges properties whose names differ only by case.
		/// </summary>
		public ODataServiceInspector(MemoryStream response, KBModel kbModel, string _odataUri, string _user, string _password, bool ignoreMetadataErrors, ImportConfig config) :
			base(kbModel, _odataUri, _user, _password, ignoreMetadataErrors, config)
		{
			this.response = response;
			if (config.NormalizeModel)
				PropertyComparer = new StructuralPropertyComparer();
		}


		/// <summary>
		/// Element types of all entity sets. CanBeBaseType treats a type as able to be a base only
		/// if it or one of its ancestors is in this set.
		/// </summary>
		private HashSet<IEdmEntityType> BaseEntityTypes { get; set; }

		/// <summary>
		/// Inspect.
		/// </summary>
		public override Task<(bool success, ServiceInspectorInfo inspectorInfo, string exceptionMessage)> Inspect()
		{
			string exceptionMessage = string.Empty;
			inspectorInfo = inspectorInfo = new ServiceInspectorInfo();

			try
			{
				// Parsing may throw when the metadata is malformed. The catch below turns that
				// into a false result carrying the message.
				var edmModel = getModel(response);
				// Must be assigned before any transaction is built, since ToEntityName and the
				// link naming query it during GetOrCreateTransaction.
				EntitySets = edmModel.EntityContainers().SelectMany(entityContainer => entityContainer.EntitySets());
				// Every schema element name plus every entity set name. Navigation properties
				// whose names collide with one of these are renamed to an entity pair name.
				var allEntityNames = edmModel.SchemaElements.Select(schemaElement => schemaElement.Name).Union( EntitySets.Select(entitySet => entitySet.Name));

				// Unused in the rest of the method.
				var allEntityTypes = edmModel.EntityContainers().SelectMany(entityContainer => entityContainer.Elements);

				// Shared across the whole inspection, so each navigation property produces its
				// link or foreign key only once, even when recursion reaches its type again.
				var processedNavProps = new HashSet<IEdmNavigationProperty>();
				var entityTypes = new HashSet<IEdmEntityType>();
				// Built independently of EntitySets so CanBeBaseType can test membership cheaply.
				BaseEntityTypes = new HashSet<IEdmEntityType>(edmModel.EntityContainers().SelectMany(entityContainer => entityContainer.EntitySets()).Select(es => es.ElementType));
				IDictionary<InspectorGroup, string> mapGroupSubtype = new Dictionary<InspectorGroup, string>();

				// Entity sets come first, then schema entity types. The Where on entityTypes runs
				// lazily only after the entity-set part is enumerated, so any type already reached
				// through a set is skipped in the second part.
				foreach ((string name, IEdmEntityType entityType) in EntitySets.Select(x => (name : x.Name, entityType : x.ElementType))
																	.Concat(edmModel.SchemaElements.Where(schemaElement => schemaElement is IEdmEntityType && !entityTypes.Contains(schemaElement)).Select(x => (name : x.Name, entityType : x as IEdmEntityType))))
				{
					entityTypes.Add(entityType);

					// Attributes are the key (wrapped for derived types), the declared properties
					// and the inherited non-key properties. A null result means the name was
					// already taken, and the entity is skipped.
					var trn = GetOrCreateTransaction(edmModel, processedNavProps, allEntityNames, name, name,
													GetKey(entityType, name).Union(entityType.DeclaredStructuralProperties()).Union(GetParentSecondaryAtts(entityType, name)), GetKey(entityType, name), entityType.NavigationProperties());

					if (trn != null)
					{
						// For derived types the transaction is tied to its supertype through a
						// self subtype group over the base type's key and its non-key declared
						// properties.
						var baseEntityType = entityType != null ? entityType.BaseEntityType() : null;
						if (baseEntityType != null && baseEntityType != entityType)
						{
							// Prefixes every ancestor name from nearest to root. A set Managers of
							// type Manager : Employee : Person gives Employee.Managers, then
							// Person.Employee.Managers.
							string fullName = name;
							for (IEdmEntityType superTrn = baseEntityType; superTrn != null; superTrn = superTrn.BaseEntityType())
								fullName = superTrn.Name + "." + fullName;

							trn.SetPropertyValue("ExternalName", fullName);
							trn.SetPropertyValue("SuperSelfTarget", name);
                            trn.SetPropertyValue("UseSuperSelfTargetTable", true);
							trn.SetPropertyValue("SubviewIsTable", true);

							// Filled by GetOrCreateSelfSubtypeGroup with the supertype-side key
							// attributes. Nothing reads it afterwards.
							var subtypeSelfKeyAtts = new HashSet<InspectorAttribute>();
							string superName = ToEntityName(entityType, baseEntityType);
							InspectorGroup subtypeGroup = GetOrCreateSelfSubtypeGroup(entityType.Key(), (baseEntityType.DeclaredStructuralProperties().Except(baseEntityType.Key())),
																						fullName, name, superName, MapTrnWarningsAndErrors[trn], null, edmModel, true, processedNavProps, allEntityNames, subtypeSelfKeyAtts);

							subtypeGroup.SetPropertyValue("SuperSelfTarget", trn.Name);
							// Remembers the base type name so the loop after this one can point
							// the group at the supertype's transaction name once all entity sets
							// are mapped.
							mapGroupSubtype.Add(subtypeGroup, baseEntityType.Name);

							AddSubtypeGroupUsage(subtypeGroup, trn);
						}

						// Transactions start forbidden as base in GetOrCreateTransaction. Only
						// types reachable from an entity set are released, and the others are
						// flagged to generate no object.
						if (CanBeBaseType(entityType))
                        {
							trn.SetPropertyValue("IsForbiddenBase", false);
						}
						else
                        {
							trn.SetPropertyValue("DoNotGenerateObject", true);
                        }

						Trns.Add(trn);

						// One entity type can produce several transactions, for example one per
						// entity set that shares it, so names accumulate in a list.
						if (!entityTypeEntityNameList.TryGetValue(entityType, out IList<string> entityNameList))
						{
							entityNameList = new List<string>();
							entityTypeEntityNameList.Add(entityType, entityNameList);
						}

						entityNameList.Add(trn.Name);

						// Entity set (or type) name to type name. It is the lookup the
						// SuperSelfTrnName pass below searches.
						entitySetEntityNameMap.Add(name, entityType.Name);
					}
				}

				// For SuperTrn Set
				foreach (var map in mapGroupSubtype)
				{
					// Takes the first entity set whose type name equals the group's base type
					// name. If none matches, the group gets no SuperSelfTrnName.
					foreach (var entityPair in entitySetEntityNameMap)
					{
						if (map.Value == entityPair.Value)
						{
							map.Key.SetPropertyValue("SuperSelfTrnName", entityPair.Key);
							break;
						}
					}
				}

				// Each type dependency becomes one name dependency per transaction built for that
				// type. Types with no transaction are ignored.
				foreach (var pair in trnTypeDependencies.AsEnumerable())
				{
					foreach (var dependency in pair.Value)
					{
						if (entityTypeEntityNameList.TryGetValue(dependency, out IList<string> entityNames))
						{
							foreach (var entityName in entityNames)
							{
								AddDependency(pair.Key, entityName);
							}
						}
					}
				}

				// Runs only after all name dependencies above are recorded.
				InspectedDependenciesToInspectorDependencies();

				return Task.FromResult((true, inspectorInfo, exceptionMessage));
			}
			catch (Exception e)
			{
				// Only the message is kept. The partly filled inspectorInfo is still returned
				// alongside the false flag.
				exceptionMessage = e.Message;
				return Task.FromResult((false, inspectorInfo, exceptionMessage));
			}
			finally
			{
				// Runs on success and failure alike, releasing the metadata buffer.
				response = null;
			}
		}

		/// <summary>
		/// Resolves a type to its entity set name, or to its own name when no set uses it.
		/// </summary>
		private string ToEntityName(IEdmEntityType entityType)
        {
			return ToEntityName(entityType, null);
		}

		/// <summary>
		/// Returns the first entity set whose element type is entityType. Otherwise it returns
		/// baseType's resolved name, or entityType's own name when baseType is null. The fallback
		/// is computed eagerly, even when a set matches. For example, Manager with no set and base
		/// Employee in set Employees gives Employees.
		/// </summary>
		private string ToEntityName(IEdmEntityType entityType, IEdmEntityType baseType)
        {
			return EntitySets.Where(baseItem => baseItem.ElementType == entityType)
							.Select(baseItem => baseItem.Name)
							.DefaultIfEmpty(baseType != null ? ToEntityName(baseType) : entityType.Name)
							.First();
		}

		/// <summary>
		/// Walks from the type up through its ancestors. True as soon as one of them is an entity
		/// set element type, false for a null type or when the chain ends without a match.
		/// </summary>
		private bool CanBeBaseType(IEdmEntityType entityType)
        {
			for (IEdmEntityType superEntityType = entityType; superEntityType != null; superEntityType = superEntityType.BaseEntityType())
            {
				if (BaseEntityTypes.Contains(superEntityType))
					return true;
            }

			return false;
        }

		/// <summary>
		/// Key properties of a type, wrapped for derived types so their generated attribute names
		/// carry the entity name.
		/// </summary>
		internal IEnumerable<IEdmStructuralProperty> GetKey(IEdmEntityType type, string entity)
		{
			return GetKey(type, entity, false);
		}
		/// <summary>
		/// Root types return their real key properties unless forceDummy is set. Otherwise each key
		/// property is wrapped in a DummyEdmStructuralProperty carrying entity, which BuildAttName
		/// later uses as the name prefix in place of the transaction name.
		/// </summary>
		internal IEnumerable<IEdmStructuralProperty> GetKey(IEdmEntityType type, string entity, bool forceDummy)
        {
			if (type.BaseEntityType() == null && !forceDummy)
            {
				foreach (IEdmStructuralProperty prop in type.Key())
					yield return prop;
			}
            else
            {
				foreach (var prop in type.Key())
					yield return new DummyEdmStructuralProperty(type, prop, entity);
			}
		}

		/// <summary>
		/// Non-key declared properties of every ancestor, nearest first, each wrapped with the
		/// derived type and entity name. Root types yield nothing.
		/// </summary>
		internal IEnumerable<IEdmStructuralProperty> GetParentSecondaryAtts(IEdmEntityType type, string entity)
		{
			if (type.BaseEntityType() == null)
				yield break;

			var baseType = type.BaseEntityType();
			while (baseType != null)
			{
				foreach (var prop in baseType.DeclaredStructuralProperties().Except(baseType.Key()))
					yield return new DummyEdmStructuralProperty(type, prop, entity);

				baseType = baseType.BaseEntityType();
			}
		}

		/// <summary>
		/// Parses the stream into an EDM model and writes the metadata used to a file named after
		/// the service host with an .xml extension. Failure to parse throws ArgumentException with
		/// every parser error joined by " - ".
		/// </summary>
		IEdmModel getModel(MemoryStream stream)
		{
			stream.Position = 0;

			IEdmModel model = null;

			// Lenient mode: blank lines are dropped, and lines the parser rejects are removed and
			// the text reparsed until it parses or stops improving.
			if (ignoreMetadataErrors)
			{
				var metadata = new List<string>();
				var startLine = -1;

                // Disposing this reader also closes the incoming stream, so the lines read here
                // are the only copy used afterwards.
                using (StreamReader reader = new StreamReader(stream))
				{
					string line;
					while ((line = reader.ReadLine()) != null)
					{
						if (string.IsNullOrEmpty(line.Trim()))
							continue;
						metadata.Add(line);

						// Lines up to and including the Schema start tag are gathered first.
						// startLine counts the non-blank lines before it, minus one, and the error
						// line numbers are shifted by it.
						if (line.TrimStart().StartsWith("<Schema", StringComparison.InvariantCultureIgnoreCase))
							break;

						++startLine;
					}

					while ((line = reader.ReadLine()) != null)
					{
						if (!string.IsNullOrEmpty(line.Trim()))
							metadata.Add(line);
					}
				}

				// Reused for every attempt. SetLength(0) below clears it before the remaining
				// lines are rewritten.
				var newStream = new MemoryStream();
				var narrowSW = new StreamWriter(newStream);

				var threshold = 999;
				IEnumerable<EdmError> errors = null;

				// Repeats while each pass reports fewer errors than the one before. With 5 errors,
				// then 3, then 3, the third pass stops the loop, leaving model from the last
				// failed parse.
				while (true)
				{
					newStream.SetLength(0);
					foreach (string line in metadata)
						narrowSW.WriteLine(line);
					narrowSW.Flush();
					newStream.Position = 0;

					using (var xReader = XmlReader.Create(newStream))
					{
						if (EdmxReader.TryParse(xReader, out model, out errors))
							break;

						// lineShiftSum falls by one per handled error, so later error positions
						// still point at the right entry after earlier removals in the same pass.
						var count = 0;
						var lineShiftSum = startLine;
						foreach (var error in errors)
						{
							count++;
							var line = ((CsdlLocation)error.ErrorLocation).LineNumber + lineShiftSum;
							switch (error.ErrorCode)
							{
								// A line with an invalid string attribute value is removed
								// outright.
								case EdmErrorCode.InvalidXmlStringAttributeValue:
									metadata.RemoveAt(line);
									lineShiftSum--;
									break;
								// Only a self-closing element is removed. Other lines are kept,
								// yet the shift still moves by one.
								case EdmErrorCode.FailedToSetAttribute:
									if (metadata[line].TrimStart().StartsWith("<") && metadata[line].TrimStart().EndsWith("/>"))
										metadata.RemoveAt(line);
									lineShiftSum--;
									break;
							}
						}
						// The first pass always lowers the threshold from 999, unless it reports
						// 999 or more errors.
						if (count < threshold)
							threshold = count;
						else
							break;
					}
				}

				// Reached with a null model only when the loop ended without a successful parse.
				if (model == null)
					throw new ArgumentException(Messages.FormatCannotParseMetadataForURI(odataUri, errors.Aggregate("", (agg, next) => agg + " - " + next)));

				// The cleaned lines, not the original text, are written out.
				File.WriteAllLines(string.Format("{0}.xml", new Uri(odataUri).Host), metadata);
			}
			else
			{
				var errors = Enumerable.Empty<EdmError>();

				// The text is captured for the file written below, then the stream is rewound for
				// the XML reader.
				string stringMetadata = new StreamReader(stream).ReadToEnd();
				stream.Position = 0;

				using (var xReader = XmlReader.Create(stream))
				{
					if (!EdmxReader.TryParse(xReader, out model, out errors))
						throw new ArgumentException(Messages.FormatCannotParseMetadataForURI(odataUri, errors.Aggregate("", (agg, next) => agg + " - " + next)));
				}

				// The file holds the metadata exactly as received.
				File.WriteAllText(string.Format("{0}.xml", new Uri(odataUri).Host), stringMetadata);
			}

			return model;
		}

		/// <summary>
		/// Context handed through GetOrCreateAttribute so a collection property can be turned into
		/// its own transaction keyed on the owner's keys. level counts nested flattening steps.
		/// </summary>
		internal class InfoForCollectionAttributes
		{
			public bool isSubtypeSelf;
			public TrnFlags flags;
			public string trnName;
			public IEnumerable<IEdmStructuralProperty> propKeyAtts;
			/// <summary>
			/// Mutable: the complex-type branch of GetOrCreateAttribute overwrites it with each
			/// member it visits.
			/// </summary>
			public IEdmProperty prop;
			public IEdmModel model;
			public HashSet<IEdmNavigationProperty> processedNavProps;
			public IEnumerable<string> allEntityNames;
			public int level;

			public InfoForCollectionAttributes(bool isSubtypeSelf, TrnFlags flags, string trnName, IEnumerable<IEdmStructuralProperty> propKeyAtts, IEdmProperty prop, IEdmModel model, HashSet<IEdmNavigationProperty> processedNavProps, IEnumerable<string> allEntityNames, int level)
			{
				this.isSubtypeSelf = isSubtypeSelf;
				this.flags = flags;
				this.trnName = trnName;
				this.propKeyAtts = propKeyAtts;
				this.prop = prop;
				this.model = model;
				this.processedNavProps = processedNavProps;
				this.allEntityNames = allEntityNames;
				this.level = level;
			}
		}

		#region Comparer

		/// <summary>
		/// Treats properties as equal when their names match ignoring case. Used only when
		/// NormalizeModel is set.
		/// </summary>
		internal class StructuralPropertyComparer : IEqualityComparer<IEdmStructuralProperty>
		{
			public bool Equals(IEdmStructuralProperty x, IEdmStructuralProperty y)
			{
				return x != null && y != null && x.Name.Equals(y.Name, StringComparison.InvariantCultureIgnoreCase);
			}

			public int GetHashCode(IEdmStructuralProperty obj)
			{
				// Lowercases the name so names equal under Equals hash alike. Null hashes to 0.
				return obj == null ? 0 : obj.Name.ToLowerInvariant().GetHashCode();
			}
		}

		#endregion

		#region DummyClasses

		/// <summary>
		/// Stands in for a key or inherited property as seen from a particular entity. It keeps the
		/// property's type and kind, reports the owning entity through its declaring type, and
		/// carries the entity name that BuildAttName uses as a prefix.
		/// </summary>
		private class DummyEdmStructuralProperty : IEdmStructuralProperty
		{
			private IEdmEntityType type;
			private IEdmStructuralProperty prop;

			internal DummyEdmStructuralProperty(IEdmEntityType type, IEdmStructuralProperty prop, string entity)
			{
				this.type = type;
				this.prop = prop;
                Entity = entity;
            }

            public EdmConcurrencyMode ConcurrencyMode
			{
				get
				{ return prop.ConcurrencyMode; }
			}

			/// <summary>
			/// Always reports an entity type, so BuildSubtypeName and BuildAttName take the
			/// prefixed branch for wrapped properties.
			/// </summary>
			public IEdmStructuredType DeclaringType
			{
				get
				{ return new DummyEdmStructuredType(prop.DeclaringType, type); }
			}

			public string DefaultValueString
			{
				get
				{ return prop.DefaultValueString; }
			}

			public string Name
			{
				get
				{ return prop.Name; }
			}

			public EdmPropertyKind PropertyKind
			{
				get
				{ return prop.PropertyKind; }
			}

			public IEdmTypeReference Type
			{
				get
				{ return prop.Type; }
			}

            /// <summary>
            /// Name prefix BuildAttName applies when this property's attribute is named.
            /// </summary>
            public string Entity { get; internal set; }

            /// <summary>
            /// Two wrappers are equal only when both the owning type and the wrapped property
            /// match, so the same base property seen from two subtypes stays distinct.
            /// </summary>
            public override bool Equals(object o)
			{
				return o is DummyEdmStructuralProperty && this.type.Equals((o as DummyEdmStructuralProperty).type) && this.prop.Equals((o as DummyEdmStructuralProperty).prop);
			}

            /// <summary>
            /// Hashes on the wrapped property alone. That stays consistent with Equals, since equal
            /// wrappers share that property.
            /// </summary>
            public override int GetHashCode()
			{
				return prop.GetHashCode();
			}

			/// <summary>
			/// Declaring type view: the name, namespace, key and kinds come from the owning entity,
			/// while base type, properties, abstract and open flags come from the property's real
			/// declaring type.
			/// </summary>
			private class DummyEdmStructuredType : IEdmEntityType
			{
				private IEdmStructuredType declaringType;
				private IEdmEntityType type;

				public DummyEdmStructuredType(IEdmStructuredType declaringType, IEdmEntityType type)
				{
					this.declaringType = declaringType;
					this.type = type;
				}

				public IEdmStructuredType BaseType
				{
					get { return declaringType.BaseType; }
				}

				public IEnumerable<IEdmStructuralProperty> DeclaredKey
				{
					get { return type.DeclaredKey; }
				}

				public IEnumerable<IEdmProperty> DeclaredProperties
				{
					get { return declaringType.DeclaredProperties; }
				}

				public bool IsAbstract
				{
					get { return declaringType.IsAbstract; }
				}

				public bool IsOpen
				{
					get { return declaringType.IsOpen; }
				}

				public string Name
				{
					get { return type.Name; }
				}

				public string Namespace
				{
					get { return type.Namespace; }
				}

				public EdmSchemaElementKind SchemaElementKind
				{
					get { return type.SchemaElementKind; }
				}

				public EdmTermKind TermKind
				{
					get { return type.TermKind; }
				}

				public EdmTypeKind TypeKind
				{
					get { return declaringType.TypeKind; }
				}

				public IEdmProperty FindProperty(string name)
				{
					return declaringType.FindProperty(name);
				}

				public override bool Equals(object o)
				{
					return o is DummyEdmStructuredType other && this.declaringType.Equals(other.declaringType) && this.type.Equals(other.type);
				}

				public override int GetHashCode()
				{
					return declaringType.GetHashCode();
				}
			}
		}
		#endregion

		#region Transactions and Domains Helpers

		/// <summary>
		/// Builds one transaction from the given attributes and key, or returns null when the key
		/// list is null or the name is already registered. Navigation properties are handled first:
		/// collection links become separate link transactions, self references become subtype-self
		/// transactions, and single references either add foreign-key attributes or become subtype
		/// groups. Then each attribute is created, typed, flagged and placed, with key attributes
		/// moved to the front. Warnings and errors are kept per transaction in
		/// MapTrnWarningsAndErrors.
		/// </summary>
		internal InspectorTransaction GetOrCreateTransaction(IEdmModel model, HashSet<IEdmNavigationProperty> processedNavProps, IEnumerable<string> allEntityNames,
																	string trnName, string trnNameForBuildAttName, IEnumerable<IEdmStructuralProperty> propAtts, IEnumerable<IEdmStructuralProperty> propKeyAtts, IEnumerable<IEdmNavigationProperty> navProps, TrnFlags flags = TrnFlags.None)
		{
			if (propKeyAtts == null)
				return null;

			bool isSubtypeSelf = (flags & TrnFlags.IsSubtypeSelf) == TrnFlags.IsSubtypeSelf;
			bool isLink = (flags & TrnFlags.IsLink) == TrnFlags.IsLink;

			var trn = InspectorTransaction.Create(kbModel);
			trn.SetPropertyValue("OData3", true);
			trn.Name = trnName;
			trn.NameForAttributeRename = trnName;
			// A transaction equal to one already registered yields null at once, and callers skip
			// it.
			if (MapTrnWarningsAndErrors.ContainsKey(trn))
			{
				return null;
			}
			// Every transaction starts forbidden as base. Inspect lifts this for entity types that
			// pass CanBeBaseType.
			trn.SetPropertyValue("IsForbiddenBase", true);
			var structurePart = trn.StructurePart;
			var structurePartRoot = structurePart.Root;
			IList<IInspectorMessage> warningsAndErrors = new List<IInspectorMessage>();
			var secAttsForbidden = new HashSet<IEdmStructuralProperty>();

            var subtypeKeyAtts = new HashSet<InspectorAttribute>();
			var subtypeFKAtts = new HashSet<InspectorAttribute>();
			// Non-key attributes with nullable types. Foreign keys from nullable references are
			// added below.
			var nullableProps = new HashSet<IEdmStructuralProperty>(propAtts.Except(propKeyAtts, PropertyComparer).Where(propAtt => propAtt.Type.IsNullable));
            IList<Action> actionOnNull = new List<Action>();

			if (navProps != null)
			{
				// Only entity and collection targets are handled. Other navigation kinds are
				// ignored.
				foreach (var navProp in navProps.Where(navProp => navProp.Type.Definition.TypeKind == EdmTypeKind.Entity || navProp.Type.Definition.TypeKind == EdmTypeKind.Collection))
				{
					// Guards against processing the same property twice when recursion reaches its
					// declaring type again.
					if (processedNavProps.Contains(navProp))
						continue;
					processedNavProps.Add(navProp);

					IEdmEntityType toEntity = null;
					// Collection-valued or many-multiplicity references. Each becomes its own
					// transaction.
					if (navProp.Type.Definition.TypeKind == EdmTypeKind.Collection || (navProp.Type.Definition.TypeKind == EdmTypeKind.Entity && navProp.Multiplicity() == EdmMultiplicity.Many))
					{
						if (navProp.Multiplicity() == EdmMultiplicity.Many)
						{
							string navProperty = navProp.Name;
							toEntity = navProp.ToEntityType();

							var fromEntity = navProp.DeclaringType as IEdmEntityType;
							InspectorTransaction navTrn;
							// A to-many reference back to the same type becomes a subtype-self
							// transaction named after the navigation property, with the parent
							// depending on it and a self subtype group linking the two.
							if (fromEntity.Equals(toEntity))
                            {
								navTrn = GetOrCreateTransaction(model, processedNavProps, allEntityNames, navProperty, trnName, fromEntity.StructuralProperties().ToList(), fromEntity.DeclaredKey.ToList(), null, flags | TrnFlags.IsSubtypeSelf);

								if (navTrn != null)
								{
									navTrn.SetPropertyValue("SuperSelfTrnName", trnName);
									AddDependency(navTrn, trnName);

									var subtypeGroup = GetOrCreateSelfSubtypeGroup(fromEntity.Key(), fromEntity.StructuralProperties(), fromEntity.Name, navProp.Name, trnName, warningsAndErrors, null, model, false, processedNavProps, allEntityNames, null);
									AddSubtypeGroupUsage(subtypeGroup, trn);

									navTrn.SetPropertyValue("IsSubtypeSelf", true);
								}
							}
							else
							{
								// With NormalizeModel, the link is skipped when every source key
								// name already appears in the target key.
								if (Config.NormalizeModel && fromEntity.DeclaredKey.All(keyItem => toEntity.DeclaredKey.Select(toKeyItem => toKeyItem.Name).Contains(keyItem.Name)))
									continue;

								// Link key: the source key plus the target key wrapped with the
								// target's entity name, merged by name when normalising.
								var propAttsSuper = fromEntity.DeclaredKey.Union(GetKey(toEntity, ToEntityName(toEntity), true), PropertyComparer);
								// With NormalizeModel, the link is also skipped when either side
								// already holds all link key names, or when this is not the
								// primary end of the relationship.
								if (Config.NormalizeModel && 
									(propAttsSuper.All(keyItem => fromEntity.StructuralProperties().Select(fromItem => fromItem.Name).Contains(keyItem.Name)) || 
									propAttsSuper.All(keyItem => toEntity.StructuralProperties().Select(toItem => toItem.Name).Contains(keyItem.Name))
									|| navProp.GetPrimary() != navProp))
									continue;

								bool isPropCollectionType = true;
								// A clash with an entity or set name renames the link to the pair
								// from principal to dependent. Customer.Orders clashing with set
								// Orders, with Customer principal, becomes Customer_Order.
								if (allEntityNames.Contains(navProperty))
								{
									navProperty = navProp.IsPrincipal ? fromEntity.Name + "_" + toEntity.Name : toEntity.Name + "_" + fromEntity.Name;
								}

								// Link-style naming applies when the target is a derived type or
								// the source has several references to the same target. The back
								// navigation check is skipped here.
								var useSubtypeForReference = this.useSubtypeForReference(fromEntity, toEntity, navProps, false);
								navTrn = GetOrCreateTransaction(model, processedNavProps, allEntityNames, navProperty, trnName, propAttsSuper, propAttsSuper, null, useSubtypeForReference ? flags | TrnFlags.IsLink : flags);

								if (navTrn != null)
								{
									// The link depends on both endpoint types. Inspect resolves
									// these to transaction names later.
									AddDependency(navTrn, fromEntity);
									AddDependency(navTrn, toEntity);

									if (useSubtypeForReference)
									{
										var operandKeyAtts = new HashSet<IEdmStructuralProperty>(propAttsSuper);
										var subtypeGroup = GetOrCreateSubtypeGroup(navProp.ToEntityType().Name, navProperty, operandKeyAtts, Enumerable.Repeat((IEdmStructuralProperty)null, 0), fromEntity.Name, toEntity.Name, warningsAndErrors, null, null, null);
										AddSubtypeGroupUsage(subtypeGroup, trn);
										navTrn.SetPropertyValue("IsSubtypeSelf", true);
									}
									else if (isPropCollectionType)
									{
										// The link is named externally after the target's entity
										// set, or the target type name when it has none.
										var entity = EntitySets.FirstOrDefault(es => es.ElementType == toEntity)?.Name ?? toEntity.Name;
										navTrn.SetPropertyValue("ExternalName", entity);
									}
								}
							}

							// Both branches above may return null for a duplicate name, and then
							// nothing is flagged or added.
							if (navTrn != null)
							{
								navTrn.SetPropertyValue("IsLink", true);
								navTrn.SetPropertyValue("LinkPartner1", fromEntity.Name);
								navTrn.SetPropertyValue("LinkPartner2", toEntity.Name);
								if (!CanBeBaseType(fromEntity))
								{
									navTrn.SetPropertyValue("DoNotGenerateObject", true);
								}
								Trns.Add(navTrn);
							}
						}
					}
					else
					{
						if (navProp.Type.Definition.TypeKind == EdmTypeKind.Entity)
						{
							toEntity = navProp.ToEntityType();
							var fromEntity = navProp.DeclaringType as IEdmEntityType;

							// A single reference to the same type gets a self subtype group and a
							// subtype-self transaction named after the navigation property. Its
							// key attributes are later added to this transaction as nullable,
							// not-stored attributes.
							if (fromEntity.Equals(toEntity))
							{
								var subtypeSelfKeyAtts1 = new HashSet<InspectorAttribute>();
								var subtypeGroup = GetOrCreateSelfSubtypeGroup(fromEntity.Key(), fromEntity.StructuralProperties(), fromEntity.Name, navProp.Name, trnName, warningsAndErrors, subtypeSelfKeyAtts1, model, false, processedNavProps, allEntityNames, null);
								AddSubtypeGroupUsage(subtypeGroup, trn);
								subtypeKeyAtts.UnionWith(subtypeSelfKeyAtts1);

								// Called even when the group's name is taken. AddDependency
								// ignores the null it then returns.
								var navTrn = GetOrCreateSubtypeSelfTransaction(model, navProp.Name, trnName, subtypeGroup, subtypeSelfKeyAtts1);
								AddDependency(navTrn, trnName);

								foreach (var item in subtypeSelfKeyAtts1)
								{
									// Tags the subtype key attributes with the navigation property
									// they came from.
									item.SetPropertyValue("SubtypeTarget", navProp.Name);
								}

								if (navTrn != null)
								{
									trn.SetPropertyValue("HasSelfTrn", true);

									Trns.Add(navTrn);
								}
							}
							else
							{
								// A target with no key cannot supply a foreign key. The reference
								// is reported and ignored.
								if (toEntity.Key() == null)
								{
									warningsAndErrors.Add(new InspectorWarning(Messages.FormatRelationWillBeIgnored(navProp.Name, fromEntity.Name, toEntity.Name)));
									continue;
								}

								// Derived targets, repeated references or back references become a
								// subtype group instead of plain foreign-key attributes.
								if (useSubtypeForReference(fromEntity, toEntity, navProps, true))
								{
									// Deferred until after the attribute loop, so
									// GetTransactionAttributes(trn) sees this transaction's own
									// attributes and renames any subtype attribute that would
									// clash with them.
									actionOnNull.Add(new Action(() =>
									{
										var operandKeyAtts = new HashSet<IEdmStructuralProperty>(GetKey(toEntity, toEntity.Name));
										var subtypeKeyAtts1 = new HashSet<InspectorAttribute>();
										var subtypeSecAtts = new HashSet<InspectorAttribute>();
										string fromName = ToEntityName(fromEntity);
										string toName = ToEntityName(toEntity);
										string subtypePrepend = fromName + toName;

										var subtypeGroup = GetOrCreateSubtypeGroup(toName, subtypePrepend, operandKeyAtts, GetParentSecondaryAtts(navProp.ToEntityType(), toName), fromName, toName, warningsAndErrors, trn, subtypeKeyAtts1, subtypeSecAtts);
										AddSubtypeGroupUsage(subtypeGroup, trn);

										subtypeFKAtts.UnionWith(subtypeKeyAtts1);
										subtypeFKAtts.UnionWith(subtypeSecAtts);

										var toSuper = toEntity.BaseEntityType();
										if (toSuper != null)
										{
											subtypeGroup.SetPropertyValue("SuperTarget", toName);
											subtypeGroup.SetPropertyValue("SuperSelfTarget", trnName);
											subtypeGroup.SetPropertyValue("SuperSelfTrnName", ToEntityName(toSuper));

											// The property key joins the sorted subtype key names
											// with semicolons. Keys A and B produce
											// SuperTarget_A;B.
											trn.SetPropertyValue("SuperTarget_" + string.Join(";", subtypeKeyAtts1.Select(keyAtt => keyAtt.Name).OrderBy(keyItem => keyItem)), trnName);
										}
									}));

									// The subtype group replaces foreign-key attributes for this
									// reference.
									continue;
								}

								// Plain foreign key: the target key, wrapped so the attribute is
								// named after the target entity.
								var operandKeyAtts = GetKey(toEntity, ToEntityName(toEntity), true);
								// Foreign-key attributes not already among the transaction's own
								// properties are marked not stored when placed below.
								secAttsForbidden = new HashSet<IEdmStructuralProperty>(secAttsForbidden.Union(operandKeyAtts.Except(propAtts, PropertyComparer), PropertyComparer));
								// A nullable reference makes its added foreign-key attributes
								// nullable.
								if (navProp.Type.IsNullable)
								{
									nullableProps = new HashSet<IEdmStructuralProperty>(nullableProps.Union(operandKeyAtts.Except(propAtts, PropertyComparer)));
								}

								// Merged by name when normalising, so a foreign key that matches
								// an existing property reuses it.
								propAtts = propAtts.Union(operandKeyAtts, PropertyComparer);
							}
						}
					}
				}
			}

			// Collects key attribute names for SuperSelfKey. It exists only for subtype-self and
			// link transactions, the only cases that add to it.
			var sKeysSelf = isSubtypeSelf || isLink ? new HashSet<string>() : null;
			foreach (var propAtt in propAtts)
			{
				var isSubtypeSelfTmp = isSubtypeSelf;
				// Non-key attributes of a subtype-self transaction get subtype names. Keys are
				// named normally on the first pass and may get a second pass below.
				bool _isSubtypeSelf = isSubtypeSelf && !propKeyAtts.Contains(propAtt);
				string attName;
				while (true)
				{
					// For example, transaction Orders with property Id gives OrdersId through
					// either builder when the property belongs to an entity.
					if (_isSubtypeSelf || isLink)
						attName = BuildSubtypeName(trnName, propAtt);
					else
						attName = BuildAttName(trnNameForBuildAttName, propAtt);
					string extName = propAtt.Name;

					bool allowsNulls;

                    var type = propAtt.Type;
					var att = GetOrCreateAttribute(attName, extName, type, out bool created, out allowsNulls, warningsAndErrors, new InfoForCollectionAttributes(isSubtypeSelf, flags, trnName, propKeyAtts, propAtt, model, processedNavProps, allEntityNames, 0), null, null);

					// A null attribute means the property was reverted or became its own
					// collection transaction, so nothing is placed.
					if (att == null)
						break;

					// Overrides the type-derived nullability for optional properties and nullable
					// foreign keys.
					if (nullableProps.Contains(propAtt))
						allowsNulls = true;

					var transactionAtt = new InspectorTransactionAttribute(structurePart, att);
					transactionAtt.IsNullable = allowsNulls ? TableAttribute.IsNullableValue.True : TableAttribute.IsNullableValue.False;

					// Foreign keys marked earlier are present but not stored in this transaction.
					if (secAttsForbidden.Contains(propAtt))
						transactionAtt.NotStored = true;

					structurePartRoot.AddAttribute(transactionAtt);

					// An identity store-generated pattern makes the attribute auto-numbered and
					// GUID-generated.
					if (model.DirectValueAnnotations(propAtt).Any(annotation => IsAnnotation(annotation, PROPERTY_STORE_GENERATED_PATTERN, PROPERTY_VALUE_IDENTITY)))
					{
						att.SetPropertyValue("AUTOGENERATE_GUID", true);
						att.SetPropertyValue("AUTONUMBER", true);
					}

					if (propAtt.VocabularyAnnotations(model).Any(annotation => annotation.Term.Name == ANNOTATION_COMPUTED && (((annotation as IEdmValueAnnotation)?.Value as IEdmBooleanValue)?.Value ?? false)))
					{
						if (propKeyAtts.Contains(propAtt))
						{
							att.SetPropertyValue("AUTOGENERATE_GUID", true);
							att.SetPropertyValue("AUTONUMBER", true);
						}
						else
						{
							att.SetPropertyValue("idATTISFORMULA", true);
							att.SetPropertyValue("AUTONUMBER", false);
							att.SetPropertyValue("AUTOGENERATE_GUID", false);
							att.SetPropertyValue("Formula", DefaultFormula(att.Type));
							warningsAndErrors.Add(new InspectorWarning(Messages.FormatComputedAttributeWillBeMarkedAsFormula(propAtt.Name)));
						}
					};

					// Long varchar cannot be a key: a new attribute is narrowed to VARCHAR, while
					// an existing knowledge base attribute of that type stays non-key with a
					// warning.
					if (propKeyAtts.Contains(propAtt))
					{
						transactionAtt.IsKey = true;

						if (att.Type == eDBType.LONGVARCHAR && att.IsNew)
							att.Type = eDBType.VARCHAR;
						else if (!att.IsNew && Jalnora.Elderen.Common.Objects.Attribute.Get(kbModel, att.Name).Type == eDBType.LONGVARCHAR)
						{
							warningsAndErrors.Add(new InspectorWarning(Messages.FormatAttributeIsKeyAndLVChar(transactionAtt.Attribute.Name)));
							transactionAtt.IsKey = false;
						}

						if (_isSubtypeSelf || isLink)
							sKeysSelf.Add(att.Name);
					}

					// In a subtype-self transaction a key property is placed twice. The first pass
					// uses its normal name, and if it became a key, a second pass re-runs with the
					// subtype name and records that name in sKeysSelf.
					if (isSubtypeSelfTmp && transactionAtt.IsKey)
					{
						isSubtypeSelfTmp = false;
						_isSubtypeSelf = true;
					}
					else
						break;
				}
			}

            // Runs the deferred subtype group creation now that the transaction's own attributes
            // are placed.
            foreach(var action in actionOnNull)
            {
				action();
            }

            // Subtype key and foreign-key attributes are added as nullable and not stored.
            foreach (var att in subtypeKeyAtts.Union(subtypeFKAtts))
			{
				var transactionAtt = new InspectorTransactionAttribute(structurePart, att);
				transactionAtt.IsNullable = TableAttribute.IsNullableValue.True;
				transactionAtt.NotStored = true;
				structurePartRoot.AddAttribute(transactionAtt);
				Atts.inc(att);
			}

			// sKeysSelf holds the subtype-named key attributes collected above.
			if (isSubtypeSelf || isLink)
			{
				trn.SetPropertyValue("SuperSelfTarget", trnName);
				trn.SetPropertyValue("SuperSelfKey", sKeysSelf);
                trn.SetPropertyValue("UseSuperSelfTargetTable", true);
			}

            // The first attribute must be a key. If it is not, the first key found is moved to the
            // front, and having no key at all is reported as an error.
            if (structurePartRoot.TrnAttributes.Count == 0)
			{
				warningsAndErrors.Add(new InspectorError(Messages.FormatTransactionHasNoAttributes(trn.Name)));
			}
			else if (!structurePartRoot.TrnAttributes.First.Value.IsKey)
			{
				bool moved = false;
				foreach (var att in structurePartRoot.TrnAttributes)
				{
					if (att.IsKey)
					{
						structurePartRoot.TrnAttributes.Remove(att);
						structurePartRoot.TrnAttributes.AddFirst(att);
						moved = true;
						break;
					}
				}
				if (!moved)
				{
					warningsAndErrors.Add(new InspectorError(Messages.FormatTransactionHasNoKeyAttributes(trn.Name)));
				}
			}

			// Checked again because nested calls may have registered the same name meanwhile. The
			// warning goes into the local list, which is discarded with the null result.
			if (MapTrnWarningsAndErrors.ContainsKey(trn))
			{
				warningsAndErrors.Add(new InspectorWarning(string.Format("Skipping duplicate entity {0}", trnName)));
				return null;
			}

			// Registration marks the name as taken for later calls.
			MapTrnWarningsAndErrors.Add(trn, warningsAndErrors);
			return trn;
		}

		/// <summary>
		/// True when the target is derived, when navProps holds more than one reference from this
		/// source to this target, or, if checkBackNavigation is set, when the target navigates back
		/// to the source.
		/// </summary>
		private bool useSubtypeForReference(IEdmEntityType fromEntity, IEdmEntityType toEntity, IEnumerable<IEdmNavigationProperty> navProps, bool checkBackNavigation)
        {
			return toEntity.BaseEntityType() != null ||
						navProps.Count(navProp => fromEntity == navProp.DeclaringType as IEdmEntityType && toEntity == navProp.ToEntityType()) > 1 ||
							(checkBackNavigation ? toEntity.NavigationProperties().Any(navProp => navProp.ToEntityType() == fromEntity) : false);
		}

		/// <summary>
		/// Without normalisation, entity and complex properties are named entity + complex type
		/// name + property name. For example, Customers with Address.City gives
		/// CustomersAddressCity. Wrapped properties use their own entity in place of the passed
		/// one, and normalisation keeps the bare name.
		/// </summary>
		private string BuildAttName(string entity, IEdmProperty prop)
		{
			if (Config.NormalizeModel)
				return prop.Name;
			else if (prop.DeclaringType is IEdmEntityType || prop.DeclaringType is IEdmComplexType)
			{
				if (prop is DummyEdmStructuralProperty)
					entity = (prop as DummyEdmStructuralProperty).Entity;

				string complexName = "";
				if (prop.DeclaringType is IEdmComplexType complexType)
				    complexName = complexType.Name ?? complexName;

				return string.Format("{0}{1}{2}", entity, complexName, prop.Name);
			}
			return prop.Name;
		}

		/// <summary>
		/// Prefixes entity-declared properties, wrapped ones included, with pre. Others keep their
		/// bare name.
		/// </summary>
		private string BuildSubtypeName(string pre, IEdmProperty prop)
		{
			if (prop.DeclaringType is IEdmEntityType)
				return string.Format("{0}{1}", pre, prop.Name);
			return prop.Name;
		}

		/// <summary>
		/// Returns the key for a collection transaction and outputs its attributes. Primitive and
		/// enum elements add the property itself to the owner's keys. Structured elements add all
		/// their declared properties as attributes, and at most MAX_STRUCT_KEY_LEN of them to the
		/// key.
		/// </summary>
		private IEnumerable<IEdmStructuralProperty> GetCollectionMemberKeyList(bool isCollectionMemberPrimitive, IEnumerable<IEdmStructuralProperty> propKeyAtts, IEdmProperty prop, IEdmTypeReference colTypeRef, out IEnumerable<IEdmStructuralProperty> collectionMemberAttList)
        {
			if (isCollectionMemberPrimitive)
			{
				collectionMemberAttList = propKeyAtts.Union(Enumerable.Repeat(prop as IEdmStructuralProperty, 1), PropertyComparer);
				return collectionMemberAttList;
			}

			collectionMemberAttList = propKeyAtts.Union(colTypeRef.AsStructured().DeclaredStructuralProperties(), PropertyComparer);

			// Owner keys Id with element members A, B, C, D, E give key {Id, A, B, C, D}. Members
			// already in the key do not count toward the limit.
			var PKSelected = new HashSet<IEdmStructuralProperty>(propKeyAtts);
			var count = 0;
			foreach (var key in colTypeRef.AsStructured().DeclaredStructuralProperties())
            {
				if (!PKSelected.Contains(key, PropertyComparer))
                {
					PKSelected.Add(key);
					count++;
				}
				if (count == MAX_STRUCT_KEY_LEN)
					break;
            }
			return PKSelected.AsEnumerable();
		}

		/// <summary>
		/// Builds the transaction for a single self reference from the subtype group's key pairs.
		/// Pairs whose From attribute is a subtype key add the To attribute as key and the From
		/// attribute as non-key. The other pairs add only their From attribute. Every attribute is
		/// non-nullable.
		/// </summary>
		private InspectorTransaction GetOrCreateSubtypeSelfTransaction(IEdmModel model, string trnName, string superTrnName, InspectorGroup subtypeGroup, HashSet<InspectorAttribute> subtypeSelfKeyAtts)
        {
			var trn = InspectorTransaction.Create(kbModel);
			trn.Name = trnName;
			trn.NameForAttributeRename = trnName;
			// A taken name yields null before any flags are set.
			if (MapTrnWarningsAndErrors.ContainsKey(trn))
			{
				return null;
			}

			trn.SetPropertyValue("OData3", true);
			trn.SetPropertyValue("IsForbiddenBase", true);
			trn.SetPropertyValue("SuperSelfTrnName", superTrnName);
			trn.SetPropertyValue("SuperSelfTarget", trnName);
			trn.SetPropertyValue("SuperSelfKey", new HashSet<string>(subtypeSelfKeyAtts.Select(keyAtt => keyAtt.Name)));
			var structurePart = trn.StructurePart;
			var structurePartRoot = structurePart.Root;
			IList<IInspectorMessage> warningsAndErrors = new List<IInspectorMessage>();

			foreach (var kv in subtypeGroup.key.Select(keyAtt => new KeyValuePair<Pair<InspectorAttribute, InspectorAttribute>, bool>(keyAtt, subtypeSelfKeyAtts.Contains(keyAtt.From))))
			{
				var isKey = kv.Value;
				var att = isKey ? kv.Key.To : kv.Key.From;

				var isNew = att.IsNew;
				var allowsNulls = false;

				var transactionAtt = new InspectorTransactionAttribute(structurePart, att);
				transactionAtt.IsNullable = allowsNulls ? TableAttribute.IsNullableValue.True : TableAttribute.IsNullableValue.False;
				structurePartRoot.AddAttribute(transactionAtt);
				Atts.inc(att);

				transactionAtt.IsKey = isKey;

				if (isKey)
				{
					var att1 = kv.Key.From;

					var transactionAtt1 = new InspectorTransactionAttribute(structurePart, att1);
					transactionAtt1.IsNullable = allowsNulls ? TableAttribute.IsNullableValue.True : TableAttribute.IsNullableValue.False;
					structurePartRoot.AddAttribute(transactionAtt1);
					Atts.inc(att1);

					transactionAtt1.IsKey = false;
				}
			}

			MapTrnWarningsAndErrors.Add(trn, warningsAndErrors);
			return trn;
		}

		/// <summary>
		/// Default formula for computed attributes: zero for numbers, an empty GUID for UUIDs, and
		/// an empty formula for other types.
		/// </summary>
		private object DefaultFormula(eDBType eDBType)
        {
			var attForCase = new Jalnora.Elderen.Common.Objects.Attribute(kbModel);
			attForCase.Type = eDBType;
			switch (eDBType)
            {
				case eDBType.NUMERIC:
					return Formula.Parse("0", attForCase, null);
				case eDBType.UUID:
					return Formula.Parse("GUID.empty()", attForCase, null);
			}
			return Formula.Parse("", attForCase, null);
		}

		/// <summary>
		/// True only when the annotation's name matches and its value is a string constant equal to
		/// value.
		/// </summary>
		private bool IsAnnotation(IEdmDirectValueAnnotation annotation, string name, string value)
		{
			if (annotation.Name != name)
				return false;

			var edmStringConstant = annotation.Value as EdmStringConstant;
			return edmStringConstant != null && value == edmStringConstant.Value;
		}

		/// <summary>
		/// Domains are cached by enum name. The first call builds one with each member's integer
		/// value and marks it signed if any value is negative, so members -1, 0 and 1 give a signed
		/// domain. Later calls return the cached domain unchanged.
		/// </summary>
		internal InspectorDomain GetOrCreateDomain(IEdmEnumType enumType, eDBType Type, int Length, int Decimals, IList<IInspectorMessage> warningsAndErrors)
		{
			InspectorDomain attDom;
			if (!mapDomains.TryGetValue(enumType.Name, out attDom))
			{
				bool signed = false;
				attDom = new InspectorDomain();
				attDom.Name = enumType.Name;
				attDom.Type = Type;
				attDom.Length = Length;
				attDom.Decimals = Decimals;
				attDom.IsNew = true;
				foreach (IEdmEnumMember em in enumType.Members)
				{
					var val = (int)(em.Value as EdmIntegerConstant).Value;
					attDom.Members.Add(new KeyValuePair<string, int>(em.Name, val));
					if (val < 0)
						signed = true;
				}
				attDom.Signed = signed;
				mapDomains.Add(enumType.Name, attDom);
			}

			return attDom;
		}

		/// <summary>
		/// Cached by name. The type, length and sign passed on later calls are ignored once the
		/// domain exists.
		/// </summary>
		internal InspectorDomain GetOrCreateDomain(string domainName, eDBType Type, int Length, int Decimals, bool Signed, IList<IInspectorMessage> warningsAndErrors)
		{
			InspectorDomain attDom;
			if (!mapDomains.TryGetValue(domainName, out attDom))
			{
				attDom = new InspectorDomain();
				attDom.Name = domainName;
				attDom.Type = Type;
				attDom.Length = Length;
				attDom.Decimals = Decimals;
				attDom.Signed = Signed;
				attDom.IsNew = true;
				mapDomains.Add(domainName, attDom);
			}

			return attDom;
		}

		/// <summary>
		/// Builds attribute pairs for a self subtype group. Each From attribute is named with
		/// subtypePrepend and each To attribute with BuildAttName over toEntityName, sharing the To
		/// external name. Key properties are reported through the two optional key sets. The group
		/// is found by the From list, then by an existing knowledge base group with that key, else
		/// created.
		/// </summary>
		internal InspectorGroup GetOrCreateSelfSubtypeGroup(IEnumerable<IEdmStructuralProperty> selfKey, IEnumerable<IEdmStructuralProperty> props, string navigationReference, string subtypePrepend, string toEntityName, IList<IInspectorMessage> warningsAndErrors, HashSet<InspectorAttribute> subtypeSelfKeyAtts, IEdmModel model, bool setNavigationReference, HashSet<IEdmNavigationProperty> processedNavProps, IEnumerable<string> allEntityNames, HashSet<InspectorAttribute> supertypeKeyAtts)
		{
			InspectorGroup subtypeGroup;

			IList<InspectorAttribute> fromAttList = new List<InspectorAttribute>();
			IList<InspectorAttribute> toAttList = new List<InspectorAttribute>();
			foreach (var prop in selfKey.Union(props, PropertyComparer))
			{
				var eType = prop.Type.TypeKind();
				// Only primitive, enum and complex properties take part. Navigation and
				// collection-of-entity properties are skipped.
				if (eType != EdmTypeKind.Primitive && eType != EdmTypeKind.Enum && eType != EdmTypeKind.Complex)
					continue;
				string attName = BuildSubtypeName(subtypePrepend, prop);

				bool tmpC, tmpN;
				// Complex members carry collection context flagged as subtype-self, so collections
				// inside them are reverted instead of becoming transactions.
				var infoCollection = eType != EdmTypeKind.Complex ? null : new InfoForCollectionAttributes(true, TrnFlags.None, navigationReference, selfKey.Union(props, PropertyComparer), prop, model, processedNavProps, allEntityNames, 0);
				var attFrom = GetOrCreateAttribute(attName, prop.Name, prop.Type, out tmpC, out tmpN, warningsAndErrors, infoCollection, null, null);
				fromAttList.Add(attFrom);

				var attTo = GetOrCreateAttribute(BuildAttName(toEntityName, prop), prop.Name, prop.Type, out tmpC, out tmpN, warningsAndErrors, infoCollection, null, null);
				attFrom.ExternalName = attTo.ExternalName;
				toAttList.Add(attTo);

				// Membership uses default equality, not the name comparer.
				if (selfKey.Contains(prop))
				{
					if (subtypeSelfKeyAtts != null)
						subtypeSelfKeyAtts.Add(attFrom);

					if (supertypeKeyAtts != null)
						supertypeKeyAtts.Add(attTo);
				}
                else if (setNavigationReference)
                {
					attFrom.SetPropertyValue(InspectorAttribute.Constants.NavigationReference, navigationReference);
				}
			}

			// Groups are cached by their From attribute list.
			if (!MapKeyCreatedGroup.TryGetValue(fromAttList, out subtypeGroup))
			{
				subtypeGroup = InspectorGroup.GetWithPrimaryKey(kbModel, fromAttList, toAttList);
				if (subtypeGroup == null)
				{
					subtypeGroup = new InspectorGroup();
					var iter = 1;
					// The first pass always names the group grp plus the capitalised prefix. Later
					// passes add 2, 3 and so on while any cached group has that name ignoring
					// case.
					while (iter == 1 || MapKeyCreatedGroup.Any(grps => grps.Value.Name.Equals(subtypeGroup.Name, StringComparison.CurrentCultureIgnoreCase)))
					{
						subtypeGroup.Name = string.Format("grp{0}{1}", capitalize(subtypePrepend), iter == 1 ? string.Empty : iter.ToString());
						iter++;
					}

					foreach (var item in fromAttList.Zip(toAttList, (from, to) => Tuple.Create(from, to)))
					{
						// Pairs involving formula attributes are left out of the group key.
						if (item.Item1.ContainsProperty("idATTISFORMULA") || item.Item2.ContainsProperty("idATTISFORMULA"))
							continue;

						subtypeGroup.AddKeyItem(item.Item1, item.Item2);
					}

					subtypeGroup.IsNew = true;
					CreatedGroups.Add(subtypeGroup);
				}

				MapKeyCreatedGroup.Add(fromAttList, subtypeGroup);
			}

			return subtypeGroup;
		}

        /// <summary>
        /// Builds a subtype group for a reference. Key properties come first, then secondary ones
        /// not already keys. Each From attribute is tagged with navigationReference, and names that
        /// clash with trn's attributes get trn's rename prefix. The group is named grp + From + To
        /// with a numeric suffix on clashes, and is cached like the self variant.
        /// </summary>
        internal InspectorGroup GetOrCreateSubtypeGroup(string navigationReference, string subtypePrepend, IEnumerable<IEdmStructuralProperty> subKeyProps, IEnumerable<IEdmStructuralProperty> subSecProps, string fromName, string toName, IList<IInspectorMessage> warningsAndErrors, InspectorTransaction trn, HashSet<InspectorAttribute> subtypeKeyAtts, HashSet<InspectorAttribute> subtypeSecAtts)
        {
			InspectorGroup subtypeGroup;

			// Uses default equality, so a wrapped and an unwrapped copy of the same property both
			// remain.
			subSecProps = subSecProps.Except(subKeyProps);
			IList<InspectorAttribute> fromAttList = new List<InspectorAttribute>();
			IList<InspectorAttribute> toAttList = new List<InspectorAttribute>();

            foreach ((bool key, IEdmStructuralProperty prop) in subKeyProps.Select(x => (key : true, prop : x))
                                    .Concat(subSecProps.Select(x => (key : false, prop : x))))
            {
                string attName = BuildSubtypeName(subtypePrepend, prop);

				bool tmpC, tmpN;
				var attFrom = GetOrCreateAttribute(attName, prop.Name, prop.Type, out tmpC, out tmpN, warningsAndErrors, null, GetTransactionAttributes(trn), trn?.NameForAttributeRename);
				attFrom.SetPropertyValue(InspectorAttribute.Constants.NavigationReference, navigationReference);

				fromAttList.Add(attFrom);
				if (key)
					subtypeKeyAtts?.Add(attFrom);
				else
					subtypeSecAtts?.Add(attFrom);

				var attTo = GetOrCreateAttribute(BuildAttName(toName, prop), prop.Name, prop.Type, out tmpC, out tmpN, warningsAndErrors, null, GetTransactionAttributes(trn), trn?.NameForAttributeRename);
				attFrom.ExternalName = attTo.ExternalName;
				toAttList.Add(attTo);
			}

			if (!MapKeyCreatedGroup.TryGetValue(fromAttList, out subtypeGroup))
			{
				subtypeGroup = InspectorGroup.GetWithPrimaryKey(kbModel, fromAttList, toAttList);
				if (subtypeGroup == null)
				{
					subtypeGroup = new InspectorGroup();
					var iter = 1;
					while (iter == 1 || MapKeyCreatedGroup.Any(grps => grps.Value.Name.Equals(subtypeGroup.Name, StringComparison.CurrentCultureIgnoreCase)))
					{
						subtypeGroup.Name = string.Format("grp{0}{1}{2}", capitalize(fromName), capitalize(toName), iter == 1 ? string.Empty : iter.ToString());
						iter++;
					}

					foreach (var item in fromAttList.Zip(toAttList, (from, to) => Tuple.Create(from, to)))
					{
						if (item.Item1.ContainsProperty("idATTISFORMULA") || item.Item2.ContainsProperty("idATTISFORMULA"))
							continue;

						subtypeGroup.AddKeyItem(item.Item1, item.Item2);
					}

					subtypeGroup.IsNew = true;
					CreatedGroups.Add(subtypeGroup);
				}

				MapKeyCreatedGroup.Add(fromAttList, subtypeGroup);
			}

			return subtypeGroup;
		}

		/// <summary>
		/// A null transaction yields null, which disables the clash check in GetOrCreateAttribute.
		/// </summary>
		internal IEnumerable<InspectorAttribute> GetTransactionAttributes(InspectorTransaction trn)
        {
			if (trn == null)
				return null;
			return trn.StructurePart.Root.TrnAttributes.Select(trnAtt => trnAtt.Attribute);
		}

		/// <summary>
		/// Records that trn uses the group. A transaction is appended again if added twice.
		/// </summary>
		internal void AddSubtypeGroupUsage(InspectorGroup subtypeGroup, InspectorTransaction trn)
        {
			if (!MapGroupTrn.TryGetValue(subtypeGroup, out IList<InspectorTransaction> trnList))
			{
				trnList = new List<InspectorTransaction>();
				MapGroupTrn.Add(subtypeGroup, trnList);
			}

			trnList.Add(trn);
		}

        /// <summary>
        /// Uppercases the first character only, so order becomes Order. Null or empty gives an
        /// empty string.
        /// </summary>
        internal string capitalize(string str)
        {
			if (!string.IsNullOrEmpty(str))
				return char.ToUpper(str[0]) + str.Substring(1);
			else
				return "";
        }

		#endregion

		#region Attributes Helpers

		/// <summary>
		/// Convenience overload with no collection context and no forbidden names.
		/// </summary>
		internal InspectorAttribute GetOrCreateAttribute(string attName, string extName, IEdmTypeReference type, out bool created, out bool allowsNulls, IList<IInspectorMessage> warningsAndErrors)
		{
			return GetOrCreateAttribute(attName, extName, type, out created, out allowsNulls, warningsAndErrors, null, null, null);
		}

		/// <summary>
		/// Gets or creates the attribute named attName and types it from the EDM type. Complex
		/// types recurse into members, and collections may spawn a transaction and return null.
		/// Unsupported kinds are reverted, and null or a reverted result must be handled by the
		/// caller.
		/// </summary>
		internal InspectorAttribute GetOrCreateAttribute(string attName, string extName, IEdmTypeReference type, out bool created, out bool allowsNulls, IList<IInspectorMessage> warningsAndErrors, InfoForCollectionAttributes infoCollection, IEnumerable<InspectorAttribute> forbiddenAtts, string prefixForbidden)
		{
			string newAttName = attName;
			created = false;
			InspectorAttribute att;
			// While the attribute found is in forbiddenAtts, the rename prefix is added again.
			// With prefix Orders, CustomerId becomes OrdersCustomerId, then OrdersOrdersCustomerId
			// if that clashes too.
			while (true)
			{
				att = InspectorAttribute.GetOrCreate(inspectorInfo, kbModel, ref newAttName, ref created);
				if (forbiddenAtts == null || !forbiddenAtts.Contains(att))
					break;
				newAttName = prefixForbidden + newAttName;
			}

			// The external name is set only when the final name differs from it.
			if (extName != newAttName)
				att.ExternalName = extName;

			// Warning: if an attribute return null it MUST BE HANDLE OUTSIDE!
			allowsNulls = false;
			// length and decimals keep the values before any sign or scale position is added, for
			// the length-exceeded warning.
			int length = 4, decimals = 0;

			switch (type.Definition.TypeKind)
			{
				case EdmTypeKind.Primitive:
					{
						if (EdmTypeSemantics.IsIntegral(type) || EdmTypeSemantics.IsByte(type))
						{
							att.Type = eDBType.NUMERIC;
							if (EdmTypeSemantics.IsByte(type))
								att.Length = NUMERIC_LENGTH_8;
							else if (EdmTypeSemantics.IsInt16(type))
								att.Length = NUMERIC_LENGTH_16;
							else if (EdmTypeSemantics.IsInt32(type))
								att.Length = NUMERIC_LENGTH_32;
							else if (EdmTypeSemantics.IsInt64(type))
								att.Length = NUMERIC_LENGTH_64;

							length = att.Length;
							decimals = att.Decimals;

							// Signed integers get one more position for the sign.
							if (EdmTypeSemantics.IsSignedIntegral(type))
							{
								att.Signed = true;
								++att.Length;
							}
						}
						else if (EdmTypeSemantics.IsFloating(type) || EdmTypeSemantics.IsDecimal(type))
						{
							att.Type = eDBType.NUMERIC;
							var typeDecimal = EdmTypeSemantics.AsDecimal(type);

							// Decimal precision 18, scale 4 gives length 18 with 4 decimals, then
							// 19 once the scale position is added. A missing scale uses 4 decimals
							// but adds no position.
							att.Length = typeDecimal.Precision ?? DEFAULT_FLOATING_PRECISION;
							att.Decimals = typeDecimal.Scale ?? DEFAULT_FLOATING_SCALE;

							length = att.Length;
							decimals = att.Decimals;

							var scale = typeDecimal.Scale;
							if (scale > 0)
								++att.Length;
						}
						else if (EdmTypeSemantics.IsBoolean(type))
						{
							att.Type = eDBType.BOOLEAN;
						}
						else if (EdmTypeSemantics.IsGuid(type))
						{
							att.Type = eDBType.UUID;
						}
						else if (EdmTypeSemantics.IsBinary(type)
                            || EdmTypeSemantics.IsStream(type)
                            )
						{
							att.Type = eDBType.BLOB;
						}
						else if (EdmTypeSemantics.IsDateTime(type)
							|| EdmTypeSemantics.IsDateTimeOffset(type)
							|| EdmTypeSemantics.IsTime(type))
						{
							att.Type = eDBType.DATETIME;

							if (EdmTypeSemantics.IsTime(type))
							{
								Guid guid = default;
								if (BasicObject.TryGetWellKnownObjGuid(ObjClass.Domain, "time", ref guid))
									att.BasedOnDomain = new InspectorDomain(guid);
							}
						}
						else if (EdmTypeSemantics.IsString(type))
						{
							// Bounded strings become CHARACTER. Unbounded ones take the branch
							// below, which gives VARCHAR with the declared or default length.
							var typeString = EdmTypeSemantics.AsString(type);
							if (!typeString.IsUnbounded)
							{
								att.Type = eDBType.CHARACTER;
								att.Length = typeString.MaxLength ?? DEFAULT_CHARACTER_LENGTH;
							}
							else
							{
								if (typeString.MaxLength != null || typeString.IsUnbounded)
								{
									att.Type = eDBType.VARCHAR;
									att.Length = typeString.MaxLength ?? DEFAULT_VARCHAR_LENGTH;
								}
								else
								{
									att.Type = eDBType.LONGVARCHAR;
									att.Length = typeString.MaxLength ?? DEFAULT_LONGVARCHAR_LENGTH;
								}
							}
						}
						else if (EdmTypeSemantics.IsSpatial(type))
						{
							var spa = type.AsSpatial();
							if (spa.PrimitiveKind() == EdmPrimitiveTypeKind.GeographyPoint)
							{
								att.Type = eDBType.EMBEDDED_OBJ_GEO_POINT;
							}
							else if (spa.PrimitiveKind() == EdmPrimitiveTypeKind.GeographyPolygon)
							{
								att.Type = eDBType.EMBEDDED_OBJ_GEO_POLYGON;
							}
							else if (spa.PrimitiveKind() == EdmPrimitiveTypeKind.GeographyLineString)
							{
								att.Type = eDBType.EMBEDDED_OBJ_GEO_LINE;
							}
							else
							{
								att.Type = eDBType.EMBEDDED_OBJ_GEO;
							}
						}
						else
						{
							// Unknown primitive types get a numeric domain named after the
							// sanitised type name, plus an error.
							var unsupportedType = "ODataUnsupported" + Jalnora.Common.Helpers.Strings.NameValidator.RemoveInvalid(type.FullName());
							var dom = GetOrCreateDomain(unsupportedType, eDBType.NUMERIC, 4, 0, false, warningsAndErrors);
							att.BasedOnDomain = dom;
							att.Type = dom.Type;
							att.Length = dom.Length;
							att.Decimals = dom.Decimals;
							att.Signed = dom.Signed;
							warningsAndErrors.Add(new InspectorError(Messages.FormatUnsupportedPrimitiveKindForAttribute(newAttName, type.Definition.TypeKind, type.FullName())));
						}

						// Numeric lengths above maxNumericLength are cut to it. Decimals that
						// would not fit are cut to two less than the maximum.
						if (att.Type == eDBType.NUMERIC && att.Length > maxNumericLength)
						{
							warningsAndErrors.Add(new InspectorWarning(Messages.FormatAttributeLengthExceedsMaximum(newAttName, length, decimals, att.Signed ? Messages.AttributeLengthExceedsMaximumSigned : "", maxNumericLength)));
							att.Length = maxNumericLength;
							if (att.Decimals >= maxNumericLength)
								att.Decimals = maxNumericLength - 2;
						}
						Atts.inc(att);
						return att;
					}

				// Complex values become an SDT whose members are child attributes named
				// parent_member with external name parent.member. Base type members come first.
				case EdmTypeKind.Complex:
					{
						warningsAndErrors.Add(new InspectorWarning(Messages.FormatComplexAttributeWillBeSplit(newAttName, type.Definition.TypeKind, type.FullName())));
						att.Type = eDBType.SDT;


						IList<InspectorAttribute> compositions = new List<InspectorAttribute>();
						var properties = (type.Definition as IEdmComplexType).DeclaredStructuralProperties();
						var attReference = (type.Definition as IEdmComplexType).BaseType;
						foreach (var prop in attReference != null ? attReference.DeclaredStructuralProperties().Concat(properties) : properties)
						{
							if (infoCollection != null)
								infoCollection.prop = prop;

							// Members that return null, such as collections turned into
							// transactions, are left out of the composition.
							var newAtt = GetOrCreateAttribute(att.Name + "_" + prop.Name, string.Concat(att.ExternalName, ".", prop.Name), prop.Type, out bool _, out bool _, warningsAndErrors, infoCollection, forbiddenAtts, prefixForbidden);
							if (newAtt != null)
								compositions.Add(newAtt);
						}

						att.SetPropertyValue("Composition", compositions);
						Atts.inc(att);
						return att;
					}

				// Enums map to a numeric domain of Int32 width that lists their members.
				case EdmTypeKind.Enum:
					{
						var typeEnum = type.AsEnum();
						warningsAndErrors.Add(new InspectorWarning(Messages.FormatAttributeIsAnEnumeration(newAttName, typeEnum.EnumDefinition().UnderlyingType.PrimitiveKind)));

						var dom = GetOrCreateDomain(typeEnum.EnumDefinition(), eDBType.NUMERIC, NUMERIC_LENGTH_32, 0, warningsAndErrors);
						att.BasedOnDomain = dom;
						att.Type = dom.Type;
						att.Length = dom.Length;
						att.Decimals = dom.Decimals;
						att.Signed = dom.Signed;
						length = att.Length;
						decimals = att.Decimals;
						Atts.inc(att);
						return att;
					}
				// Collections are handled only with collection context. Without it, control falls
				// to the unsupported-kind error at the end.
				case EdmTypeKind.Collection:
					{
						if (infoCollection != null)
						{
							var isSubtypeSelf = infoCollection.isSubtypeSelf;
							var flags = infoCollection.flags;
							var innerType = type;
							string trnName = infoCollection.trnName;
							string attName1 = attName;
							var propKeyAtts = infoCollection.propKeyAtts;
							var prop = infoCollection.prop;
							IEdmModel model = infoCollection.model;
							HashSet<IEdmNavigationProperty> processedNavProps = infoCollection.processedNavProps;
							IEnumerable<string> allEntityNames = infoCollection.allEntityNames;

							// Collections inside subtype-self contexts are dropped.
							if (isSubtypeSelf)
								return InspectorAttribute.RevertCreateAtt(inspectorInfo, att, created);

							// Inside a collection transaction the element type is mapped directly,
							// one level deeper.
							if ((flags & TrnFlags.FlattenKeyCollection) == TrnFlags.FlattenKeyCollection)
							{
								innerType = (type.AsCollection().CollectionDefinition().ElementType);
							}
							else
							{
								var colTypeRef = (type.AsCollection().CollectionDefinition().ElementType);
								// Primitive, structured and enum elements become a transaction
								// named after the attribute. It uses the owner's keys plus the
								// element, depends on the owner, and is marked as a collection
								// member. The attribute itself is reverted and null returned.
								if (colTypeRef.IsPrimitive() || colTypeRef.IsStructured() || colTypeRef.IsEnum())
								{
									var entity = attName1;
									var isCollectionMemberPrimitive = colTypeRef.IsPrimitive() || colTypeRef.IsEnum();
									var collectionMemberKeyList = GetCollectionMemberKeyList(isCollectionMemberPrimitive, propKeyAtts, prop, colTypeRef, out IEnumerable<IEdmStructuralProperty> collectionMemberAttList);

									InspectorAttribute.RevertCreateAtt(inspectorInfo, att, created);

									var trn = GetOrCreateTransaction(model, processedNavProps, allEntityNames, entity, trnName, collectionMemberAttList, collectionMemberKeyList, null, flags | TrnFlags.FlattenKeyCollection);
									AddDependency(trn, infoCollection.trnName);
									trn.SetPropertyValue(isCollectionMemberPrimitive ? "IsColMember" : "IsColMemberComplex", true);
									if (!isCollectionMemberPrimitive)
                                    {
										trn.SetPropertyValue("ExternalName", extName);
									}

									// Collections of types that cannot be bases generate no
									// object.
									if (!CanBeBaseType(prop.DeclaringType as IEdmEntityType))
                                    {
										trn.SetPropertyValue("DoNotGenerateObject", true);
									}

									Trns.Add(trn);
									return null;
								}
								else
								{
									warningsAndErrors.Add(new InspectorWarning(Messages.FormatAttributeDefinitionNotSupported(prop.Name, prop.Type.FullName())));
									return InspectorAttribute.RevertCreateAtt(inspectorInfo, att, created);
								}
							}

							// Recursion on the element type. A null result undoes this attribute's
							// creation.
							var collATT = GetOrCreateAttribute(attName1, extName, innerType, out created, out allowsNulls, warningsAndErrors, new InfoForCollectionAttributes(isSubtypeSelf, flags, trnName, propKeyAtts, prop, model, processedNavProps, allEntityNames, infoCollection.level + 1), forbiddenAtts, prefixForbidden);
							if (collATT == null)
							{
								InspectorAttribute.RevertCreateAtt(inspectorInfo, att, created);
							}
							return collATT;
						}
						break;
					}

				// Entity-typed properties are returned as created, without setting a type.
				case EdmTypeKind.Entity:
					Atts.inc(att);
					return att;
			}

			// Reached for unhandled kinds and for collections without context.
			warningsAndErrors.Add(new InspectorError(Messages.FormatUnsupportedKindForAttribute(newAttName, type.Definition.TypeKind, type.FullName())));
			return InspectorAttribute.RevertCreateAtt(inspectorInfo, att, created);
		}

		/// <summary>
		/// Records a type dependency for Inspect to resolve later. Null transactions or types are
		/// ignored, and duplicates collapse in the set.
		/// </summary>
		protected void AddDependency(InspectorTransaction trn, IEdmEntityType dependency)
		{
			if (trn == null || dependency == null)
				return;

			if (!trnTypeDependencies.TryGetValue(trn, out HashSet<IEdmEntityType> dependencies))
			{
				dependencies = new HashSet<IEdmEntityType>();
				trnTypeDependencies.Add(trn, dependencies);
			}

			dependencies.Add(dependency);
		}

		#endregion
	}
}
