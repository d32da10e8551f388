/*
 * Applies a property only to bags whose ControlType is a boxed int equal to the value given at
 * construction. A null or non-int ControlType never matches, and ControlType is the only
 * dependency.
 */
using Jalnora.Common.Properties;

namespace Jalnora.Packages.Elderen.Services.UserControls
{
	public class UserControlInfoApplyResolver: IApplyResolver
	{
		readonly int m_ControlType;
		public UserControlInfoApplyResolver(int controlType)
		{
			m_ControlType = controlType;
		}

		#region IApplyResolver Members
		public bool IsApplicable(IPropertyBag properties)
		{
			object controlType = properties.GetPropertyValue("ControlType");
			if (controlType is int && ((int)controlType) == m_ControlType)
			{
				return true;
			}
			return false;
		}
		#endregion

		#region IResolver Members

		static readonly string[] m_Dependencies = new string[] { "ControlType" };

		public string[] GetDependencies()
		{
			return m_Dependencies;
		}

		#endregion
	}
}
