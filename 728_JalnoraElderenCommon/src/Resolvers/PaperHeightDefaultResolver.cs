/*
 * Gives the default paper height as the height of the orientation-adjusted size from
 * PaperSizeDefaultResolver, and always succeeds.
 */
using Jalnora.Common.Properties;
using Jalnora.Elderen.Common.Parts;

namespace Jalnora.Elderen.Common.Resolvers
{
	public class PaperHeightDefaultResolver : PaperSizeDefaultResolver, IDefaultResolver
	{

		#region IDefaultResolver Members

		public bool GetDefaultValue(IPropertyBag properties, out object value)
		{
			value = GetDefaultSize(properties).Height;
			return true;
		}

		#endregion
	}
}
