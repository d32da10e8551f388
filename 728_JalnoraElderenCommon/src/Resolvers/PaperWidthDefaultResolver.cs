/*
 * Gives the default paper width as the width of the orientation-adjusted size from
 * PaperSizeDefaultResolver, and always succeeds.
 */
using Jalnora.Common.Properties;
using Jalnora.Elderen.Common.Parts;

namespace Jalnora.Elderen.Common.Resolvers
{
	public class PaperWidthDefaultResolver : PaperSizeDefaultResolver, IDefaultResolver
	{
		#region IDefaultResolver Members

		public bool GetDefaultValue(IPropertyBag properties, out object value)
		{
			value = GetDefaultSize(properties).Width;
			return true;
		}

		#endregion
	}
}
