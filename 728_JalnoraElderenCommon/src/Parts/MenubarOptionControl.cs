using System.Collections.Generic;
using Jalnora.Architecture.Datatypes;
using Jalnora.Common.Properties;
using Jalnora.Elderen.Common.Controls;
using Jalnora.Elderen.Common.Parser.PEMDefinitions;
using Jalnora.Elderen.Common.Types;

namespace Jalnora.Elderen.Common.Parts
{
	/// <summary>
	/// A menubar option seen as a control of the objects that use the menubar: named by its ID,
	/// with the members of the menu item control type and the option's own properties.
	/// </summary>
	public class MenubarOptionControl : PEMClassDefinition, IGxControl
	{
		private readonly MenuBarOption m_Option;

		public MenubarOptionControl(MenuBarOption option)
		{
			m_Option = option;
		}

		public override string Name
		{
			get { return Properties.MBROPTION.GetId(m_Option); }
		}

		public override string Namespace
		{
			get { return null; }
		}

		public override IEnumerable<IMemberInfo> GetPEMsByType(PEMType type, PEMModifier modifier, PEMFlags flags)
		{
			ITypedObjectInfo typedObj = DataTypeProvider.GetProvider(m_Option.Menubar.Model).GetControlType(m_Option.Menubar, (int)Type);
			return typedObj != null ? typedObj.GetPEMsByType(type, modifier, flags) : new IMemberInfo[0];
		}

		public int Id
		{
			get { return 0; }
		}

		public int AttributeId
		{
			get { return 0; }
		}

		public RuntimeControlType Type
		{
			get { return RuntimeControlType.CTRL_MENUITEM; }
		}

		PropertiesObject IGxControl.Properties
		{
			get { return m_Option; }
		}

		public IGxControl IGxControlParent
		{
			get { return null; }
		}
	}
}
