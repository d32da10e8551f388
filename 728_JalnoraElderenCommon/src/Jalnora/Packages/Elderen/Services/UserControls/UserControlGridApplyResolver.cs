/*
 * Applies a property only when the bag's SflRender value is a UserControlReference whose Id equals
 * the control type string given at construction; SflRender is the only dependency.
 */
using Jalnora.Common.Properties;
using Jalnora.Elderen.Common.CustomTypes;

namespace Jalnora.Packages.Elderen.Services.UserControls
{
	public class UserControlGridApplyResolver: IApplyResolver
	{
		readonly string m_ControlType;
		public UserControlGridApplyResolver(string controlType)
		{
			m_ControlType = controlType;
		}

		#region IApplyResolver Members
		public bool IsApplicable(IPropertyBag properties)
		{
			object controlRender = properties.GetPropertyValue("SflRender");
			if (controlRender is UserControlReference)
			{
				// String equality here is case-sensitive, so an Id with different casing does not
				// match.
				if (((UserControlReference)controlRender).Id == m_ControlType)
					return true;
			}
			return false;
		}
		#endregion
		#region IResolver Members

		static readonly string[] m_Dependencies = new string[]{"SflRender"};

		public string[] GetDependencies()
		{
			return m_Dependencies;
		}

		#endregion
	}
}
