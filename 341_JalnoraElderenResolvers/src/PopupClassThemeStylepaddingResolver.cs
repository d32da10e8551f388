/*
 * Declares padding as tied to the padding names, with all other behaviour inherited from its base
 * class.
 */
using Jalnora.Architecture.Common.Objects;
using Jalnora.Common.Properties;

namespace Jalnora.Elderen.Resolvers
{
	internal sealed class PopupClassThemeStylepaddingResolver : PopupClassThemeStyleResourceResolverBase
	{
		#region IPropertyResolver Members

		/// <summary>
		/// Five names: padding itself, then top, left, right and bottom, in that order.
		/// </summary>
		static string[] m_dependencies = new string[] {
			@"padding",
			@"padding_top",
			@"padding_left",
			@"padding_right",
			@"padding_bottom"
		};

		/// <summary>
		/// Hands back the static array, not a copy.
		/// </summary>
		public string[] GetDependencies( )
		{
			return m_dependencies;
		}

		#endregion
	}
}
