/*
 * Gives the HTMLTBLROW HelpKeyword property a fixed default and keeps it hidden. Neither answer
 * reads the bag.
 */
namespace Jalnora.Elderen.Resolvers
{
	#region Using Directives


	using Jalnora.Architecture.Common.Objects;
	using Jalnora.Common.Properties;
	using Jalnora.Elderen.Common.Resolvers;

	#endregion

	internal sealed class HTMLTBLROWHelpKeywordResolver :
		HTMLTBLROWResourceResolverBase,
		IDefaultResolver,
		IVisibleResolver
	{
		#region IDefaultResolver Members

		/// <summary>
		/// A fixed integer, the same for every row; the true return reports that a default was
		/// supplied.
		/// </summary>
		public bool GetDefaultValue(IPropertyBag propertyBag, out object value)
		{
			value = 61;
			return true;
		}
		#endregion
		#region IVisibleResolver Members

		/// <summary>
		/// Hidden for every bag.
		/// </summary>
		public bool IsVisible(IPropertyBag propertyBag)
		{
			return false;
		}
		#endregion
		#region IResolver Members
		#region IBasicResolver Members

		public string[] GetDependencies()
		{
			return null;
		}
		#endregion
		#endregion
	}
}
