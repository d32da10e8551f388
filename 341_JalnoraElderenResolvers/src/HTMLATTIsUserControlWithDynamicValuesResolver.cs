using System;
using Jalnora.Elderen.Common;
using Jalnora.Elderen.Common.Types;
using Jalnora.Architecture.Common.Objects;
using Jalnora.Architecture.Common.Services;
using Jalnora.Common;
using Jalnora.Common.Collections;
using Jalnora.Common.Properties;
using Jalnora.Common.Framework.Commands;
using Jalnora.Elderen.Common.Resolvers;

namespace Jalnora.Elderen.Resolvers
{
	/// <summary>
	/// Never visible, because both branches return false.
	/// </summary>
	internal sealed class HTMLATTIsUserControlWithDynamicValuesResolver : HTMLATTResourceResolverBase, IVisibleResolver
	{
	
		#region IVisibleResolver

		public bool IsVisible(IPropertyBag propertyBag)
		{
			if(TypedCompareFromContext(propertyBag, "UserMode", 1) != 0 
				|| CompareFromContext (propertyBag, "FormType", "Text") == 0) 
				return false;
			return false; //It should be always not visible. The IsUser Control should be checked in the Control Type property.
		}
		public string[] GetDependencies()
		{
			return null;
		}
		#endregion


	}
}
