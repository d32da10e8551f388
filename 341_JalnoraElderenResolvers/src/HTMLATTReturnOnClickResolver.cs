/*
 * Resolves the return-on-click flag, which defaults to false. When the bag's ReadOnly property
 * compares equal to false, the flag is locked as read-only and the value true is refused. The flag
 * applies only when UserMode is 1.
 */
using System;
using Jalnora.Elderen.Common;
using Jalnora.Elderen.Common.Types;
using Jalnora.Architecture.Common.Objects;
using Jalnora.Architecture.Common.Services;
using Jalnora.Common;
using Jalnora.Common.Collections;
using Jalnora.Common.Properties;
using Jalnora.Common.Framework.Commands;
using System.ComponentModel;
using Jalnora.Elderen.Common.Resolvers;

namespace Jalnora.Elderen.Resolvers
{
	internal sealed class HTMLATTReturnOnClickResolver : HTMLATTResourceResolverBase, IDefaultResolver, IResolver, IReadOnlyResolver, IValidResolver, IApplyResolver
	{
		static private string[] m_dependencies = new String[] { "ReadOnly" } ;
		#region IDefaultResolver Members
		public bool GetDefaultValue(IPropertyBag propertyBag, out object value)
		{
			// The default is always false and is always reported as set.
			value = false;
			return true;
		}
		#endregion
		#region IReadOnlyResolver

		public bool IsReadOnly(IPropertyBag propertyBag)
		{
			// The flag becomes read-only exactly when ReadOnly compares equal to false, so this
			// lock and the IsValid rule below use the same condition.
			if (TypedCompare(propertyBag, "ReadOnly", false) == 0)
				return true;
			else
				return false;
		}

		#endregion
		#region IValidResolver

		public bool IsValid(IPropertyBag propertyBag, object value)
		{
			// Only true combined with ReadOnly false is refused. False is always accepted, and
			// true is accepted whenever ReadOnly is not false.
			if (TypedCompare(propertyBag, value, true) == 0 && TypedCompare(propertyBag, "ReadOnly", false) == 0)
				return false;
			
			return true;
		}

		#endregion
		#region IApplyResolver

		public bool IsApplicable(IPropertyBag propertyBag)
		{
			// The flag applies only when the context's UserMode is 1.
			if (TypedCompareFromContext(propertyBag, "UserMode", 1) == 0)
				return true;
			else
				return false;
		}
		public string[] GetDependencies()
		{
			return m_dependencies;
		}

		#endregion

	}
}
