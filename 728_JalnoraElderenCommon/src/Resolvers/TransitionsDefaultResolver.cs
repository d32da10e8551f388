/*
 * Derives a default transition from enter_effect through a static table that pairs each push
 * direction with its opposite and maps gx_fade and gx_none to themselves.
 */
using Jalnora.Common.Properties;
using System.Collections.Generic;

namespace Jalnora.Elderen.Common.Resolvers
{
	public class TransitionsDefaultResolver : IDefaultResolver
	{
		private static string[] m_dependencies = new string[] {"enter_effect"};

		private static Dictionary<string, string> m_defaults = GetDefaults();

		public bool GetDefaultValue(IPropertyBag properties, out object value)
		{
			string text = properties.GetPropertyValue<string>("enter_effect");
			// For example, gx_push_left yields gx_push_right; an effect not in the table returns
			// false with null.
			if (m_defaults.ContainsKey(text))
			{
				value = m_defaults[text];
				return true;
			}
			value = null;
			return false;
		}

		public string[] GetDependencies()
		{
			return m_dependencies;
		}

		private static Dictionary<string, string> GetDefaults()
		{
			return new Dictionary<string, string> {
				{
					"gx_push_up",
					"gx_push_down"
				},
				{
					"gx_push_down",
					"gx_push_up"
				},
				{
					"gx_push_left",
					"gx_push_right"
				},
				{
					"gx_push_right",
					"gx_push_left"
				},
				{
					"gx_fade",
					"gx_fade"
				},
				{
					"gx_none",
					"gx_none"
				}
			};
		}
	}
}
