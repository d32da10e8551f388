using System;
using System.Linq;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Design;
using System.Globalization;

using Jalnora.Common.Properties;
using Jalnora.Elderen.Common.Objects;
using Jalnora.Elderen.Common.CustomTypes;
using Jalnora.Udm.Framework;
using Jalnora.Elderen.Common.Entities;
using Jalnora.Architecture.Common.Objects;
using Jalnora.Common.Helpers.IO;
using Jalnora.Architecture.Common.Converters;
using Jalnora.Architecture.Common.Events;
using Jalnora.Architecture.Common.Helpers;
using System.Text.RegularExpressions;
using Jalnora.Common.Helpers;
using Jalnora.Elderen.Common.ModelParts;
using Jalnora.Elderen.Common.Types;
using Jalnora.Elderen.Common.Services;
using Jalnora.Elderen.Common.Helpers;
using Jalnora.Elderen.Common.Resolvers.Attributes;
using Jalnora.Architecture.Language.Services;
using Jalnora.Elderen.Common.Parts.SDT;
using Jalnora.Elderen.Common.Parts.WebForm;
using Jalnora.Architecture.BL.Framework.Services;

namespace Jalnora.Elderen.Common.Resolvers
{
	#region ControlTypeValidResolver
	/// <summary>
	/// Accepts a control type id for an attribute or variable, checking it against the data type,
	/// enumerated values and any user control definition with that id.
	/// </summary>
	public class ControlTypeValidResolver : IValidResolver
	{
		private const string VALIDATING_FLAG="ValidatingControlType";

		private IParentResolver m_parent = new ControlParentResolver();

		public bool IsValid(IPropertyBag propertyBag, object value)
		{
			if (!(value is int))
				return false;

			// Control type 3 on an enumerated attribute needs exactly two enumerated values; any
			// other count is rejected. If reading either property throws, the check is skipped.
			if ( ((int)value) == 3)
			{
				bool isEnum = false;
				EnumValues enumValues = null;
				try
				{
					isEnum = propertyBag.GetPropertyValue<bool>("IsEnumerated");
					enumValues = propertyBag.GetPropertyValue<EnumValues>("IDEnumDefinedValues");
				}
				catch{}
				if (isEnum && enumValues!=null && enumValues.Values.Count != 2)					
					return false;
			}

			// The value under test is stored as a flag so that code run during this check can read
			// it through GetValidatingControlType. Every exit after this point passes through the
			// Break label, which clears the flag again.
			SetValidatingControlType(propertyBag, (int)value);

			KBModel model = PropertyContextHelper.GetModel(propertyBag);
			AttCustomType	ctb;
			bool IsValid;

			// When the bag has no ATTCUSTOMTYPE of its own, the type is read from the parent found
			// by ControlParentResolver.
			ctb = propertyBag.GetPropertyValue("ATTCUSTOMTYPE") as AttCustomType; 
			if(ctb == null)
			{
				object obj = m_parent.GetParent(propertyBag, ControlTypeProperty.PROP_NAME);
				if (obj != null)
					ctb = PropertyAccessor.GetValue(obj, "ATTCUSTOMTYPE") as AttCustomType;
			}

			IsValid = true;
			if(ctb != null)
			{
				// Only subclasses that return true from SupportsImageControlType get here. A BLOB
				// attribute cannot use control types 0 to 4, 6 or 7, unless the knowledge manager
				// reports that the KB is importing.
				if (SupportsImageControlType() && ctb.DataType == (int)eDBType.BLOB)
				{
					if (!BLServices.IsKnowledgeManagerAvailable || !BLServices.KnowledgeManager.GetIsImporting(model.KB))
					{
						int ctrltype = (int)value;
						if ((ctrltype >= 0 && ctrltype <= 4) ||
							ctrltype == 6 ||
							ctrltype == 7)
							IsValid = false;
					}
				}
				else if((int)value == 20)
				{
					IsValid = false;
				}
                if (IsValid && BLServices.IsKnowledgeManagerAvailable)
                {
                    // Only the definition whose ControlInfoId equals the value is checked; each
                    // branch below ends the loop with break or jumps to Break.
                    foreach (ControlDefinition def in CalroRaServices.UserControlsManager.GetControlDefinitionCollection(model))
					{
						if ((int)value == def.ControlInfoId)
						{
							// The control must pass the platform check and the ControlType
							// settings must allow user controls before any data type check runs.
							IsValid = (ValidPlatform(def) && ControlTypeSettingsAttribute.SupportsUserControl(propertyBag, "ControlType"));
							
							if (!IsValid)
								break;
							// A definition with its own resolver decides by itself. When that
							// resolver accepts, only the "Image" type goes on to the data type
							// filter.
							IUserControlValidResolver resolver = def.UserControlResolverFactory;
							if (resolver != null)
								IsValid = resolver.IsValidUserControl(propertyBag);
							if (resolver != null && !IsValid)
								break;

							string dType = ctb.GetDescription(model);
							ITypedObject typed = propertyBag as ITypedObject;
							if (typed == null)
								typed = ControlParentResolver.Instance.GetParent(propertyBag, "ControlType") as ITypedObject;
							// For structured types the description comes from the field the bag
							// refers to, when that field has a standard type.
							if (StructureHelper.IsStructuredType((eDBType)ctb.DataType, null) && typed != null)
							{
								typed = COL_COUNTDefaultResolver.GetFieldIfNeeded(propertyBag, typed);
								if (BasicDataTypeInfo.IsStandardType(typed.Type))
								{
									PropertiesObject props = PropertiesObject.GetFrom(typed);
									if (props != null)
										dType = ExoItemElderenType.Create(props, typed.Type).GetDescription(model);
								}
							}
							if (resolver != null && dType != "Image")
								break;

							IsValid = IsValidControlType(dType, def);
							if (IsValid)
								break;

							// When the description does not match, the owning domain is tried as
							// "dom:<qualified name>". After that the loop follows the
							// DomainBasedOn and AttributeBasedOn links and tries each domain it
							// meets. It stops at the first match or when neither link leads
							// further.
							string domainDType = null;
							PropertiesObject basePo = PropertiesObject.GetFrom(typed) ?? PropertiesObject.GetFrom(propertyBag);

							Domain domain = basePo as Domain;
							if (domain != null)
							{
								IsValid = IsValidControlType(String.Format(DOMAIN_NAME_VALIDATION_TEMPLATE, domain.QualifiedNameString), def);
							}
							if (IsValid)
								break;

							bool finish = false;
							while (!finish)
							{
								IDomainTypedObject dbasedOnTyped = basePo as IDomainTypedObject;

								if (dbasedOnTyped != null)
								{
									Domain newDomain = dbasedOnTyped.DomainBasedOn;

									if (newDomain != null)
									{
										domainDType = newDomain.QualifiedNameString;
										IsValid = IsValidControlType(String.Format(DOMAIN_NAME_VALIDATION_TEMPLATE, domainDType), def);
										// The goto leaves both the while and the foreach, so the
										// clearing of the flag below still runs.
										if (IsValid)
											goto Break;
										basePo = newDomain;
										continue;
									}
								}

								IAttributeTypedObject abasedOnTyped = basePo as IAttributeTypedObject;
								if (abasedOnTyped != null)
								{
									Jalnora.Elderen.Common.Objects.Attribute att = abasedOnTyped.AttributeBasedOn;
									if (att != null)
									{
										basePo = att;
										continue;
									}
								}

								finish = true;
							}
							break;
						}
					}
				}
			}
		Break:

			SetValidatingControlType(propertyBag, null);

			return IsValid;
		}
		/// <summary>
		/// Subclasses return true to turn on the BLOB restrictions.
		/// </summary>
		protected virtual bool SupportsImageControlType()
		{
			return false;
		}
		protected virtual bool ValidPlatform(ControlDefinition def)
		{
			return true; //just "WebControlTypeValidResolver" overrides this
		}
		/// <summary>
		/// Each property carrying FlagDataTypeFilter must list dType, matched as a substring
		/// without regard to case. "Image" is accepted only if at least one such filter exists,
		/// while any other type passes when no filter exists. For example, a filter
		/// "Character,Image" accepts "Image", and also "Char" because the match is by substring.
		/// </summary>
		private bool IsValidControlType(string dType, ControlDefinition ctrlDef)
		{
			bool dTypesValid = true;
			bool imageIsValid = dType != "Image";

			PropDefinitionCollection pdfs = ctrlDef.GetPropertiesDefinition();
			string validDataTypes;
			foreach (PropDefinition prop in pdfs)
			{
				if (prop.HasFlag("FlagDataTypeFilter", out validDataTypes))
				{
					dTypesValid = dTypesValid && validDataTypes.ToLower().Contains(dType.ToLower()); 
					imageIsValid = true;
				}
			}
			return dTypesValid && imageIsValid;
		}

		#region Internal methods. Used from other validators and resolvers
		/// <summary>
		/// Uses SilentSetPropertyValue when a PropertyManager is present, so that setting the flag
		/// is done without the usual notification.
		/// </summary>
		public static void SetValidatingControlType(IPropertyBag propertyBag, object value)
		{
			if (propertyBag == null)
				return;

			PropertyManager manager = PropertyManager.GetFrom(propertyBag);
			if (manager != null)
				manager.SilentSetPropertyValue(VALIDATING_FLAG, value);
			else
				propertyBag.SetPropertyValue(VALIDATING_FLAG, value);
		}
		/// <summary>
		/// Returns the control type under test when one is set; otherwise it returns the stored
		/// ControlType.
		/// </summary>
		public static int GetValidatingControlType(IPropertyBag properties)
		{
			object value = properties.GetPropertyValue(VALIDATING_FLAG);
			if(value != null && value is int)
				return (int)value;

			return properties.GetPropertyValue<int>("ControlType");
		}
		#endregion
		public string[] GetDependencies()
		{
			return null;
		}
		private static string DOMAIN_NAME_VALIDATION_TEMPLATE = "dom:{0}";
	}
	/// <summary>
	/// Adds the check that the user control supports the web.
	/// </summary>
	public class WebControlTypeValidResolver : ControlTypeValidResolver
	{
		#region ControlTypeValidResolver Members
		protected override bool ValidPlatform(ControlDefinition def)
		{
			return GxControlHelper.UserControlSupportsWeb(def);
		}
		#endregion
	}
	/// <summary>
	/// Used for attributes, where the BLOB image restrictions apply.
	/// </summary>
	public class AttControlTypeValidResolver : ControlTypeValidResolver
	{
		protected override bool SupportsImageControlType()
		{
			return true;
		}
	}
	#endregion

	/// <summary>
	/// For controls that are not user controls but have idIsSDControl set, at least one value is
	/// required, unless the knowledge manager reports that the KB is importing.
	/// </summary>
	public class ControlValuesValidResolver : IValidResolver
	{
		#region IValidResolver Members
		public bool IsValid(IPropertyBag propertyBag, object value)
		{
			if (propertyBag.GetPropertyValue<bool>("IsUserControl"))
			{
				return true;
			}
			if (!propertyBag.GetPropertyValue<bool>("idIsSDControl"))
			{
				return true;
			}

			KBModel model = ConverterHelper.GetModelFromObject(propertyBag);
			if (value == null || !(value is CT_GXTXVAL_type) || ((CT_GXTXVAL_type)value).Data.Count == 0)
				if (!BLServices.IsKnowledgeManagerAvailable || !BLServices.KnowledgeManager.GetIsImporting(model.KB))
				{
					return false;
				}

			return true;
		}
		public string[] GetDependencies()
		{
			return null;
		}
		#endregion
	}

	#region Dark Theme
	/// <summary>
	/// A theme cannot reference itself. A null value is always accepted.
	/// </summary>
	public class DarkThemePropertyValidResolver : IValidResolver
	{
		public string[] GetDependencies()
		{
			return new string[0];
		}

		public bool IsValid(IPropertyBag properties, object value)
		{
			if (value == null)
				return true;
			Theme theme = PropertiesObject.GetFrom(properties) as Theme;
			KBObjectReference reference = value as KBObjectReference;
			if (reference != null && reference.EntityKey == theme.Key)
				return false;
			else
				return true;
		}
	}
	#endregion

	#region DataProviderItemDescriptionsValidResolver
	abstract class DataProviderItemDescriptionsValidResolver : IValidResolver
	{
		#region Overrides
		protected abstract string DataProviderProperty { get; }
		protected abstract global::Jalnora.Elderen.Common.ControlType ControlType { get; }

		#endregion
		#region IValidValueResolver Members
		/// <summary>
		/// The description must name an item of the provider's SDT (case ignored) whose type is
		/// compatible with character. Null, empty or unknown names are rejected.
		/// </summary>
		public bool IsValid(IPropertyBag properties, object value)
		{
			string itemdescription = value as string;
			if (itemdescription != null)
			{
				if (!string.IsNullOrEmpty(itemdescription))
				{
					SDT sdt;

					if (DataProviderItemResolverHelper.TryGetSDT(properties, ControlType, out sdt))
					{
						foreach (SDTItem item in sdt.SDTStructure.Root.GetItems<SDTItem>())
						{
							if (System.StringComparer.OrdinalIgnoreCase.Equals(item.Name, itemdescription))
							{
								return DataProviderItemResolverHelper.IsCompatibleType(item.Type, eDBType.CHARACTER);
							}
						}
					}
				}
			}
			return false;
		}

		public string[] GetDependencies()
		{
			return new string[] { DataProviderProperty };
		}

		#endregion
	}
	class DataProviderDynComboItemDescriptionsValidResolver : DataProviderItemDescriptionsValidResolver
	{
		protected override string DataProviderProperty
		{
			get { return "DataProvider"; }
		}

		protected override global::Jalnora.Elderen.Common.ControlType ControlType
		{
			get { return global::Jalnora.Elderen.Common.ControlType.DynamicComboBox; }
		}
	}

	class DataProviderEditItemDescriptionsValidResolver : DataProviderItemDescriptionsValidResolver
	{
		protected override string DataProviderProperty
		{
			get { return "DataProviderEdit"; }
		}

		protected override global::Jalnora.Elderen.Common.ControlType ControlType
		{
			get { return global::Jalnora.Elderen.Common.ControlType.Edit; }
		}
	}
	#endregion

	#region DataProviderItemValuesValidResolver
	abstract class DataProviderItemValuesValidResolver : IValidResolver
	{
		#region Overrides
		protected abstract string DataProviderProperty { get; }
		protected abstract global::Jalnora.Elderen.Common.ControlType ControlType { get; }

		#endregion

		#region IValidValueResolver Members

		/// <summary>
		/// Like the description check, but the item type must be compatible with the attribute
		/// type; while IsImporting is set, any item that matches by name is accepted.
		/// </summary>
		public bool IsValid(IPropertyBag properties, object value)
		{
			ITypedObject attribute = ResolverHelper.GetAttControlTypedObject(properties, "ControlItemValues");
			string itemValue = value as string;

			if (itemValue != null)
			{
				if (!string.IsNullOrEmpty(itemValue))
				{
					SDT sdt;

					if (DataProviderItemResolverHelper.TryGetSDT(properties, ControlType, out sdt))
					{
						foreach (SDTItem item in sdt.SDTStructure.Root.Items.Cast<SDTItem>())
						{
							if (System.StringComparer.OrdinalIgnoreCase.Equals(item.Name, itemValue))
							{
								return properties.GetPropertyValue<bool>("IsImporting") || DataProviderItemResolverHelper.IsCompatibleType(item.Type, attribute.Type);
							}
						}
					}
				}
			}
			return false;
		}

		public string[] GetDependencies()
		{
			return new string[]{DataProviderProperty};
		}

		#endregion
	}
	class DataProviderDynComboItemValuesValidResolver : DataProviderItemValuesValidResolver
	{
		protected override string DataProviderProperty
		{
			get{return "DataProvider";}
		}
		protected override global::Jalnora.Elderen.Common.ControlType ControlType
		{
			get { return global::Jalnora.Elderen.Common.ControlType.DynamicComboBox; }
		}
	}
	class DataProviderEditItemValuesValidResolver : DataProviderItemValuesValidResolver
	{
		protected override string DataProviderProperty
		{
			get{return "DataProviderEdit";}
		}
		protected override global::Jalnora.Elderen.Common.ControlType ControlType
		{
			get{return global::Jalnora.Elderen.Common.ControlType.Edit;}
		}
	}
	#endregion

	#region DataSourceFrom
	public class DataSourceFromValidResolver : IValidResolver
	{
		#region Methods
		public bool IsValid(IPropertyBag propertyBag, object value)
		{
			if (value is string)
			{
				string[] aux = new string[]{"Attributes", "DataProvider", "Values"};

				// The three built-in sources are always accepted. Other values must be custom
				// sources of the current control definition.
				if (Array.IndexOf(aux, value) != -1) 
					return true;
				int controlType = propertyBag.GetPropertyValue<int>("ControlType");
				ControlDefinition ctrlDef = CalroRaServices.UserControlsManager.GetControlInfoById(ConverterHelper.GetModelFromObject(propertyBag), controlType);
				if (!ctrlDef.ValidControl)
					//The API does not validate when there isn't compatible control def
					return true;
				if (ctrlDef.CustomDataSources.Contains((string)value))
					return true;
			}
			return false;
		}

		#endregion

		#region IPropertyValueValidResolver Members

		public string[] GetDependencies()
		{
			return new string[]{"ControlType"};
		}

		#endregion
	}
	#endregion

	#region DataSourceValidResolver
	public class DataSourceValidResolver : IValidResolver
	{
		private string[] m_dependencies = new string[] { "ReorgEnvironment" };

		#region IValidValueResolver Members

		/// <summary>
		/// A missing reorg user interface accepts any DBMS value. Otherwise a generator must exist
		/// for the combination of interface, language and DBMS.
		/// </summary>
		public bool IsValid(IPropertyBag propertyBag, object value)
		{
			DbmsCustomType dbmsValue = value as DbmsCustomType;
			if (dbmsValue == null)
				return false;
			UserInterfaceType reorgUserInterface = propertyBag.GetPropertyValue<UserInterfaceType>("idReorgUserInterface");
			if (reorgUserInterface == null)
				return true;
			GeneratedLanguage generatedLanguage = propertyBag.GetPropertyValue<GeneratedLanguage>("idReorgGeneratedLanguage");
			if (generatedLanguage == null)
				return false;

			return ModelDefinitionsManager.GetGeneratorFor(reorgUserInterface.Definition, generatedLanguage.Definition, dbmsValue.Definition) != null;
		}

		public string[] GetDependencies()
		{
			return m_dependencies;
		}

		#endregion


	}
	#endregion

	#region DataStoreServerInstance
	public class DataStoreServerInstanceValidResolver : IValidResolver
	{
		#region IValidValueResolver Members

		public bool IsValid(IPropertyBag properties, object value)
		{
			// Only the C# web and win generators require a value that is not blank.
			GeneratorType generatorType = ResolverHelper.GetModel(properties).GetAs<BeldeLia>().Generator.GeneratorType;
			if (generatorType == GeneratorType.CSharpWeb	||
				generatorType == GeneratorType.CSharpWin)
			{
				if(value == null || string.IsNullOrEmpty(value.ToString().Trim()))
					return false;
			}
			return true;
		}

		public string[] GetDependencies()
		{
			return null;
		}

		#endregion
	}

	#endregion

	#region DateFormatValidResolver
	public class DateFormatValidResolver : IValidResolver
	{
		#region IValidValueResolver members

		public bool IsValid(IPropertyBag propertyBag, object value)
		{
			AttCustomType	ctb;

			ctb = propertyBag.GetPropertyValue<AttCustomType>("ATTCUSTOMTYPE");
			// A date attribute cannot have no date format, except while IsImporting is set.
			if(ctb != null && ctb.DataType == (int)eDBType.DATE && (string)value == "idDATEFORMAT_NONE"
				&& !propertyBag.GetPropertyValue<bool>("IsImporting"))
				return false;

			return true;
		}

		public string[] GetDependencies()
		{
			return null;
		}

		#endregion

	}
	#endregion

	#region DefaultThemeValidResolver
	public class DefaultThemeValidResolver : IValidResolver
	{
		#region IValidValueResolver Members

		public bool IsValid(IPropertyBag propertyBag, object value)
		{
			KBObjectReference reference = value as KBObjectReference;
			// A null value or KBObjectReference.None means no theme and is accepted.
			if ((value == null) || (reference == KBObjectReference.None))
				return true;

			KBModel model = ResolverHelper.GetModel(propertyBag);
			if (model != null)
			{
				KBObjectReferenceSettingsAttribute settings = KBObjectReferenceHelper.GetSettings(propertyBag, "Theme");

				// When the settings ask for it, the reference is checked against the design model.
				if (settings != null && settings.UseDesignModel)
					model = model.GetDesignModel();

				if (reference != null)
					return ThemeWebReferenceConverter.IsApplicable(model, reference.EntityKey);
			}
			return false;
		}

		public string[] GetDependencies()
		{
			return null;
		}

		#endregion
	}


	#endregion

	#region DevelopmentTeamIdValidResolver

	public class DevelopmentTeamIdValidResolver : IValidResolver
	{
		#region IValidValueResolver Members

		/// <summary>
		/// A non-empty id must be exactly 10 characters of A-Z or 0-9, since the unanchored pattern
		/// combined with the length check covers the whole string. An empty id is rejected only
		/// when the SmartDevices generator has one of the four listed EXEC_TYPE values; for an API
		/// model, the target model's generator is checked.
		/// </summary>
		public bool IsValid(IPropertyBag propertyBag, object value)
		{
			string veValue = value as string;
			
			if(string.IsNullOrEmpty(veValue))
			{
				PropertyManager manager = propertyBag as PropertyManager;
				KBObject target = manager?.Owner as KBObject;
				KBModel model = target?.Model;
				if (model != null)
				{
					if (model.Type == ModelType.API)
					{
						model = model.Environment.TargetModel;
					}

					GxGenerator gen = model.GetAs<BeldeLia>().GetGenerator(GeneratorType.SmartDevices);

					if (gen != null)
					{
						string exeType = gen.Properties.GetPropertyValue<string>("EXEC_TYPE");
						if (exeType == "ConnMac" || exeType == "BuildIPA" || exeType == "ConnWin" || exeType == "BuildDist")
						{
							return false;
						}
					}
				}
			}
			else
			{
				return veValue.Length == 10 && new Regex("([A-Z0-9]){10}").IsMatch(veValue);
			}		
			
			return true;
		}

		public string[] GetDependencies()
		{
			return null;
		}

		#endregion
	}
	#endregion

	#region EmptyAsNullValidResolver
	public class EmptyAsNullValidResolver : IValidResolver
	{
		#region IValidValueResolver Members

		/// <summary>
		/// "Blank" is accepted only for numeric attributes. "Compatibility" is accepted only when
		/// the design model's idEMPTY_BEHAVIOR is idNB_Ver8AndPrior.
		/// </summary>
		public bool IsValid(IPropertyBag propertyBag, object value)
		{
			if (value != null && value.ToString() == "Blank")
			{
				AttCustomType att = propertyBag.GetPropertyValue<AttCustomType>("ATTCUSTOMTYPE");
				if (att != null)
					return att.DataType == (int)eDBType.NUMERIC;
			}
			if (value != null && value.ToString() == "Compatibility")
			{
				KBModel model = ResolverHelper.GetModel(propertyBag);
				if (model != null)
				{
					DesignModel dmodel = model.GetDesignModel();
					return dmodel.GetPropertyValue<string>("idEMPTY_BEHAVIOR") == "idNB_Ver8AndPrior";
				}
			}

			return true;
		}

		public string[] GetDependencies()
		{
			return new String[] { "ATTCUSTOMTYPE" };
		}

		#endregion
	}
	#endregion

	#region EnumValuesValidResolver
	public class EnumValuesValidResolver : IValidResolver
	{
		private static readonly Regex m_RegexValidateName = new Regex("^[a-z][a-z0-9_]*$", RegexOptions.Compiled | RegexOptions.IgnoreCase);

		/// <summary>
		/// This instance field prevents re-entry: reading the bag properties below could trigger
		/// this check again, and a nested call accepts at once.
		/// </summary>
		private bool m_SuspendValidate = false;

		#region IValidValueResolver Members

		public bool IsValid(IPropertyBag propertyBag, object value)
		{
			if (propertyBag.GetPropertyValue<bool>("EnumCompatibility"))
			{
				return true;
			}

			if (value is EnumValues)
			{
				if (m_SuspendValidate)
					return true;
				m_SuspendValidate = true;

				EnumValues enums = value as EnumValues;

				eDBType dataType = (eDBType)propertyBag.GetPropertyValue<AttCustomType>("ATTCUSTOMTYPE").DataType;
				bool signed = propertyBag.GetPropertyValue<bool>("Signed");
				int length = propertyBag.GetPropertyValue<int>("Length");
				int decimals = propertyBag.GetPropertyValue<int>("Decimals");
				m_SuspendValidate = false;

				return Validate(enums, dataType, signed, length, decimals);
			}

			return true;
		}

		/// <summary>
		/// Names must be unique without regard to case and match the identifier pattern.
		/// Descriptions must also be unique unless the DuplicateDescription flag is on; any
		/// description containing '?' bypasses the uniqueness check.
		/// </summary>
		public static bool Validate(EnumValues values, eDBType type, bool signed, int length, int decimals)
		{
			HashSet<string> names = new HashSet<string>(StringComparer.OrdinalIgnoreCase);
			HashSet<string> descriptions = new HashSet<string>(StringComparer.OrdinalIgnoreCase);
			foreach (EnumValue value in values.Values)
			{
				if (!IsValidValue(value, type, signed, length, decimals) || !IsValidName(value, names))
				{
					return false;
				}

				if (!HiddenFeatureFlag.DuplicateDescription && !IsValidDescription(value, descriptions))
				{
					return false;
				}
			}

			return true;
		}

		public string[] GetDependencies()
		{
			return null;
		}

		#endregion

		#region Attributes values validations

		private static bool IsValidName(EnumValue value, HashSet<string> names)
		{
			string name = value.Name;

			return names.Add(name) && m_RegexValidateName.IsMatch(name);
		}
		private static bool IsValidDescription(EnumValue value, HashSet<string> descriptions)
		{
			string description = value.Description ?? string.Empty;

			return (HasGarbage(description) || descriptions.Add(description));
		}

		private static bool HasGarbage(string desc)
		{
			return desc.Any(c => c == '?');
		}

		public static bool IsValidValue(EnumValue value, eDBType type, bool signed, int length, int decimals)
		{
			// The string length of the value may not exceed Length, except for date, blob,
			// datetime, bit and guid types.
			if ((value.Value?.Length ?? 0) > length && !IsLengthIndependent(type))
				return false;

			switch (type)
			{
				case eDBType.CHARACTER:
				case eDBType.VARCHAR:
				case eDBType.LONGVARCHAR:
					break;
				case eDBType.NUMERIC:
					{
						if (decimals == 0)
						{
							int value_int = 0;
							long value_long = 0;
							// Values too large for int are parsed as long. The sign check tests
							// both results, and whichever parse failed leaves its variable at 0.
							if (int.TryParse(value.Value, out value_int) == false && long.TryParse(value.Value, out value_long) == false)
								return false;

							if (!signed && (value_int < 0 || value_long < 0))
								return false;
						}
						else
						{
							float value_float = 0;
							double value_double = 0;
							if (float.TryParse(value.Value, NumberStyles.Float, CultureInfo.InvariantCulture, out value_float) == false && double.TryParse(value.Value, NumberStyles.Float, CultureInfo.InvariantCulture, out value_double) == false)
								return false;

							if (!signed && (value_float < 0 || value_double < 0))
								return false;

							// This counts the digits after '.'. For example, "1.234" with decimals
							// 2 gives 3 digits after the point, so it is rejected.
							int i = value.Value.IndexOf(".");
							if (i != -1 && (value.Value.Length - i - 1) > decimals)
								return false;
						}
						break;
					}
				case eDBType.DATETIME:
				case eDBType.DATE:
					{
						DateTime value_datetime;
						if (!DateTime.TryParse(value.Value, CultureInfo.InvariantCulture, DateTimeStyles.AllowWhiteSpaces, out value_datetime))
							return false;
						break;
					}
			}

			return true;
		}

		private static bool IsLengthIndependent(eDBType type)
		{
			switch (type)
			{
				case eDBType.DATE:
				case eDBType.BLOB:
				case eDBType.DATETIME:
				case eDBType.BIT:
				case eDBType.GUID:
					return true;

				default:
					return false;
			}
		}

		#endregion
	}
	#endregion

	#region FileExistValidResolver
	public class FileExistValidResolver : IValidResolver
	{
		#region IValidValueResolver Members
		public virtual bool IsValid(IPropertyBag propertyBag, object value)
		{
			if ((value == null) || (value.ToString().Trim() == ""))
				return false;

			return System.IO.File.Exists(value.ToString());
		}

		public string[] GetDependencies()
		{
			return null;
		}
		#endregion
	}
	#endregion 

	#region FileExistsGPNValidResolver
	public class FileExistsGPNValidResolver : FileExistValidResolver
	{
		#region IValidValueResolver Members

		public override bool IsValid(IPropertyBag propertyBag, object value)
		{
			// With ANDROID_EXEC_TYPE "KBN" the file does not need to exist. This assumes that a
			// SmartDevices generator is present.
			GxGenerator env = ResolverHelper.GetModel(propertyBag).GetAs<BeldeLia>().Generators.FirstOrDefault(element => element.GeneratorType == GeneratorType.SmartDevices);			
			if ((env.Properties.GetPropertyValue("ANDROID_EXEC_TYPE") as string) == "KBN")
			{
				return true;
			}
			else
			{
				return base.IsValid(propertyBag, value);
			}
		}
		#endregion
	}
	#endregion 

	#region ImageUploadSizeValidResolver
	public class ImageUploadSizeValidResolver : IValidResolver
	{
		#region IValidValueResolver Members

		public bool IsValid(IPropertyBag propertyBag, object value)
		{
			if (value == null)
				return false;

			// The accepted form is "W" or "WxH", where each part is a positive integer. For
			// example, "640x480" and "640" pass, while "0x480" and "1x2x3" fail.
			string[] lengths = value.ToString().Split('x');
			if (lengths.Length == 0 || lengths.Length > 2)
				return false;

			uint aux;
			if (!UInt32.TryParse(lengths[0], out aux) || aux == 0)
				return false;
			if (lengths.Length > 1)
			{
				if (!UInt32.TryParse(lengths[1], out aux) || aux == 0)
					return false;
			}

			return true;
		}

		public string[] GetDependencies()
		{
			return null;
		}

		#endregion
	}
	#endregion ImageUploadSizeValidResolver

	#region IntegerOrEmptyValidResolver
	/// <summary>
	/// Accepts null, an empty string, or text that Int32.TryParse accepts. Any non-string value is
	/// rejected.
	/// </summary>
	public class IntegerOrEmptyValidResolver : IValidResolver
	{
		#region IValidValueResolver Members
		public bool IsValid(IPropertyBag propertyBag, object value)
		{
			if (value == null)
			{
				return true;
			}
			string text = value as string;
			if (text == null)
			{
				return false;
			}
			if (text == "")
			{
				return true;
			}
			int aux;
			return Int32.TryParse(text, out aux);
		}

		public string[] GetDependencies()
		{
			return null;
		}
		#endregion
	}
	#endregion

	#region IntegratedSecurityClientIdValidResolver
	public class IntegratedSecurityClientIdValidResolver : PropertyFromGivenObjKey, IValidResolver
	{
		#region IValidValueResolver Members

		/// <summary>
		/// The value is accepted only when it equals the value stored on the model entity, so edits
		/// are expected to pass through the matching UI validator.
		/// </summary>
		public bool IsValid(IPropertyBag properties, object value)
		{
			object propertyValue;
			GetModelEntityOutputProperty(properties, (int)ModelPropertyID.IntegratedSecurityClientId, out propertyValue);

			return ((string)value == (string)propertyValue);
		}

		public string[] GetDependencies()
		{
			return null;
		}

		#endregion
	}
	#endregion

	#region IntegratedSecurityClientSecretValidResolver
	public class IntegratedSecurityClientSecretValidResolver : PropertyFromGivenObjKey, IValidResolver
	{
		#region IValidValueResolver Members

		public bool IsValid(IPropertyBag properties, object value)
		{
			object propertyValue;
			GetModelEntityOutputProperty(properties, (int)ModelPropertyID.IntegratedSecurityClientSecret, out propertyValue);

			return ((string)value == (string)propertyValue);
		}

		public string[] GetDependencies()
		{
			return null;
		}

		#endregion
	}
	#endregion

	#region IntegratedSecurityClientIdUIValidator
	public class IntegratedSecurityClientIdUIValidator : Resolvers.Handlers.PropertyToGivenObjKey, IUIValidator
	{
		#region IUIValidateHandler Members

		/// <summary>
		/// Stores the trimmed value as bytes on the model entity. It returns false when the
		/// instance is not a KBObject.
		/// </summary>
		public bool Validate(object instance, string propName, object value)
		{
			if (instance is KBObject)
			{
				SetModelEntityOutputProperty(instance as KBObject,
					(int)ModelPropertyID.IntegratedSecurityClientId, Jalnora.Common.Helpers.Convert.ToByteArray(((string)value).Trim()));
				return true;
			}
			return false;
		}

		#endregion
	}
	#endregion

	#region IntegratedSecurityClientSecretUIValidator
	public class IntegratedSecurityClientSecretUIValidator : Resolvers.Handlers.PropertyToGivenObjKey, IUIValidator
	{
		#region IUIValidateHandler Members

		public bool Validate(object instance, string propName, object value)
		{
			if (instance is KBObject)
			{
				SetModelEntityOutputProperty(instance as KBObject,
					(int)ModelPropertyID.IntegratedSecurityClientSecret, Jalnora.Common.Helpers.Convert.ToByteArray(((string)value).Trim()));
				return true;
			}
			return false;
		}

		#endregion
	}
	#endregion

	#region SDIntegratedSecurityLevelValidResolver
	public class SDIntegratedSecurityLevelValidResolver : IValidResolver
	{
		#region IValidValueResolver Members

		/// <summary>
		/// Only dashboards reject "SecurityHigh"; all other objects accept any level.
		/// </summary>
		public bool IsValid(IPropertyBag properties, object value)
		{
			KBObject curOb = ResolverHelper.GetObject(properties);
			if ((curOb == null) || (curOb.Type != ObjClass.Dashboard))
			{
				return true;
			}

			return (String)value != "SecurityHigh";
		}

		public string[] GetDependencies()
		{
			return null;
		}

		#endregion
	}
	#endregion
}
