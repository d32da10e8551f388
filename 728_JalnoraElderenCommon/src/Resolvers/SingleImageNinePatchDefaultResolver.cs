using Jalnora.Common.Properties;

namespace Jalnora.Elderen.Common.Resolvers
{
	/// <summary>
	/// Defaults the nine-patch flag by calling
	/// SingleImageNinePatchReadonlyResolver.IsNinePatchFile, and reuses that class's dependency
	/// list.
	/// </summary>
	public class SingleImageNinePatchDefaultResolver : IDefaultResolver, IResolver
	{
		public bool GetDefaultValue( IPropertyBag properties, out object value )
		{
			value = SingleImageNinePatchReadonlyResolver.IsNinePatchFile( properties );
			return true;
		}

		public string[] GetDependencies()
		{
			return SingleImageNinePatchReadonlyResolver.Dependencies;
		}
	}
}
