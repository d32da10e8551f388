/*
 * Fixes the defaults for the table's cellSpacing, height and width properties. Each resolver
 * returns its default without looking at the property bag and declares no dependencies.
 */
using System;
using Jalnora.Common.Properties;
using Jalnora.Elderen.Common;
using Jalnora.Elderen.Common.CustomTypes;
using Jalnora.Common.Framework.Commands;
using System.Drawing.Design;
using Jalnora.Elderen.Common.Objects;
using Jalnora.Elderen.Common.Resolvers;
using Jalnora.Common.Framework;
using Jalnora.Elderen.Common.Parts;
using Jalnora.Architecture.Common.Collections;
using Jalnora.Common.Collections;
using Jalnora.Architecture.Common.Objects;
using Jalnora.Architecture.Common.Resources;
namespace Jalnora.Elderen.Resolvers
{
	#region Properties
	[CLSCompliant(false)]
	internal sealed class HTMLTBLcellSpacingResolver : HTMLTBLResourceResolverBase, IDefaultResolver
	{
		#region IDefaultResolver
		/// <summary>
		/// Returns the string "2", not a number, matching the string type and static default given
		/// to cellSpacing in the definition loader.
		/// </summary>
		public bool GetDefaultValue(IPropertyBag propertyBag, out object value) { value = "2"; return true; }
		#endregion
		public override string[] GetDependencies ()
		{
			return null;
		}
	}

	[CLSCompliant(false)]
	internal sealed class HTMLTBLheightResolver : HTMLTBLResourceResolverBase, IDefaultResolver
	{
		#region IDefaultResolver
		/// <summary>
		/// An empty string, the same as the definition's static default. The width resolver below
		/// returns the same value.
		/// </summary>
		public bool GetDefaultValue(IPropertyBag propertyBag, out object value) { value = ""; return true; }
		#endregion
		public override string[] GetDependencies ()
		{
			return null;
		}
	}

	[CLSCompliant(false)]
	internal sealed class HTMLTBLwidthResolver : HTMLTBLResourceResolverBase, IDefaultResolver
	{
		#region IDefaultResolver
		public bool GetDefaultValue(IPropertyBag propertyBag, out object value) { value = ""; return true; }
		#endregion
		public override string[] GetDependencies ()
		{
			return null;
		}
	}

	#endregion
}
