using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using Jalnora.Architecture.Common.Collections;
using Jalnora.Architecture.Common.Descriptors;
using Jalnora.Architecture.Common.Objects;
using Jalnora.Common.Properties;
using static Jalnora.Common.Properties.PropertyManager;
using Jalnora.Common.Diagnostics;
using Jalnora.Common.Collections;
using Jalnora.Elderen.Common.Objects;
using Jalnora.Elderen.Common.Parts;
using Jalnora.Elderen.Common.Parts.SDT;
using AttributeVariableReference = Jalnora.Elderen.Common.CustomTypes.AttributeVariableReference;
using Jalnora.Elderen.Common.Resources;
using CMN= Jalnora.Elderen.Common;
using Jalnora.Architecture.Common;
using Jalnora.Elderen.Common.Services;
using Jalnora.Architecture.Common.Services;
using Jalnora.Elderen.Common.Parts.Rules;
using IClass = Jalnora.Architecture.UI.Framework.DocumentExplorer.IClass;
using IElement = Jalnora.Architecture.UI.Framework.DocumentExplorer.IElement;
using IMethod = Jalnora.Architecture.UI.Framework.DocumentExplorer.IMethod;
using Jalnora.Elderen.Common.Parts.WebForm;
using WebForm = Jalnora.Elderen.Common.Parts.WebForm;
using Jalnora.Elderen.Common;
using Jalnora.Common;
using System.Xml.Serialization;
using Jalnora.Udm.Framework.References;


namespace Jalnora.Elderen.Common.CustomTypes
{
	#region AttributeVariableReference
	//---------------------------------------------------------------------------
	[TypeConverter(typeof(AttributeVariableConverter))]
	[CustomPropertyFeel(Suggest = true, AutoCompleteSource=AutoCompleteSource.CustomSource)]
	public class AttributeVariableReference : Jalnora.Architecture.Common.Objects.IHasEntityReferences
	{
		public static AttributeVariableReference NONE = new AttributeVariableReference("(none)");
		private Jalnora.Elderen.Common.Objects.Attribute m_Attribute;
		private Variable m_Variable;
		private string m_Name;
		private string m_Description;
		private static int g_TemporarySerial = 1;

		public const int PREFIX_LENGTH = 4;
		public const string ATTRIBUTE_PREFIX = "att:";
		public const string TEMPORAL_PREFIX = "tmp:";
		public const string VARIABLE_PREFIX = "var:";
		private const string TEMPORAL_ID = "_TEMPORAL_ATTRIBUTE_ID";

		public AttributeVariableReference()
		{
		}
		public AttributeVariableReference(string name)
		{
			m_Name = name;
		}
		public AttributeVariableReference(ITypedObject typedObj)
		{
			if (typedObj is Jalnora.Elderen.Common.Objects.Attribute)
			{
				m_Attribute = typedObj as Jalnora.Elderen.Common.Objects.Attribute;
			}
			else if (typedObj is Variable)
			{
				m_Variable = typedObj as Variable;
			}
			else if (typedObj != null)
			{
				m_Name = typedObj.Name;
			}
			else
			{
				// A null object still gets a non-null name so Name, ToString and Equals work.
				m_Name = "NULL!!!";
			}
		}
		protected AttributeVariableReference(AttributeVariableReference attVarRef)
		{
			m_Name = attVarRef.Name;
			m_Description = attVarRef.m_Description;
			m_Attribute = attVarRef.m_Attribute;
			m_Variable = attVarRef.m_Variable;
		}

		public string Name
		{
			get
			{
				// Name and description are cached on first read, so a later rename of the
				// attribute or variable is not reflected.
				if (m_Name == null)
				{
					if (m_Attribute != null)
					{
						m_Name = m_Attribute.Name;
					}
					else if (m_Variable != null)
					{
						// Variables show with a leading '&', which GetAttVarByName relies on to
						// search variables.
						m_Name = "&" + m_Variable.Name;
					}
				}
				return m_Name;
			}
		}

		public string Description
		{
			get
			{
				if (m_Description == null)
				{
					if (m_Attribute != null)
					{
						m_Description = m_Attribute.Description;
					}
					else if (m_Variable != null)
					{
						m_Description = m_Variable.Description;
					}
				}
				return m_Description;
			}
		}

		public ITypedObject TypedObject
		{
			// Attribute wins if both were set; null for a name-only reference.
			get { return (ITypedObject)m_Attribute ?? m_Variable; }
		}

		public bool IsAttribute
		{
			get { return m_Attribute != null; }
		}

		public bool IsVariable
		{
			get { return m_Variable != null; }
		}

		/// <summary>
		/// Attributes give their key id and variables their own id, so the two ranges can collide;
		/// IsAttribute is needed to tell them apart. Returns 0 for name-only references.
		/// </summary>
		public int Identifier
		{
			get
			{
				if (m_Attribute != null)
				{
					return m_Attribute.Key.Id;
				}
				else if (m_Variable != null)
				{
					return m_Variable.Id;
				}
				else
					return 0;
			}
		}

		/// <summary>
		/// Yields every attribute in the structure whose Id is 0, that is, those with no id of
		/// their own yet.
		/// </summary>
		static public IEnumerable<Jalnora.Elderen.Common.Objects.Attribute> GetTemporaries(Jalnora.Elderen.Common.Parts.StructurePart structurePart)
		{

			foreach (TransactionAttribute transactionAttribute in structurePart.Root.GetAllItems<TransactionAttribute>())
			{
				if (transactionAttribute.Attribute.Id == 0)
				{
					yield return transactionAttribute.Attribute;
				}
			}
		}

		/// <summary>
		/// Matches by the serial that ObjData stored under TEMPORAL_ID, not by Id, because every
		/// temporary has Id 0. Returns null when no attribute in the structure carries that serial.
		/// </summary>
		internal static Jalnora.Elderen.Common.Objects.Attribute FindTemporary(Jalnora.Elderen.Common.Parts.StructurePart structurePart, int attVarId)
		{
			foreach (TransactionAttribute transactionAttribute in structurePart.Root.GetAllItems<TransactionAttribute>())
			{
				Jalnora.Elderen.Common.Objects.Attribute att = (Jalnora.Elderen.Common.Objects.Attribute)transactionAttribute;
				object oTemporarySerial = att[TEMPORAL_ID];
				if (oTemporarySerial != null && (int)oTemporarySerial == attVarId)
				{
					return att;
				}
			}
			return null;
		}

		public string ObjData
		{
			get
			{
				if (m_Attribute != null)
				{
					// Id is the test for a temporary, but the stored text uses Key.Id so it
					// resolves through Attribute.Get on the way back.
					int iObjectId = m_Attribute.Id; // if the Id==0 then it is a temporary attribute
					if (iObjectId != 0)
						return ATTRIBUTE_PREFIX + m_Attribute.Key.Id.ToString();
					object oTemporarySerial = m_Attribute[TEMPORAL_ID];
					if (oTemporarySerial == null)
					{
						// The serial counter is static and only grows, so serials are unique
						// within the process but not across sessions; a stored "tmp:" value is
						// resolved only while FindTemporary can still find the tagged attribute.
						oTemporarySerial = g_TemporarySerial++;
						m_Attribute[TEMPORAL_ID] = oTemporarySerial;
					}
					// Temporaries have Id 0, so they are keyed by a serial stored on the attribute
					// itself; the first read assigns it, later reads reuse it, so "tmp:3" stays
					// stable for that attribute while it lives.
					return TEMPORAL_PREFIX + ((int)oTemporarySerial).ToString();
				}
				else if (m_Variable != null)
				{
					return VARIABLE_PREFIX + m_Variable.Id.ToString();
				}
				else if (this == NONE || Name == null)
				{
					return String.Empty;
				}
				else
				{
					// A name wrapped in brackets comes from ConvertFromAttID for an unresolved id;
					// stripping them gives back the original text, so "[att:42]" round-trips as
					// "att:42".
					if (Name.Length > 0 && Name[0] == '[' && Name[Name.Length - 1] == ']')
						return Name.Substring(1, Name.Length - 2);
					else
						return Name;
				}
			}
		}

		public IEnumerable<Jalnora.Udm.Framework.References.EntityReferenceTo> GetReferences(ITypeDescriptorContext context)
		{
			if (m_Attribute != null)
			{
				// Only attributes are reported as hard references; variables and name-only values
				// add none.
				yield return new Jalnora.Udm.Framework.References.EntityReferenceTo(m_Attribute.Key, 1, ReferenceType.Hard);
			}
		}

		public override bool Equals(object obj)
		{
			AttributeVariableReference o = obj as AttributeVariableReference;
			if (o == null)
				return false;
			// Equal when either side matches by object or by name, so an attribute and a name-only
			// reference with the same name compare equal; hash codes follow the same precedence.
			if (m_Attribute != null && m_Attribute.Equals(o.m_Attribute))
				return true;
			if (m_Variable != null && m_Variable.Equals(o.m_Variable))
				return true;
			if (Name != null && Name.Equals(o.Name))
				return true;

			return base.Equals(obj);
		}

		public override int GetHashCode()
		{
			if (m_Attribute != null)
				return m_Attribute.GetHashCode();
			else if (m_Variable != null)
				return m_Variable.GetHashCode();
			else if (m_Name != null)
				return m_Name.GetHashCode();
			else
				return base.GetHashCode();
		}

		//---------------------------------------------------------------------------
		public override string ToString()
		{
			return Name;
		}
	}

	public class AttributeVariableConverter : TypeConverter
	{
		//---------------------------------------------------------------------------
		public override bool GetStandardValuesSupported(ITypeDescriptorContext context)
		{
			return true;
		}

		//---------------------------------------------------------------------------
		public override bool GetStandardValuesExclusive(ITypeDescriptorContext context)
		{
			return true;
		}
		//---------------------------------------------------------------------------
		public override TypeConverter.StandardValuesCollection GetStandardValues(ITypeDescriptorContext context)
		{
			ArrayList arrValues = new ArrayList();
			// Standard values are exclusive, so the grid offers only these model attributes,
			// structure temporaries and variables.
			Jalnora.Architecture.Common.Objects.KBModel model = (Jalnora.Architecture.Common.Objects.KBModel)WebForm.ContextWebProp.GetModel(context);
			string strDataType = string.Empty;
			bool bHideVariables = false;
			bool bHideAttributes = false;
			bool bCanBeNone = false;
			// Accepts everything unless the descriptor sets GxAttFilter.
			Func<ITypedObject, bool> filter = (v) => true;
			if (context.PropertyDescriptor is PropertySpecDescriptor)
			{
				PropertySpecDescriptor gxDescriptor = (context.PropertyDescriptor as PropertySpecDescriptor);

				gxDescriptor.HasFlag("DataTypeFilter", out strDataType);

				string sValue;
				if (gxDescriptor.HasFlag("HideVariables", out sValue))
				{
					// Any flag value other than "false", in any case, turns the option on.
					bHideVariables = sValue.ToLower() != "false";
				}

				if (gxDescriptor.HasFlag("HideAttributes", out sValue))
				{
					bHideAttributes = sValue.ToLower() != "false";
				}

				if (gxDescriptor.HasFlag("GxAttFilter"))
				{
					filter = (v) => gxDescriptor.IsValidValue(new AttributeVariableReference(v));
				}


				if (gxDescriptor.HasFlag("CanBeNone", out sValue))
				{
					bCanBeNone = sValue.ToLower() != "false";
				}
			}


			// NONE is listed first so it heads the list when allowed.
			if (bCanBeNone)
				arrValues.Add(AttributeVariableReference.NONE);

			if (!bHideAttributes)
			{
				// KM Attributes
				foreach (Jalnora.Elderen.Common.Objects.Attribute att in Jalnora.Elderen.Common.Objects.Attribute.GetAll(model))
				{
					AddValueIfIsDataType(arrValues, model, strDataType, filter, att);
				}
				// OS Attributes
				StructurePart structurePart = WebForm.ContextWebProp.GetStructurePart(context);
				if (structurePart != null && structurePart.Root != null)
				{
					// Find new temp_atts
					foreach (Jalnora.Elderen.Common.Objects.Attribute seqAtt in AttributeVariableReference.GetTemporaries(structurePart))
					{
						AddValueIfIsDataType(arrValues, model, strDataType, filter, seqAtt);
					}
				}

			}


			if (!bHideVariables)
			{
				VariablesPart varPart = WebForm.ContextWebProp.GetVariables(context);
				if (varPart != null && varPart.Variables != null)
				{
					foreach (Variable var in varPart.Variables)
					{
						AddValueIfIsDataType(arrValues, model, strDataType, filter, var);
					}
				}
			}

			return new TypeConverter.StandardValuesCollection(arrValues);
		}

		private static void AddValueIfIsDataType(ArrayList values, Jalnora.Architecture.Common.Objects.KBModel model, string dataType, Func<ITypedObject, bool> filter, ITypedObject attvar)
		{
			if (!filter(attvar))
				return;

			if (!String.IsNullOrEmpty(dataType))
			{
				// The data type filter compares the custom type description ignoring case; every
				// candidate must be a PropertiesObject for the cast to succeed.
				if (String.Compare(((PropertiesObject)attvar).GetPropertyValue<AttCustomType>("ATTCUSTOMTYPE").GetDescription(model), dataType, true) == 0)
				{
					values.Add(new AttributeVariableReference(attvar));
				}
			}
			else
			{
				values.Add(new AttributeVariableReference(attvar));
			}
		}

		//---------------------------------------------------------------------------
		public override bool CanConvertFrom(ITypeDescriptorContext context, Type sourceType)
		{
			return (sourceType == typeof(string) || sourceType == typeof(Jalnora.Common.Properties.KMString));
		}

		//---------------------------------------------------------------------------
		public override bool CanConvertTo(ITypeDescriptorContext context, Type destinationType)
		{
			return (destinationType == typeof(string) || destinationType == typeof(Jalnora.Common.Properties.KMString) || destinationType == typeof(SpecString));
		}

		public static AttributeVariableReference ConvertFromAttID(string sValue, Jalnora.Architecture.Common.Objects.KBModel model, VariablesPart varPart, StructurePart structurePart)
		{
			int value = 0;
			// if there is no value
			if (string.IsNullOrEmpty(sValue))
				return AttributeVariableReference.NONE;

			// if str has no prefix
			if (int.TryParse(sValue, out value))
				sValue = AttributeVariableReference.ATTRIBUTE_PREFIX + sValue;

			// return attribute
			if (sValue.StartsWith(AttributeVariableReference.ATTRIBUTE_PREFIX))
			{
				if (int.TryParse(sValue.Substring(AttributeVariableReference.ATTRIBUTE_PREFIX.Length), out value))
				{
					Jalnora.Udm.Framework.EntityKey.CreateKey<Jalnora.Elderen.Common.Objects.Attribute>(value);
					Jalnora.Elderen.Common.Objects.Attribute att = Jalnora.Elderen.Common.Objects.Attribute.Get(model, value);
					if (att != null)
						return new AttributeVariableReference(att);
				}
			}
			else if (sValue.StartsWith(AttributeVariableReference.TEMPORAL_PREFIX))
			{
				if (int.TryParse(sValue.Substring(AttributeVariableReference.TEMPORAL_PREFIX.Length), out value))
				{
					Jalnora.Elderen.Common.Objects.Attribute att = AttributeVariableReference.FindTemporary(structurePart, value);
					if (att != null)
						return new AttributeVariableReference(att);
				}
			}
			else if (sValue.StartsWith(AttributeVariableReference.VARIABLE_PREFIX))
			{
				if (int.TryParse(sValue.Substring(AttributeVariableReference.VARIABLE_PREFIX.Length), out value))
				{
					Variable aux = varPart.GetVariable(value);
					if (aux != null)
						return new AttributeVariableReference(aux);
				}
			}
			else
				return GetAttVarByName(sValue, model, varPart, structurePart);

			// return generated attribute
			return new AttributeVariableReference("[" + sValue + "]");
		}

		//---------------------------------------------------------------------------
		public static AttributeVariableReference GetAttVarByName(string sValue, Jalnora.Architecture.Common.Objects.KBModel model, VariablesPart varPart, StructurePart structurePart)
		{
			if (String.Compare(sValue, AttributeVariableReference.NONE.Name) == 0)
				return AttributeVariableReference.NONE;

			AttributeVariableReference aux = null;
			if (sValue.Length > 0)
			{
				// With no variables part and no knowledge manager there is nothing to resolve
				// against, so the name is kept as plain text.
				if (varPart == null && !Architecture.BL.Framework.Services.BLServices.IsKnowledgeManagerAvailable)
				{
					aux = new AttributeVariableReference(sValue);

				}
				else
					if (sValue[0] != '&')
					{
						Jalnora.Elderen.Common.Objects.Attribute att = null;
						if (structurePart != null)
						{
							// An attribute in the current structure is preferred over one of the
							// same name in the model.
							att = (Jalnora.Elderen.Common.Objects.Attribute)structurePart.GetAttribute(sValue);
						}
						if (att == null)
						{
							att = Jalnora.Elderen.Common.Objects.Attribute.Get(model, sValue);
						}
						if (att != null)
						{
							aux = new AttributeVariableReference(att);
						}
						else
							throw new Jalnora.Common.Diagnostics.GxException(Messages.FormatUnknownAttribute(sValue));
					}
					else
					{
						string sValueWithoutChar = sValue.Substring(1);
						foreach (Variable var in varPart.Variables)
						{
							// Variable names are matched ignoring case; the leading '&' was
							// removed above because Name adds it for variables.
							if (var.Name != null && var.Name.Equals(sValueWithoutChar, StringComparison.InvariantCultureIgnoreCase))
							{
								aux = new AttributeVariableReference(var);
								break;
							}
						}
						if (aux == null)
							throw new Jalnora.Common.Diagnostics.GxException(Messages.FormatUnknownVariable(sValue));
					}
			}
			// Stays null only for an empty string; unknown names throw rather than return null.
			return aux;
		}

		//---------------------------------------------------------------------------
		public override object ConvertFrom(ITypeDescriptorContext context, System.Globalization.CultureInfo culture, object value)
		{
			if (value != null)
			{
				Jalnora.Architecture.Common.Objects.KBModel model = (Jalnora.Architecture.Common.Objects.KBModel)WebForm.ContextWebProp.GetModel(context);
				AttributeVariableReference rtnValue = null;

				if (value.GetType() == typeof(string))
				{
					string strToConvert = null;
					strToConvert = (string)value;
					// Invariant culture is the storage path and reads prefixed ids; any other
					// culture is user input in the grid and reads names.
					if (culture == System.Globalization.CultureInfo.InvariantCulture)
					{
						rtnValue = ConvertFromAttID(strToConvert, model, WebForm.ContextWebProp.GetVariables(context), WebForm.ContextWebProp.GetStructurePart(context));
					}
					else
					{
						// Empty user text leaves the result null instead of NONE, unlike the
						// storage path.
						if (strToConvert.Length > 0)
							rtnValue = GetAttVarByName(strToConvert, model, WebForm.ContextWebProp.GetVariables(context), WebForm.ContextWebProp.GetStructurePart(context));
					}
				}

				if (value.GetType() == typeof(Jalnora.Common.Properties.KMString))
				{
					rtnValue = GetAttVarByName(((KMString)value).Data, model, WebForm.ContextWebProp.GetVariables(context), WebForm.ContextWebProp.GetStructurePart(context));
				}

				return rtnValue;
			}
			return null;
		}

		//---------------------------------------------------------------------------
		public override object ConvertTo(ITypeDescriptorContext context, System.Globalization.CultureInfo culture, object value, Type destinationType)
		{
			AttributeVariableReference attvar = value as AttributeVariableReference;

			// SpecString output accepts a null value and writes the default, so it must pass this
			// check.
			if (attvar == null && destinationType != typeof(SpecString))
				return null;

			if (destinationType == typeof(string))
			{
				// Matches ConvertFrom: invariant culture writes the prefixed id that
				// ConvertFromAttID reads, other cultures write the display name.
				if (culture == System.Globalization.CultureInfo.InvariantCulture)
					return attvar.ObjData;
				else
					return attvar.Name;
			}
			else if (destinationType == typeof(KMString))
			{
				return new KMString(attvar.Name);
			}
			else if (destinationType == typeof(SpecString))
			{
				if (attvar == null)
					return SpecString.Default;
				else if (attvar.IsAttribute)
					return new SpecString(attvar.Identifier.ToString(), "num");
				else
					return new SpecString(String.Format("-{0}", attvar.Identifier), "num");
			}

			return null;
		}
	}

	[TypeConverter(typeof(ControlAttVarConverter))]
	public class ControlAttVarReference : AttributeVariableReference
	{
		public ControlAttVarReference(ITypedObject tobj)
			: base(tobj)
		{
		}

		protected ControlAttVarReference(AttributeVariableReference attVarRef)
			: base(attVarRef)
		{
		}

		public static ControlAttVarReference FromAttributeVariableReference(AttributeVariableReference attVarRef)
		{
			if (attVarRef != null)
				return new ControlAttVarReference(attVarRef);
			else
				return null;
		}
	}

	class ControlAttVarConverter : AttributeVariableConverter
	{
		public override object ConvertFrom(ITypeDescriptorContext context, System.Globalization.CultureInfo culture, object value)
		{
			// The base result is rewrapped so values read through this converter keep the control
			// type and its converter.
			AttributeVariableReference attvar = base.ConvertFrom(context, culture, value) as AttributeVariableReference;
			if (attvar != null)
				return ControlAttVarReference.FromAttributeVariableReference(attvar);

			return attvar;
		}

		public override object ConvertTo(ITypeDescriptorContext context, System.Globalization.CultureInfo culture, object value, Type destinationType)
		{
			AttributeVariableReference attvar = value as AttributeVariableReference;

			if (destinationType != typeof(SpecString))
				return base.ConvertTo(context, culture, value, destinationType);

			if (attvar == null)
				return SpecString.Default;
			else if (attvar.IsAttribute)
				return new SpecString(string.Format("[t({0},{1})]", attvar.Identifier.ToString(), 2), "params");
			else
				return new SpecString(string.Format("[t('{0}',{1})]", ToPrologString(attvar.Name), 23), "params");
		}

		/// <summary>
		/// Drops every '&amp;' and capitalises only the first letter; an empty or '&amp;'-only name
		/// fails on the index.
		/// </summary>
		private string ToPrologString(string p)
		{
			p = p.Replace("&", "");
			p = p.ToUpper()[0] + p.Substring(1).ToLower();
			return p;
		}
	}
	#endregion

	#region BasedOnReference
	//---------------------------------------------------------------------------
	[Serializable]
	[TypeConverter(typeof(BasedOnReferenceConverter))]
	[CustomPropertyFeel(Suggest = true, AutoCompleteSource=AutoCompleteSource.CustomSource)]
	public class BasedOnReference : Jalnora.Architecture.Common.Objects.IHasEntityReferences
	{
		private Jalnora.Udm.Framework.EntityKey m_objKey;
		private BasedOnType m_objType;

		#region Public Constructors - Start region (don't remove this comment)
		//---------------------------------------------------------------------------
		public BasedOnReference()
		{
		}

		//---------------------------------------------------------------------------
		public BasedOnReference(Jalnora.Udm.Framework.EntityKey key)
			: this(key, null)
		{
		}
		public BasedOnReference(Jalnora.Udm.Framework.EntityKey key, Jalnora.Architecture.Common.Objects.QualifiedName name)
		{
			m_objKey = key;
			m_objType = BasedOnType.None;
			this.Name = name;
		}

		public BasedOnReference(BasedOnType type, Jalnora.Architecture.Common.Objects.QualifiedName name)
		{
			m_objKey = null;
			m_objType = type;
			this.Name = name;
		}
		#endregion Public Constructors - End region (don't remove this comment)

		//---------------------------------------------------------------------------
		public Jalnora.Udm.Framework.EntityKey Key
		{
			get { return m_objKey; }
			set
			{
				m_objKey = value;
				// Setting a key drops the explicit type and the name, so BasedOn is then derived
				// from the key.
				m_objType = BasedOnType.None;
				this.Name = null;
			}
		}

		public Jalnora.Architecture.Common.Objects.QualifiedName Name { get; set; }

		//---------------------------------------------------------------------------
		public string Data
		{
			get
			{
				if (m_objKey != null)
				{
					return m_objKey.Id.ToString();
				}
				// "0" stands for no key.
				return "0";
			}
		}

		public BasedOnType BasedOn
		{
			get
			{
				if (m_objType != BasedOnType.None)
					return m_objType;
				if (m_objKey == null)
					return BasedOnType.None;
				// Any key that is not an attribute key is taken to be a domain.
				if (m_objKey.Type == typeof(Jalnora.Elderen.Common.Objects.Attribute).GUID)
					return BasedOnType.Attribute;
				return BasedOnType.Domain;
			}
		}
		public System.Collections.Generic.IEnumerable<Jalnora.Udm.Framework.References.EntityReferenceTo> GetReferences(ITypeDescriptorContext context)
		{
			// Keys with Id 0 or below are not reported as references.
			if (m_objKey != null && m_objKey.Id > 0)
			{
				yield return new Jalnora.Udm.Framework.References.EntityReferenceTo(m_objKey, 1, ReferenceType.Hard);
			}
		}
	}
	#endregion BasedOnReference
}
