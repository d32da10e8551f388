/*
 * A hidden, read-only boolean that defaults to false and reports QueryParameterBasedOn as its only
 * dependency.
 */
using Jalnora.Common.Properties;
using Jalnora.Elderen.Common.Resolvers;

namespace Jalnora.Elderen.Resolvers
{
	internal sealed class QueryParameterPropertiesObjectQParmBasedOnHasReferenceResolver : QueryParameterPropertiesObjectResourceResolverBase, IDefaultResolver, IResolver, IReadOnlyResolver, IVisibleResolver
	{
		/// <summary>
		/// This array is static and shared by all instances. GetDependencies returns the same array
		/// each time, so writing into it would change it for every later caller.
		/// </summary>
		private static string[] m_dependencies = new string[]
		{
			"QueryParameterBasedOn"
		};
		public bool GetDefaultValue(IPropertyBag propertyBag, out object value)
		{
			value = false;
			return true;
		}
		public bool IsReadOnly(IPropertyBag propertyBag)
		{
			return true;
		}
		public bool IsVisible(IPropertyBag propertyBag)
		{
			return false;
		}
		public string[] GetDependencies()
		{
			return QueryParameterPropertiesObjectQParmBasedOnHasReferenceResolver.m_dependencies;
		}
	}
}
