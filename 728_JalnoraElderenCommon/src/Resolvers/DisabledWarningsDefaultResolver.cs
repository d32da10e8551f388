/*
 * Inherits the disabled-warnings setting by asking an ObjectParentResolver for the parent holding
 * SPC_WARNINGS_DISABLED and reading that parent's value.
 */
using Jalnora.Architecture.Common.Collections;
using Jalnora.Architecture.Common.Objects;
using Jalnora.Architecture.Language.Parser;
using Jalnora.Common.Helpers.Structure;
using Jalnora.Architecture.BL.Framework;
using Jalnora.Common.Properties;
using Jalnora.Common.Resolvers;

namespace Jalnora.Elderen.Common.Resolvers
{
	public class DisabledWarningsDefaultResolver : IDefaultResolver
	{
		/// <summary>
		/// One parent resolver per instance, reused on every call.
		/// </summary>
		private IParentResolver m_parent = new ObjectParentResolver();

		public bool GetDefaultValue(IPropertyBag properties, out object value)
		{
			value = null;
			object parent = m_parent.GetParent(properties, "SPC_WARNINGS_DISABLED");
			if (parent != null)
			{
				value = PropertyAccessor.GetValue(parent, "SPC_WARNINGS_DISABLED");
				return true;
			}
			// Without a parent, value stays null and false is returned.
			return false;
		}

		public string[] GetDependencies()
		{
			return null;
		}
	}
}
