/*
 * Declares six resolvers that give fixed answers for attribute-editing properties. None of their
 * methods reads the property bag. Five of them report their property as always read-only and never
 * visible. The auto-defined-variable resolver is also hidden, but it supplies a default of false
 * instead of a read-only flag. Every GetDependencies here returns null, which fits because no
 * result depends on another property's value.
 */
using Jalnora.Common.Properties;
using Jalnora.Elderen.Common.Objects;
using Jalnora.Elderen.Common.Parts.WebForm;

namespace Jalnora.Elderen.Resolvers
{
	internal sealed class HTMLATTAttEditNameProtectedResolver : HTMLATTResourceResolverBase,  IReadOnlyResolver, IVisibleResolver
	{
		public bool IsReadOnly(IPropertyBag propertyBag)
		{
			return true;//Always ReadOnly
		}

		public bool IsVisible(IPropertyBag propertyBag)
		{
			return false;//Always not visible
		}

		public string[] GetDependencies() { return null; }
	}

	internal sealed class HTMLATTIsStandardVariableResolver : HTMLATTResourceResolverBase, IReadOnlyResolver, IVisibleResolver
	{
		public bool IsReadOnly(IPropertyBag propertyBag)
		{
			return true;//Always ReadOnly
		}

		public bool IsVisible(IPropertyBag propertyBag)
		{
			return false;//Always not visible
		}

		public string[] GetDependencies() { return null; }
    }

	/// <summary>
	/// Unlike its siblings, it implements IDefaultResolver rather than IReadOnlyResolver, so it
	/// contributes a starting value instead of locking the field.
	/// </summary>
	internal sealed class HTMLATTidIsAutoDefinedVariableResolver : HTMLATTResourceResolverBase, IDefaultResolver, IVisibleResolver
	{
		public bool GetDefaultValue(IPropertyBag propertyBag, out object value)
		{
			// The default is always false, and the method returns true for any bag, because
			// nothing in it is read.
			value = false;
			return true;
		} 

		public bool IsVisible(IPropertyBag propertyBag)
		{
			return false;//Always not visible
		}

		public string[] GetDependencies()
		{
			return null;
		}
	}

	internal sealed class HTMLATTAttEditDisableArraysResolver : HTMLATTResourceResolverBase, IReadOnlyResolver, IVisibleResolver
	{
		public bool IsReadOnly(IPropertyBag propertyBag)
		{
			return true;//Always ReadOnly
		}

		public bool IsVisible(IPropertyBag propertyBag)
		{
			return false;//Always not visible
		}

		public string[] GetDependencies() { return null; }
    }

	internal sealed class HTMLATTAttEditNewVariableResolver : HTMLATTResourceResolverBase, IReadOnlyResolver, IVisibleResolver
	{
		public bool IsReadOnly(IPropertyBag propertyBag)
		{
			return true;//Always ReadOnly
		}

		public bool IsVisible(IPropertyBag propertyBag)
		{
			return false;//Always not visible
		}

		public string[] GetDependencies() { return null; }
	}

    internal sealed class HTMLATTAttEditDontAssignResolver : HTMLATTResourceResolverBase, IReadOnlyResolver, IVisibleResolver
	{
		public bool IsReadOnly(IPropertyBag propertyBag)
		{
			return true;//Always ReadOnly
		}

		public bool IsVisible(IPropertyBag propertyBag)
		{
			return false;//Always not visible
		}

		public string[] GetDependencies() { return null; }
    }
}
