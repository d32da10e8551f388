/*
 * Sets the default and checks the validity of one boolean property from OBJ_IS_INTERFACE, which it
 * reports as its only dependency. When the base comparison of OBJ_IS_INTERFACE with true gives 0,
 * the default becomes false and a value that also compares equal to true is rejected. Otherwise
 * the default is true, the method returns false, and any value passes.
 */
using Jalnora.Common.Properties;
using Jalnora.Common.Framework.Commands;
using Jalnora.Architecture.Common.Services;

using Jalnora.Elderen.Common;
using Jalnora.Elderen.Common.Objects;
using Jalnora.Elderen.Common.Entities;

namespace Jalnora.Elderen.Resolvers
{
	#region Property Resolvers

	internal sealed class PRCGenerateObjectResolver : PRCResourceResolverBase, IDefaultResolver, IValidResolver
	{
	
		public bool GetDefaultValue (IPropertyBag propertyBag, out object value)
		{
			if (TypedCompare(propertyBag, "OBJ_IS_INTERFACE", true) == 0)
			{
				value = (bool)false;
				return true;
			}
			else
			{
				value = (bool)true;
				return false;
			}
		}

		public bool IsValid (IPropertyBag propertyBag, object value)
		{
			if (TypedCompare(propertyBag, value, true) == 0 && TypedCompare(propertyBag, "OBJ_IS_INTERFACE", true) == 0)
				return false;
			else
				return true;	 
		}		

   
		public string[] GetDependencies ()
		{
			return m_dependencies;
		}

		#region Members

   
		private static string[] m_dependencies = new string[] { "OBJ_IS_INTERFACE" };

		#endregion
	}

	#endregion


}
