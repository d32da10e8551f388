/*
 * Holds one menu entry as a keyed property bag: call type, description, option code and a
 * reference to the target object. The owning Menu is kept in a field, which also serves as the
 * properties object and extender, and supplies the model used to name the target. Clone builds a
 * new option bound to the same menu and copies only the values that are not at their default.
 */
using System;
using Jalnora.Common.Properties;
using static Jalnora.Elderen.Common.Properties.MNUOPTION;
using Jalnora.Elderen.Common.Objects;
using Jalnora.Architecture.Common.Helpers;
using Jalnora.Architecture.Common.Objects;
using System.ComponentModel;

namespace Jalnora.Elderen.Common.Parts
{
    [ObjectPropertyDefinition("MNUOPTION",
    DefinitionLoader = "Jalnora.Elderen.Resolvers.MNUOPTIONDefinitionLoader, Jalnora.Elderen.Resolvers")]
    public class MenuOption : PropertiesObject, IExtendsPropertiesObject, ICloneable
	{
		Menu m_Menu;
		public MenuOption(Menu menu)
		{
			m_Menu = menu;
			PropertyContextHelper.SetKBObjectProperty(this, menu);
		}
		public Menu Menu
		{
			get { return m_Menu; }
            set { m_Menu = value; }
        }

		#region Properties

		public CallType_Enum CallType
		{
			get { return Jalnora.Common.Enumeration.GetEnum<CallType_Enum>(GetPropertyValue("idMenuOptionCallType")); }
			set { SetPropertyValue("idMenuOptionCallType", Jalnora.Common.Enumeration.GetValue<CallType_Enum>(value)); }
		}

		public string Description
		{
			get { return GetPropertyValueString("idMenuOptionDescription"); }
			set { SetPropertyValue("idMenuOptionDescription", value); }
		}

		public KBObjectReference ElderenObject
		{
			// The stored key differs from the member name, and both the getter and setter use it,
			// so it must not be renamed on one side only.
			get { return GetPropertyValue<KBObjectReference>("idGenexusObject"); }
			set { SetPropertyValue("idGenexusObject", value); }
		}

		public int OptionCode
		{
			get { return GetPropertyValue<int>("idMenuOptionCode"); }
			set { SetPropertyValue("idMenuOptionCode", value); }
		}
		#endregion
		
		#region IExtendsPropertiesObject Members

		public PropertiesObject GetPropertiesObject()
		{
			return m_Menu;
		}

		public ICustomTypeDescriptor GetPropertiesExtender()
		{
			return m_Menu;
		}
		#endregion
        public override string ToString()
        {
            KBObjectReference reference = this.ElderenObject;
            // An option with no target renders as an empty string instead of failing on the name
            // lookup.
            if (reference == null)
                return string.Empty;
            return reference.GetName(m_Menu.Model);
        }

        #region ICloneable Members

        public object Clone()
        {
            MenuOption clone = new MenuOption(m_Menu);

            foreach (Property prop in Properties)
            {
                // Properties still at their default are skipped, so the clone reports them as
                // default too. Values go through the silent setter rather than SetPropertyValue.
                if (!IsPropertyDefault(prop.Name))
                    clone.SilentSetPropertyValue(prop.Name, prop.Value);
            }

            return clone;
        }

        #endregion
    }
}
