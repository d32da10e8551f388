/*
 * Visibility resolver that returns a flag fixed at construction and ignores the bag; AlwaysVisible
 * and AlwaysInvisible are shared instances.
 */
using Jalnora.Common.Properties;
namespace Jalnora.Common.Properties.Resolvers
{
	public class VisibleResolver : IVisibleResolver, IResolver
	{
		public static readonly VisibleResolver AlwaysVisible = new VisibleResolver(true);
		/// <summary>
		/// Built as an InvisibleResolver, which passes false to this class's constructor.
		/// </summary>
		public static readonly VisibleResolver AlwaysInvisible = new InvisibleResolver();
		private readonly bool m_IsVisible;
		public VisibleResolver(bool isVisible = true)
		{
			this.m_IsVisible = isVisible;
		}
		public bool IsVisible(IPropertyBag properties)
		{
			return this.m_IsVisible;
		}
		public string[] GetDependencies()
		{
			return null;
		}
	}
}
