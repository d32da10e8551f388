/*
 * A VisibleResolver whose IsVisible always returns false.
 */
namespace Jalnora.Common.Properties.Resolvers
{
	public class InvisibleResolver : VisibleResolver
	{
		public InvisibleResolver()
			: base(false)
		{
		}
	}
}
