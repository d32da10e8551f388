/*
 * Attribute holding one setting, VarProperty, which the constructor reads from the custom
 * attribute arguments under that key.
 */
using System;

using Jalnora.Common.Properties;


namespace Jalnora.Elderen.Common.CustomTypes
{
	/// <summary>
	/// Summary description for structurePropertyTypeSettingsAttribute.
	/// </summary>
	public class SDTItemTypeSettingsAttribute : Attribute
	{
        private string m_VarProperty;

		public SDTItemTypeSettingsAttribute(CustomAttributeArgument args)
		{
            VarProperty = args.GetValue("VarProperty");
		}

        public string VarProperty
        {
            get { return m_VarProperty; }
            set { m_VarProperty = value; }
        }
	}
}
