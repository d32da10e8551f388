/*
 * Handles a numeric recycle setting defaulting to 30. It is visible only when ACCESS_TECHNO is
 * JDBC and both PoolRWEnabled and RecycleRW are not false. IsValid also reads UnlimitedRWPool, so
 * all four properties are declared as dependencies.
 */
using Jalnora.Common.Properties;

namespace Jalnora.Elderen.Resolvers
{
	internal sealed class DS_INFORMIXRecycleRWMinResolver : DS_INFORMIXResourceResolverBase, IDefaultResolver, IValidResolver, IVisibleResolver
	{
		public bool GetDefaultValue(IPropertyBag propertyBag, out object value)
		{	value = 30;  return true; }
		public bool IsVisible(IPropertyBag propertyBag)
		{	if(TypedCompare(propertyBag, "ACCESS_TECHNO", "JDBC") != 0)  return false;
			if(TypedCompare(propertyBag, "PoolRWEnabled", false) == 0)  return false;
			if(TypedCompare(propertyBag, "RecycleRW", false) == 0)  return false;
			return true; 
		}
		/// <summary>
		/// Both conditions must hold for rejection. A value of 0 with UnlimitedRWPool false is
		/// invalid, while a value of 0 with UnlimitedRWPool true, or a value of 30, passes.
		/// </summary>
		public bool IsValid(IPropertyBag propertyBag, object value)
		{	if(TypedCompare(propertyBag, value, 0) == 0 && TypedCompare(propertyBag, "UnlimitedRWPool", false) == 0)  return false;
			return true;
		}
		public string[] GetDependencies()
		{	return m_dependencies; }
		private static string[] m_dependencies = new string[]
						{ "ACCESS_TECHNO"
						, "PoolRWEnabled"
						, "RecycleRW"
						, "UnlimitedRWPool"
						};
	}
}
