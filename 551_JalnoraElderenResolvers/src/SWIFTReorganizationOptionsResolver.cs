using Jalnora.Common.Properties;


namespace Jalnora.Elderen.Resolvers
{
	/// <summary>
	/// SWIFT - (IDOC Designer - SAP interaction).<br/>
	/// Default value: '-nogui -donotexecute'.
	/// </summary>
	internal sealed class SWIFTReorganizationOptionsResolver : SWIFTResourceResolverBase,
		IDefaultResolver, IVisibleResolver
	{
		public bool GetDefaultValue(IPropertyBag propertyBag, out object value)
		{
			// Verbatim string; the options are separated by single spaces.
			value = @"-nogui -donotexecute";
			return true;
		}

		public bool IsVisible(IPropertyBag propertyBag)
		{
			return false;
		}

		public string[] GetDependencies()
		{
			return null;
		}
	}
}
