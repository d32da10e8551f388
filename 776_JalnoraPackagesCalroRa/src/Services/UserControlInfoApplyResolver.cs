/*
 * Applies a property only when the bag's ControlType is a boxed int equal to the value given at
 * construction; a null or non-int ControlType gives false.
 */
using Jalnora.Common.Properties;

namespace Jalnora.Packages.CalroRa.Services
{
	public class UserControlInfoApplyResolver : IApplyResolver

	{
		private static readonly string[] m_Dependencies = new string[] { "ControlType" };

		private readonly int m_ControlType;

		public UserControlInfoApplyResolver(int controlType)
		{
			m_ControlType = controlType;
		}
		
		public bool IsApplicable(IPropertyBag properties)
		{
			object controlType = properties.GetPropertyValue("ControlType");
			if (controlType is int && (int)controlType == m_ControlType)
				return true;
			return false;
		}

		public string[] GetDependencies()
		{
			// The same static array is returned to every caller and instance, so any change made
			// to it is seen by all of them.
			return m_Dependencies;
		}
	}
}
