/*
 * Gives one boolean property a constant default of false and reports it as never visible, whatever
 * the property bag holds; it declares no dependencies.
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

	internal sealed class PRCOBJ_IS_INTERFACEResolver : PRCResourceResolverBase, IDefaultResolver, IVisibleResolver
	{
   
		public bool GetDefaultValue (IPropertyBag propertyBag, out object value)
		{
			value = (bool)false;
			return true;
		}

   
		public bool IsVisible(IPropertyBag propertyBag)
		{
			// The bag is ignored, so no other property value can make this one visible.
			return false; 
		}

   
		public string[] GetDependencies ()
		{
			return null;
		}
	}

	#endregion
}
