/*
 * Fixes HTMLTBLROW's IsAbstractLayoutControl as a hidden, read-only property whose default is
 * false. Every answer is a constant, so nothing depends on the bag.
 */
namespace Jalnora.Elderen.Resolvers
{
	#region Using Directives


	using Jalnora.Architecture.Common.Objects;
	using Jalnora.Common.Properties;
	using Jalnora.Elderen.Common.Resolvers;

	#endregion

	internal sealed class HTMLTBLROWIsAbstractLayoutControlResolver :
		HTMLTBLROWResourceResolverBase,
		IDefaultResolver,
		IReadOnlyResolver,
		IVisibleResolver
	{
		#region IDefaultResolver Members

		/// <summary>
		/// False for every row; returning true reports that a value was supplied.
		/// </summary>
		public bool GetDefaultValue(IPropertyBag propertyBag, out object value)
		{
			value = false;
			return true;
		}
		#endregion
		#region IReadOnlyResolver Members

		public bool IsReadOnly(IPropertyBag propertyBag)
		{
			return true;
		}
		#endregion
		#region IVisibleResolver Members

		public bool IsVisible(IPropertyBag propertyBag)
		{
			return false;
		}
		#endregion
		#region IResolver Members
		#region IBasicResolver Members

		/// <summary>
		/// Null, since the constant answers depend on no other property.
		/// </summary>
		public string[] GetDependencies()
		{
			return null;
		}
		#endregion
		#endregion
	}
}
