/*
 * Declares validators for integrated-security settings: six subclasses of
 * IntegratedSecurityPublicObjectValidResolver that differ only in the property name their
 * PropertyName override returns, plus a separate check for the permission prefix.
 */
using Jalnora.Common.Helpers.Strings;
using Jalnora.Common.Properties;
using Jalnora.Elderen.Common.Helpers;

namespace Jalnora.Elderen.Common.Resolvers
{
	public class IntegratedSecurityWebLoginValidResolver : IntegratedSecurityPublicObjectValidResolver
	{
		protected override string PropertyName
		{
			get
			{
				return "IntegratedSecurityLoginWeb";
			}
		}
	}
	public class IntegratedSecuritySDLoginValidResolver : IntegratedSecurityPublicObjectValidResolver
	{
		protected override string PropertyName
		{
			get
			{
				return "IntegratedSecurityLoginSD";
			}
		}
	}
	public class IntegratedSecurityWebNotAuthorizedValidResolver : IntegratedSecurityPublicObjectValidResolver
	{
		protected override string PropertyName
		{
			get
			{
				return "IntegratedSecurityNotAuthorizedWeb";
			}
		}
	}
	public class IntegratedSecuritySDNotAuhorizedValidResolver : IntegratedSecurityPublicObjectValidResolver
	{
		protected override string PropertyName
		{
			get
			{
				return "IntegratedSecurityNotAuthorizedSD";
			}
		}
	}
	/// <summary>
	/// Its name lacks the ValidResolver suffix, but it overrides PropertyName the same way as its
	/// siblings.
	/// </summary>
	public class IntegratedSecuritySDChangePasswordObject : IntegratedSecurityPublicObjectValidResolver
	{
		protected override string PropertyName
		{
			get
			{
				return "IntegratedSecurityChangePasswordObjectSD";
			}
		}
	}
	public class IntegratedSecuritySDCompleteUserDataObject : IntegratedSecurityPublicObjectValidResolver
	{
		protected override string PropertyName
		{
			get
			{
				return "IntegratedSecurityCompleteUserDataObjectSD";
			}
		}
	}
	public class IntegratedSecurityPermissionPrefixValidResolver : IValidResolver, IResolver
	{
		/// <summary>
		/// A value passes only when it is a string that Udm.Framework.Entity.ValidateStandardName
		/// accepts; non-string values, null included, fail before that call is made.
		/// </summary>
		public bool IsValid(IPropertyBag propertyBag, object value)
		{
			return value is string && Udm.Framework.Entity.ValidateStandardName((string)value);
		}

		public string[] GetDependencies()
		{
			// Returns null instead of an empty array, so no dependency names are given.
			return null;
		}
	}
}
