/*
 * Two apply resolvers that decide whether properties tied to a grid user control are shown. The
 * grid resolver reads SflRender from the bag itself, and the column resolver reads SflRender from
 * the parent bag returned by ContextWebProp.GetParent. Each resolver applies only when that value
 * is a UserControlReference whose Id equals the string given at construction.
 */
using Jalnora.Architecture.Common.Objects;
using Jalnora.Common.Properties;
using Jalnora.Elderen.Common;
using Jalnora.Elderen.Common.CustomTypes;

namespace Jalnora.Packages.CalroRa.Services
{
	public class UserControlGridApplyResolver : IApplyResolver

	{
		private static readonly string[] m_Dependencies = new string[] { "SflRender" };

		private readonly string m_ControlType;

		public UserControlGridApplyResolver(string controlType)
		{
			m_ControlType = controlType;
		}
		
		public bool IsApplicable(IPropertyBag properties)
		{
			object ctrlType = properties.GetPropertyValue("SflRender");
			// Any other value, including null or a plain string, gives false. The Id comparison
			// uses string equality, so it is case-sensitive.
			if (ctrlType is UserControlReference && ((UserControlReference)ctrlType).Id == m_ControlType)
				return true;
			return false;
		}

		public string[] GetDependencies()
		{
			return m_Dependencies;
		}
	}

	public class UserControlGridColumnApplyResolver : IApplyResolver

	{
		private readonly string m_ControlType;

		public UserControlGridColumnApplyResolver(string controlType)
		{
			m_ControlType = controlType;
		}
		
		public bool IsApplicable(IPropertyBag properties)
		{
			IPropertyBag parent = Jalnora.Elderen.Common.Parts.WebForm.ContextWebProp.GetParent(properties);
			// A column with no parent bag is never applicable.
			if (parent != null)
			{
				object ctrlType = parent.GetPropertyValue("SflRender");
				if (ctrlType is UserControlReference && ((UserControlReference)ctrlType).Id == m_ControlType)
					return true;
			}
			return false;
		}

		public string[] GetDependencies()
		{
			// Reports the parent dependencies from ContextWebProp, since applicability comes from
			// the parent's SflRender.
			return Jalnora.Elderen.Common.Parts.WebForm.ContextWebProp.DEPENDENCIES_PARENT;
		}
	}


}
