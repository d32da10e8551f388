/*
 * Declares margin as tied to the four per-side margin names, with all other behaviour coming from
 * the base class.
 */
using Jalnora.Architecture.Common.Objects;
using Jalnora.Common.Properties;

namespace Jalnora.Elderen.Resolvers
{
	internal sealed class PopupClassThemeStylemarginResolver : PopupClassThemeStyleResourceResolverBase
	{
		#region IPropertyResolver Members

		/// <summary>
		/// Only the four sides are listed; unlike the padding resolver, margin itself is not in the
		/// list.
		/// </summary>
		static string[] m_dependencies = new string[] {
			@"margin_top",
			@"margin_left",
			@"margin_bottom",
			@"margin_right"
		};

		/// <summary>
		/// Returns the shared static array itself.
		/// </summary>
		public string[] GetDependencies( )
		{
			return m_dependencies;
		}

		#endregion
	}
}
