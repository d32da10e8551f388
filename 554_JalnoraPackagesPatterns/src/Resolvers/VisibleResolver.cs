/*
 * Returns a visibility flag fixed at construction, ignoring the property bag, and reports no
 * dependencies.
 */
using Jalnora.Common.Properties;

namespace Jalnora.Packages.Patterns.Resolvers
{
	internal class VisibleResolver:IVisibleResolver 
	{		
		private bool m_isVisible;

		/// <summary>
		/// The flag keeps its default of false, so properties are hidden.
		/// </summary>
		public VisibleResolver() { }

		public VisibleResolver(bool visible) {
			m_isVisible = visible;
		}

		public static VisibleResolver VisibleInDebug
		{
			get { return new VisibleResolver(false); }
		}

		public bool IsVisible(IPropertyBag properties)
		{
			return m_isVisible;
		}

		public string[] GetDependencies()
		{
			return new string[] { };
		}
	}
}
