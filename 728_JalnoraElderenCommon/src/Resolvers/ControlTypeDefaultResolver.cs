/*
 * Picks the default control type for an attribute or variable. It first tries the ControlType of
 * the control parent through ResolverHelper, unless the owner is an Attribute with
 * ControlTypeCompatibility set. An inherited value is forced to Edit for some transaction
 * attributes; otherwise it goes through the virtual CheckValid. While an inherited value is
 * handled, its parsed number is registered with ControlTypeValidResolver and cleared again before
 * returning. Without an inherited value, the choice follows the data type, the domain, the
 * enumeration flag and the HTML-variable flag. The Win, Web and Win column subclasses replace
 * CheckValid with validator-based checks.
 */
using Jalnora.Architecture.Common.Converters;
using Jalnora.Common.Properties;
using Jalnora.Elderen.Common.CustomTypes;
using Jalnora.Elderen.Common.Objects;
using Jalnora.Elderen.Common.Parts;
using static Jalnora.Elderen.Common.Properties;
using Jalnora.Elderen.Common.Resolvers.Attributes;
using Jalnora.Elderen.Common.Services;
using TransactionAttribute = Jalnora.Elderen.Common.Parts.TransactionAttribute;


namespace Jalnora.Elderen.Common.Resolvers
{
	public class ControlTypeDefaultResolver : IDefaultResolver
	{
		/// <summary>
		/// GetDependencies returns this one static array for this class and for every subclass.
		/// </summary>
		static readonly string [] m_dependencies = new string[] {"AttType",
																"IsEnumerated",
																"IDEnumDefinedValues",
																"isVariable",
																"DomainKey" };

		/// <summary>
		/// Only a boxed int equal to 2 is touched. With an ATTCUSTOMTYPE of BLOB or VARBINARY it
		/// becomes the ControlInfoId of the SDFileControl definition, and with VIDEO that of
		/// VideoControl. It stays 2 when no definition is found. A string "2" is not an int and
		/// passes through unchanged.
		/// </summary>
		protected virtual void CheckValid(IPropertyBag properties, ref object value)
		{
			if (value is int)
			{
				int val = (int)value;
				if (val == 2)
				{
					AttCustomType customType = properties.GetPropertyValue<AttCustomType>("ATTCUSTOMTYPE");
					if (customType != null)
					{
						ControlDefinition definition = null;
						int datatype = customType.DataType;
                        if (datatype == (int)eDBType.BLOB || datatype == (int)eDBType.VARBINARY)
                        {
                            definition = CalroRaServices.UserControlsManager.GetDefinition(ConverterHelper.GetModelFromObject(properties),
                                                                                             "SDFileControl");
                        }
                        else
                        if (datatype == (int)eDBType.VIDEO)
                        {
                            definition = CalroRaServices.UserControlsManager.GetDefinition(ConverterHelper.GetModelFromObject(properties),
                                                                                     "VideoControl");
                        }
						if (definition != null)
						{
							value = definition.ControlInfoId;
						}
					}
				}
			}
		}

		public bool GetDefaultValue(IPropertyBag properties, out object value)
		{
			bool controlTypeCompatibility = false;
			// The direct cast requires the bag to be a PropertyManager; any other bag throws here.
			if (((PropertyManager)properties).Owner is Objects.Attribute)
			{
				controlTypeCompatibility = properties.GetPropertyValue<bool>("ControlTypeCompatibility");
			}
			// If this test fails, value may already hold what the out call wrote, but every later
			// branch overwrites it.
			if (!controlTypeCompatibility && ResolverHelper.GetAttControlParentValue(properties, "ControlType", out value) && value != null)
			{
				// Business rule.
				TransactionAttribute transactionAttribute = DefaultFormHelper.GetTransactionAttribute(properties);
				int controlType;
                // Only a value whose text parses as an int is registered, and both exits of this
                // branch clear it again.
                if (int.TryParse(value.ToString(), out controlType))
                {
                    ControlTypeValidResolver.SetValidatingControlType(properties, controlType);
                }
				if (transactionAttribute != null)
				{
					// Edit wins when ForceEdit holds, or when the number lies outside 0 to 100 and
					// the property does not support a user control. For example, 150 becomes Edit,
					// while 50 goes on to CheckValid.
					if (DefaultFormHelper.ForceEdit(transactionAttribute) || 
						(value != null &&
						int.TryParse(value.ToString(), out controlType) &&
						(controlType > 100 || controlType < 0) &&
						!ControlTypeSettingsAttribute.SupportsUserControl(properties, "ControlType")))
					{
						value = (int)ControlType.Edit;
						ControlTypeValidResolver.SetValidatingControlType(properties, null);
						return true;
					}
				}
				// CheckValid is virtual, so the subclass rule runs here, while the registered
				// control type is still set.
				CheckValid(properties, ref value);
				ControlTypeValidResolver.SetValidatingControlType(properties, null);
                return true;
			}
			bool varFromHTML = HTMLATT.GetIsvariable(properties);
			bool basedOnEnumerated = ATT.GetBasedOnEnumerated(properties);
			AttCustomType customType = properties.GetPropertyValue("ATTCUSTOMTYPE") as AttCustomType;

			string fqName = null;
			Domain domain = PropertiesObject.GetFrom(properties) as Domain;
			if (domain != null)
				fqName = domain.QualifiedNameString;
			
			// The null-conditional makes a missing ATTCUSTOMTYPE skip both the Boolean and the
			// DATETIME cases.
			if (customType?.DataType == (int)eDBType.Boolean)
			{
				// Business rule. Choice
				value = (int)ControlType.Check;
				return true;
			}
			else if (customType?.DataType == (int)eDBType.DATETIME)
			{
				// Business rule. Choice
				value = 20;
				return true;
			}
			else if (customType != null && (customType.DataType == (int)eDBType.ADDRESS || customType.DataType == (int)eDBType.PHONE_NUMBER ||
				customType.DataType == (int)eDBType.EMAIL_ADDRESS || customType.DataType == (int)eDBType.WEB_ADDRESS) ||
				fqName != null && fqName.CompareTo("EldeRen.Geolocation") == 0)
			{
				ControlDefinition controlDefinition = CalroRaServices.UserControlsManager.GetDefinition(
					ConverterHelper.GetModelFromObject(properties), "SDGeoLocation");

				// A missing or invalid SDGeoLocation definition falls back to Edit but reports
				// false.
				if (controlDefinition != null && controlDefinition.ValidControl)
				{
					value = controlDefinition.ControlInfoId;
					return true;
				}
				else
				{
					value = (int)ControlType.Edit;
					return false;
				}
			}
			else if (basedOnEnumerated)
			{
				properties.GetPropertyValue("IDEnumDefinedValues");
				value = (int)ControlType.ListBox;
				return true;
			}
			else if (varFromHTML)
			{
				// Business rule.
				// For variables from urls / promts force all edit controls.
				value = (int)ControlType.Edit;
				return true;
			}
            else
            {
			    // Final fallback: an ExoItemType of Boolean gives Check with true, and anything
			    // else gives Edit with false.
			    ExoItemElderenType exoItemType = properties.GetPropertyValue<ExoItemElderenType>("ExoItemType");
				if (exoItemType?.DataType == eDBType.Boolean)
				{
					// Business rule. Defaults Checkbox or Radio buttons in case of 'Choice'
					value = (int)ControlType.Check;
					return true;
				}
				else
				{
					// Business rule.
					// In all cases use the edit control.
					value = (int)ControlType.Edit;
					return false;
				}
			}
		}

		public string[] GetDependencies()
		{
			return m_dependencies;
		}
	}

	public class WinControlTypeDefaultResolver : ControlTypeDefaultResolver
	{
		/// <summary>
		/// Win rule: ControlTypeValidResolver decides, and any invalid value becomes Edit. It does
		/// not call the base, so the file and video mapping is not applied.
		/// </summary>
		protected override void CheckValid(IPropertyBag properties, ref object value)
		{
			ControlTypeValidResolver resolver = new ControlTypeValidResolver();
			if (!resolver.IsValid(properties, value))
				value = (int)ControlType.Edit;
		}
	}

	public class WebControlTypeDefaultResolver : ControlTypeDefaultResolver
	{
		/// <summary>
		/// Same as the Win rule, but checked by WebControlTypeValidResolver.
		/// </summary>
		protected override void CheckValid(IPropertyBag properties, ref object value)
		{
			WebControlTypeValidResolver resolver = new WebControlTypeValidResolver();
			if (!resolver.IsValid(properties, value))
				value = (int)ControlType.Edit;
		}
	}

	public class WinColumnControlTypeDefaultResolver : WinControlTypeDefaultResolver
	{
		/// <summary>
		/// Column rule for values whose text parses as an int: MultipleChoice and
		/// MultipleRadioButton become ListBox, and Combo becomes DynamicComboBox. The Win check
		/// then runs on the result, so the mapped value is the one validated.
		/// </summary>
		protected override void CheckValid(IPropertyBag properties, ref object value)
		{
			int val;
			if (value != null)
			{
				if (int.TryParse(value.ToString(), out val))
				{

					switch (val)
					{
						case (int)ControlType.MultipleChoice:
						case (int)ControlType.MultipleRadioButton:
							value = (int)ControlType.ListBox;
							break;
						case (int)ControlType.Combo:
							value = (int)ControlType.DynamicComboBox;
							break;
					}
				}
			}
			base.CheckValid(properties, ref value);
		}
	}
}
