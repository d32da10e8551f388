/*
 * Two fixed resolvers with no dependencies: ShowInDebugResolvers makes a property read-only and
 * hidden, and ShowAsReadOnlyResolvers makes it read-only but visible, whatever the property bag
 * holds.
 */
using Jalnora.Common.Properties;
using Jalnora.Elderen.Common.Resolvers;

namespace Jalnora.Patterns.WorkWithDevices.Custom
{
	public class ShowInDebugResolvers : IResolver, IReadOnlyResolver, IVisibleResolver
	{
		#region IReadOnlyResolver Members

		public bool IsReadOnly(IPropertyBag properties)
		{
			return true;
		}
		#endregion

		#region IVisibleResolver Members

		public bool IsVisible(IPropertyBag properties)
		{
			// Hidden regardless of the bag's contents, unlike ShowAsReadOnlyResolvers, which
			// returns true here.
			return false;
		}

		#endregion

		#region IResolver Members

		public string[] GetDependencies()
		{
			return null;
		}
		#endregion
	}

	public class ShowAsReadOnlyResolvers : IResolver, IReadOnlyResolver, IVisibleResolver
	{
		#region IReadOnlyResolver Members

		public bool IsReadOnly(IPropertyBag properties)
		{
			return true;
		}
		#endregion

		#region IVisibleResolver Members

		public bool IsVisible(IPropertyBag properties)
		{
			return true;
		}

		#endregion

		#region IResolver Members

		public string[] GetDependencies()
		{
			return null;
		}
		#endregion
	}
}
