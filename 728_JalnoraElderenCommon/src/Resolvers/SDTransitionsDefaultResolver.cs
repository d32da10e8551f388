/*
 * Picks a default exit transition from the enter transition already set in the same property bag,
 * using a fixed table. The table pairs each directional effect with its opposite, such as curl up
 * with curl down and flip from left with flip from right. The default, fade and none effects map
 * to themselves. An enter value that is not in the table yields no default.
 */
using Jalnora.Common.Properties;
using System.Collections.Generic;

namespace Jalnora.Elderen.Common.Resolvers
{
	public class SDTransitionsDefaultResolver : IDefaultResolver, IResolver
	{
        /// <summary>
        /// Names the one property GetDefaultValue reads; GetDependencies returns this array.
        /// </summary>
        static string[] m_dependencies = new string[] {"sd_enter_effect"};
        /// <summary>
        /// Built once when the type is first used; GetDefaultValue only reads it and never changes
        /// it.
        /// </summary>
        static Dictionary<string, string> m_defaults = GetDefaults();

        public bool GetDefaultValue(IPropertyBag properties, out object value)
        {
            string enter = properties.GetPropertyValue<string>("sd_enter_effect");
            // For example, an enter effect of gx_slide_left gives gx_slide_right and true. An
            // effect that is not listed gives a null value and false.
            if (m_defaults.ContainsKey(enter))
            {
                value = m_defaults[enter];
                return true;
            }
            else
            {
                value = null;
                return false;
            }
        }

        public string[] GetDependencies()
        {
            return m_dependencies;
        }

        static Dictionary<string, string> GetDefaults()
        {
            Dictionary<string, string> dictionary = new System.Collections.Generic.Dictionary<string, string>();
            dictionary.Add("gx_default", "gx_default");
            dictionary.Add("gx_curl_up", "gx_curl_down");
            dictionary.Add("gx_curl_down", "gx_curl_up");
            dictionary.Add("gx_flip_from_left", "gx_flip_from_right");
            dictionary.Add("gx_flip_from_right", "gx_flip_from_left");
            dictionary.Add("gx_slide_up", "gx_slide_down");
            dictionary.Add("gx_slide_down", "gx_slide_up");
            dictionary.Add("gx_slide_left", "gx_slide_right");
            dictionary.Add("gx_slide_right", "gx_slide_left");
            dictionary.Add("gx_push_up", "gx_push_down");
            dictionary.Add("gx_push_down", "gx_push_up");
            dictionary.Add("gx_push_left", "gx_push_right");
            dictionary.Add("gx_push_right", "gx_push_left");
            dictionary.Add("gx_fade", "gx_fade");
            dictionary.Add("gx_none", "gx_none");
            return dictionary;
        }
    }
}
