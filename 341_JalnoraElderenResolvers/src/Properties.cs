/*
 * Property resolvers decide, for each external-object property, whether it applies to the object
 * being edited, and for some also whether it is shown, what its default is and which fixed choices
 * it offers. Each sealed class derives from EXOMETHResourceResolverBase and implements
 * IApplyResolver, adding IVisibleResolver, IDefaultResolver or IValuesResolver only where that
 * property needs them. Applicability rests on TypedCompare, which is treated as a match when it
 * returns 0, run against the "ExoTypeRef" property; many resolvers also use
 * TypedCompareFromContext against "ExoType". GetDependencies names the properties those checks
 * read, so a change to any of them can prompt the resolver to be asked again.
 */
using Jalnora.Common.Properties;

using Jalnora.Elderen.Common.Types;

namespace Jalnora.Elderen.Resolvers
{
	#region Resolvers

	#region ExternalObject
	#region ExoMethod
	#region @ExoMethodRequestNamespace
	/// <summary>
	/// Applies only when ExoTypeRef compares equal to KBObjectType.ExternalObject; for any other
	/// type this property does not apply.
	/// </summary>
	sealed class EXOMETHExoMethodRequestNamespaceResolver : EXOMETHResourceResolverBase, IApplyResolver
	{
		/// <summary>
		/// Lists the properties that IsApplicable reads; it must change whenever the checks below
		/// start reading another property.
		/// </summary>
		static string[] m_dependencies = new string[] { "ExoTypeRef" };
		public bool IsApplicable(IPropertyBag propertyBag)
		{ return TypedCompare(propertyBag, "ExoTypeRef", KBObjectType.ExternalObject) == 0; }
		/// <summary>
		/// Returns the same static array on every call rather than a fresh copy.
		/// </summary>
		public string[] GetDependencies()
		{ return m_dependencies; }
	}
	#endregion

	#region @ExoMethodResponseElementName
	/// <summary>
	/// Uses the same single ExternalObject test and dependency as the request-namespace resolver.
	/// </summary>
	sealed class EXOMETHExoMethodResponseElementNameResolver : EXOMETHResourceResolverBase, IApplyResolver
	{
		static string[] m_dependencies = new string[] { "ExoTypeRef" };
		public bool IsApplicable(IPropertyBag propertyBag)
		{ return TypedCompare(propertyBag, "ExoTypeRef", KBObjectType.ExternalObject) == 0; }
		public string[] GetDependencies()
		{ return m_dependencies; }
	}
	#endregion

	#region @ExoMethodResponseNamespace
	/// <summary>
	/// Uses the same ExternalObject test as the two resolvers above it.
	/// </summary>
	sealed class EXOMETHExoMethodResponseNamespaceResolver : EXOMETHResourceResolverBase, IApplyResolver
	{
		static string[] m_dependencies = new string[] { "ExoTypeRef" };
		public bool IsApplicable(IPropertyBag propertyBag)
		{ return TypedCompare(propertyBag, "ExoTypeRef", KBObjectType.ExternalObject) == 0; }
		public string[] GetDependencies()
		{ return m_dependencies; }
	}
	#endregion

	#region @ExoMethodExternalName
	/// <summary>
	/// Unlike the resolvers above, this one applies to exo types rather than to ExternalObject.
	/// </summary>
	sealed class EXOMETHExoMethodExternalNameResolver : EXOMETHResourceResolverBase, IApplyResolver
	{
		static string[] m_dependencies = new string[] { "ExoTypeRef" };
		public bool IsApplicable(IPropertyBag propertyBag)
		{
			// Any single match returns true. ExoTypeObject is tested only against ExoTypeRef,
			// while ExoTypeService and ExoTypeMethod are also accepted from the context's ExoType.
			// For example, an ExoTypeRef with no match but a context ExoType of ExoTypeService
			// still applies.
			if (TypedCompare(propertyBag, "ExoTypeRef", KBObjectType.ExoTypeObject) == 0 ||
				TypedCompare(propertyBag, "ExoTypeRef", KBObjectType.ExoTypeService) == 0 || TypedCompareFromContext(propertyBag, "ExoType", KBObjectType.ExoTypeService) == 0 ||
				TypedCompare(propertyBag, "ExoTypeRef", KBObjectType.ExoTypeMethod) == 0 || TypedCompareFromContext(propertyBag, "ExoType", KBObjectType.ExoTypeMethod) == 0)
				return true;
			// Reached only when none of the five comparisons matched.
			return false;
		}
		public string[] GetDependencies()
		{ return m_dependencies; }
	}
	#endregion

	#region @ExoMethodIsFactory
	/// <summary>
	/// Visibility and applicability differ here: both EXOMETH and ExoTypeMethod make the property
	/// apply, but only ExoTypeMethod makes it visible.
	/// </summary>
	sealed class EXOMETHExoMethodIsFactoryResolver : EXOMETHResourceResolverBase, IVisibleResolver, IApplyResolver
	{
		static string[] m_dependencies = new string[] { "ExoTypeRef" };
		/// <summary>
		/// With ExoTypeRef set to EXOMETH, this returns false even though IsApplicable returns
		/// true, so the property applies but stays hidden.
		/// </summary>
		public bool IsVisible(IPropertyBag propertyBag)
		{ return TypedCompare(propertyBag, "ExoTypeRef", KBObjectType.ExoTypeMethod) == 0; }
		/// <summary>
		/// Checks ExoTypeRef only; the context ExoType is not consulted.
		/// </summary>
		public bool IsApplicable(IPropertyBag propertyBag)
		{ return TypedCompare(propertyBag, "ExoTypeRef", KBObjectType.EXOMETH) == 0 || TypedCompare(propertyBag, "ExoTypeRef", KBObjectType.ExoTypeMethod) == 0; }
		public string[] GetDependencies()
		{ return m_dependencies; }
	}
	#endregion

	#region @ExoMethodIsStatic
	/// <summary>
	/// Applies to the same two types as the factory flag, EXOMETH or ExoTypeMethod read from
	/// ExoTypeRef, but it has no visibility rule.
	/// </summary>
	sealed class EXOMETHExoMethodIsStaticResolver : EXOMETHResourceResolverBase, IApplyResolver
	{
		static string[] m_dependencies = new string[] { "ExoTypeRef" };
		public bool IsApplicable(IPropertyBag propertyBag)
		{ return TypedCompare(propertyBag, "ExoTypeRef", KBObjectType.EXOMETH) == 0 || TypedCompare(propertyBag, "ExoTypeRef", KBObjectType.ExoTypeMethod) == 0; }
		public string[] GetDependencies()
		{ return m_dependencies; }
	}
	#endregion

	#region @ExoExternalMember
	/// <summary>
	/// A single-choice property that says how the external member is reached, with a fixed list, a
	/// fixed default and the same two-type applicability as IsStatic.
	/// </summary>
	sealed class EXOMETHExoExternalMemberResolver : EXOMETHResourceResolverBase, IValuesResolver, IDefaultResolver, IApplyResolver
	{
		/// <summary>
		/// Each ValuesItem pairs a stored value id with its display name; GetValue and GetName both
		/// look pairs up in this table.
		/// </summary>
		static ValuesItem[] m_values = { new ValuesItem("idExoExternalMemberDefault", "Default"), new ValuesItem("idExoExternalMemberStatic", "Static"), new ValuesItem("idExoExternalMemberInstance", "Instance") };
		static string[] m_dependencies = new string[] { "ExoTypeRef" };
		/// <summary>
		/// Always supplies the Default id and returns true, whatever the property bag holds.
		/// </summary>
		public bool GetDefaultValue(IPropertyBag propertyBag, out object value)
		{
			value = "idExoExternalMemberDefault";
			return true;
		}
		public bool IsApplicable(IPropertyBag propertyBag)
		{ return TypedCompare(propertyBag, "ExoTypeRef", KBObjectType.EXOMETH) == 0 || TypedCompare(propertyBag, "ExoTypeRef", KBObjectType.ExoTypeMethod) == 0; }
		/// <summary>
		/// The list is fixed and ignores the bag, so every object sees the same three choices.
		/// </summary>
		public System.Collections.Generic.IEnumerable<ValuesItem> GetValues(IPropertyBag propertyBag)
		{ return m_values; }
		/// <summary>
		/// Maps a stored name back to its value through the base-class helper on m_values; how
		/// unknown names are handled is up to that helper.
		/// </summary>
		public object GetValueFromName(string name)
		{ return GetValue(m_values, name); }
		public string GetNameFromValue(object value)
		{ return GetName(m_values, value); }
		/// <summary>
		/// False means exactly one of the three values can be chosen at a time.
		/// </summary>
		public bool GetNonExclusiveValuesSupported()
		{ return false; }
		public string[] GetDependencies()
		{ return m_dependencies; }
	}
	#endregion
	#endregion

	#region ExoName
	#region ExternalObject
	#region ExoNameCSHARP
	/// <summary>
	/// Applies when either ExoTypeRef or the context's ExoType is EXOMETH or ExoTypeMethod. The
	/// same four-way check appears in the C#, .NET Core, Java and throws resolvers below.
	/// </summary>
	sealed class EXOMETHExoNameCSHARPResolver : EXOMETHResourceResolverBase, IApplyResolver
	{
		static string[] m_dependencies = new string[] { "ExoTypeRef" };
		public bool IsApplicable(IPropertyBag propertyBag)
		{
			// The four tests are joined with &&, so this returns false only when all four differ.
			// If ExoTypeRef is ExternalObject but the context ExoType is ExoTypeMethod, the last
			// test returns 0, the condition fails, and the resolver reports true.
			if (TypedCompare(propertyBag, "ExoTypeRef", KBObjectType.EXOMETH) != 0 && TypedCompareFromContext(propertyBag, "ExoType", KBObjectType.EXOMETH) != 0 &&
				TypedCompare(propertyBag, "ExoTypeRef", KBObjectType.ExoTypeMethod) != 0 && TypedCompareFromContext(propertyBag, "ExoType", KBObjectType.ExoTypeMethod) != 0)
				return false;
			return true;
		}
		public string[] GetDependencies()
		{ return m_dependencies; }
	}
	#endregion

	#region ExoItemExtTypeCSHARP
	/// <summary>
	/// Uses the same four-way EXOMETH or ExoTypeMethod test as the C# name resolver.
	/// </summary>
	sealed class EXOMETHExoItemExtTypeCSHARPResolver : EXOMETHResourceResolverBase, IApplyResolver
	{
		static string[] m_dependencies = new string[] { "ExoTypeRef" };
		public bool IsApplicable(IPropertyBag propertyBag)
		{
			if (TypedCompare(propertyBag, "ExoTypeRef", KBObjectType.EXOMETH) != 0 && TypedCompareFromContext(propertyBag, "ExoType", KBObjectType.EXOMETH) != 0 &&
				TypedCompare(propertyBag, "ExoTypeRef", KBObjectType.ExoTypeMethod) != 0 && TypedCompareFromContext(propertyBag, "ExoType", KBObjectType.ExoTypeMethod) != 0)
				return false;
			return true;
		}
		public string[] GetDependencies()
		{ return m_dependencies; }
	}
	#endregion

	#region ExoNameNETCORE
	/// <summary>
	/// Has the same applicability as the C# resolvers; only the property it serves differs.
	/// </summary>
	sealed class EXOMETHExoNameNETCOREResolver : EXOMETHResourceResolverBase, IApplyResolver
	{
		static string[] m_dependencies = new string[] { "ExoTypeRef" };
		public bool IsApplicable(IPropertyBag propertyBag)
		{
			if (TypedCompare(propertyBag, "ExoTypeRef", KBObjectType.EXOMETH) != 0 && TypedCompareFromContext(propertyBag, "ExoType", KBObjectType.EXOMETH) != 0 &&
				TypedCompare(propertyBag, "ExoTypeRef", KBObjectType.ExoTypeMethod) != 0 && TypedCompareFromContext(propertyBag, "ExoType", KBObjectType.ExoTypeMethod) != 0)
				return false;
			return true;
		}
		public string[] GetDependencies()
		{ return m_dependencies; }
	}
	#endregion

	#region ExoItemExtTypeNETCORE
	/// <summary>
	/// Uses the same four-way test as the other .NET Core and C# resolvers.
	/// </summary>
	sealed class EXOMETHExoItemExtTypeNETCOREResolver : EXOMETHResourceResolverBase, IApplyResolver
	{
		static string[] m_dependencies = new string[] { "ExoTypeRef" };
		public bool IsApplicable(IPropertyBag propertyBag)
		{
			if (TypedCompare(propertyBag, "ExoTypeRef", KBObjectType.EXOMETH) != 0 && TypedCompareFromContext(propertyBag, "ExoType", KBObjectType.EXOMETH) != 0 &&
				TypedCompare(propertyBag, "ExoTypeRef", KBObjectType.ExoTypeMethod) != 0 && TypedCompareFromContext(propertyBag, "ExoType", KBObjectType.ExoTypeMethod) != 0)
				return false;
			return true;
		}
		public string[] GetDependencies()
		{ return m_dependencies; }
	}
	#endregion

	#region ExoNameJAVA
	/// <summary>
	/// Uses the same four-way test.
	/// </summary>
	sealed class EXOMETHExoNameJAVAResolver : EXOMETHResourceResolverBase, IApplyResolver
	{
		static string[] m_dependencies = new string[] { "ExoTypeRef" };
		public bool IsApplicable(IPropertyBag propertyBag)
		{
			if (TypedCompare(propertyBag, "ExoTypeRef", KBObjectType.EXOMETH) != 0 && TypedCompareFromContext(propertyBag, "ExoType", KBObjectType.EXOMETH) != 0 &&
				TypedCompare(propertyBag, "ExoTypeRef", KBObjectType.ExoTypeMethod) != 0 && TypedCompareFromContext(propertyBag, "ExoType", KBObjectType.ExoTypeMethod) != 0)
				return false;
			return true;
		}
		public string[] GetDependencies()
		{ return m_dependencies; }
	}
	#endregion

	#region ExoItemExtTypeJAVA
	/// <summary>
	/// Uses the same four-way test as the Java name resolver.
	/// </summary>
	sealed class EXOMETHExoItemExtTypeJAVAResolver : EXOMETHResourceResolverBase, IApplyResolver
	{
		static string[] m_dependencies = new string[] { "ExoTypeRef" };
		public bool IsApplicable(IPropertyBag propertyBag)
		{
			if (TypedCompare(propertyBag, "ExoTypeRef", KBObjectType.EXOMETH) != 0 && TypedCompareFromContext(propertyBag, "ExoType", KBObjectType.EXOMETH) != 0 &&
				TypedCompare(propertyBag, "ExoTypeRef", KBObjectType.ExoTypeMethod) != 0 && TypedCompareFromContext(propertyBag, "ExoType", KBObjectType.ExoTypeMethod) != 0)
				return false;
			return true;
		}
		public string[] GetDependencies()
		{ return m_dependencies; }
	}
	#endregion

	#region @ExoMethodThrows
	/// <summary>
	/// A Yes/No choice with a default of "NO" that uses the same four-way applicability as the
	/// language-name resolvers above.
	/// </summary>
	sealed class EXOMETHExoMethodThrowsResolver : EXOMETHResourceResolverBase, IDefaultResolver, IApplyResolver, IValuesResolver
	{
		/// <summary>
		/// The stored values are the ids "NO" and "YES"; the names "No" and "Yes" are what
		/// GetValues exposes for display.
		/// </summary>
		static ValuesItem[] m_values = { new ValuesItem("NO", "No"), new ValuesItem("YES", "Yes") };
		static string[] m_dependencies = new string[] { "ExoTypeRef" };
		/// <summary>
		/// Always reports "NO" and returns true, so a new method starts with this option unset.
		/// </summary>
		public bool GetDefaultValue(IPropertyBag propertyBag, out object value)
		{
			value = "NO";
			return true;
		}
		public bool IsApplicable(IPropertyBag propertyBag)
		{
			// Returns false only when neither ExoTypeRef nor the context ExoType is EXOMETH or
			// ExoTypeMethod.
			if (TypedCompare(propertyBag, "ExoTypeRef", KBObjectType.EXOMETH) != 0 && TypedCompareFromContext(propertyBag, "ExoType", KBObjectType.EXOMETH) != 0 &&
				TypedCompare(propertyBag, "ExoTypeRef", KBObjectType.ExoTypeMethod) != 0 && TypedCompareFromContext(propertyBag, "ExoType", KBObjectType.ExoTypeMethod) != 0)
				return false;
			return true;
		}
		public System.Collections.Generic.IEnumerable<ValuesItem> GetValues(IPropertyBag propertyBag)
		{ return m_values; }
		public object GetValueFromName(string name)
		{ return GetValue(m_values, name); }
		public string GetNameFromValue(object value)
		{ return GetName(m_values, value); }
		/// <summary>
		/// Single selection: a value is either "NO" or "YES", never both.
		/// </summary>
		public bool GetNonExclusiveValuesSupported()
		{ return false; }
		public string[] GetDependencies()
		{ return m_dependencies; }
	}
	#endregion

	#region ExoNameRuby
	/// <summary>
	/// This group is narrower than the four-way group: only EXOMETH counts, read from ExoTypeRef or
	/// from the context's ExoType, and ExoTypeMethod does not make it apply. The Ruby, iOS, Android
	/// and JS resolvers below all share this rule.
	/// </summary>
	sealed class EXOMETHExoNameRubyResolver : EXOMETHResourceResolverBase, IApplyResolver
	{
		static string[] m_dependencies = new string[] { "ExoTypeRef" };
		public bool IsApplicable(IPropertyBag propertyBag)
		{
			// Both comparisons must differ for a false result. So if ExoTypeRef is ExoTypeMethod
			// and the context ExoType is also ExoTypeMethod, this returns false.
			if (TypedCompare(propertyBag, "ExoTypeRef", KBObjectType.EXOMETH) != 0 && TypedCompareFromContext(propertyBag, "ExoType", KBObjectType.EXOMETH) != 0)
				return false;
			return true;
		}
		public string[] GetDependencies()
		{ return m_dependencies; }
	}
	#endregion

	#region ExoItemExtTypeRuby
	/// <summary>
	/// Uses the same EXOMETH-only test as the Ruby name resolver.
	/// </summary>
	sealed class EXOMETHExoItemExtTypeRubyResolver : EXOMETHResourceResolverBase, IApplyResolver
	{
		static string[] m_dependencies = new string[] { "ExoTypeRef" };
		public bool IsApplicable(IPropertyBag propertyBag)
		{
			if (TypedCompare(propertyBag, "ExoTypeRef", KBObjectType.EXOMETH) != 0 && TypedCompareFromContext(propertyBag, "ExoType", KBObjectType.EXOMETH) != 0)
				return false;
			return true;
		}
		public string[] GetDependencies()
		{ return m_dependencies; }
	}
	#endregion

	#region ExoNameIOS
	/// <summary>
	/// Uses the same EXOMETH-only test as the Ruby resolvers.
	/// </summary>
	sealed class EXOMETHExoNameIOSResolver : EXOMETHResourceResolverBase, IApplyResolver
	{
		static string[] m_dependencies = new string[] { "ExoTypeRef" };
		public bool IsApplicable(IPropertyBag propertyBag)
		{
			if (TypedCompare(propertyBag, "ExoTypeRef", KBObjectType.EXOMETH) != 0 && TypedCompareFromContext(propertyBag, "ExoType", KBObjectType.EXOMETH) != 0)
				return false;
			return true;
		}
		public string[] GetDependencies()
		{ return m_dependencies; }
	}
	#endregion

	#region ExoItemExtTypeIOS
	/// <summary>
	/// Uses the same EXOMETH-only test.
	/// </summary>
	sealed class EXOMETHExoItemExtTypeIOSResolver : EXOMETHResourceResolverBase, IApplyResolver
	{
		static string[] m_dependencies = new string[] { "ExoTypeRef" };
		public bool IsApplicable(IPropertyBag propertyBag)
		{
			if (TypedCompare(propertyBag, "ExoTypeRef", KBObjectType.EXOMETH) != 0 && TypedCompareFromContext(propertyBag, "ExoType", KBObjectType.EXOMETH) != 0)
				return false;
			return true;
		}
		public string[] GetDependencies()
		{ return m_dependencies; }
	}
	#endregion

	#region ExoNameANDROID
	/// <summary>
	/// Uses the same EXOMETH-only test.
	/// </summary>
	sealed class EXOMETHExoNameANDROIDResolver : EXOMETHResourceResolverBase, IApplyResolver
	{
		static string[] m_dependencies = new string[] { "ExoTypeRef" };
		public bool IsApplicable(IPropertyBag propertyBag)
		{
			if (TypedCompare(propertyBag, "ExoTypeRef", KBObjectType.EXOMETH) != 0 && TypedCompareFromContext(propertyBag, "ExoType", KBObjectType.EXOMETH) != 0)
				return false;
			return true;
		}
		public string[] GetDependencies()
		{ return m_dependencies; }
	}
	#endregion

	#region ExoItemExtTypeANDROID
	/// <summary>
	/// Uses the same EXOMETH-only test.
	/// </summary>
	sealed class EXOMETHExoItemExtTypeANDROIDResolver : EXOMETHResourceResolverBase, IApplyResolver
	{
		static string[] m_dependencies = new string[] { "ExoTypeRef" };
		public bool IsApplicable(IPropertyBag propertyBag)
		{
			if (TypedCompare(propertyBag, "ExoTypeRef", KBObjectType.EXOMETH) != 0 && TypedCompareFromContext(propertyBag, "ExoType", KBObjectType.EXOMETH) != 0)
				return false;
			return true;
		}
		public string[] GetDependencies()
		{ return m_dependencies; }
	}
	#endregion

	#region ExoNameJS
	/// <summary>
	/// Uses the same EXOMETH-only test, as do the three JS module resolvers that follow.
	/// </summary>
	sealed class EXOMETHExoNameJSResolver : EXOMETHResourceResolverBase, IApplyResolver
	{
		static string[] m_dependencies = new string[] { "ExoTypeRef" };
		public bool IsApplicable(IPropertyBag propertyBag)
		{
			if (TypedCompare(propertyBag, "ExoTypeRef", KBObjectType.EXOMETH) != 0 && TypedCompareFromContext(propertyBag, "ExoType", KBObjectType.EXOMETH) != 0)
				return false;
			return true;
		}
		public string[] GetDependencies()
		{ return m_dependencies; }
	}
	#endregion

	#region ExoExtNameJSModule
	/// <summary>
	/// Uses the same EXOMETH-only test as the JS name resolver.
	/// </summary>
	sealed class EXOMETHExoExtNameJSModuleResolver : EXOMETHResourceResolverBase, IApplyResolver
	{
		static string[] m_dependencies = new string[] { "ExoTypeRef" };
		public bool IsApplicable(IPropertyBag propertyBag)
		{
			if (TypedCompare(propertyBag, "ExoTypeRef", KBObjectType.EXOMETH) != 0 && TypedCompareFromContext(propertyBag, "ExoType", KBObjectType.EXOMETH) != 0)
				return false;
			return true;
		}
		public string[] GetDependencies()
		{ return m_dependencies; }
	}
	#endregion

	#region ExoMemberJsModulePath
	/// <summary>
	/// Uses the same EXOMETH-only test.
	/// </summary>
	sealed class EXOMETHExoMemberJsModulePathResolver : EXOMETHResourceResolverBase, IApplyResolver
	{
		static string[] m_dependencies = new string[] { "ExoTypeRef" };
		public bool IsApplicable(IPropertyBag propertyBag)
		{
			if (TypedCompare(propertyBag, "ExoTypeRef", KBObjectType.EXOMETH) != 0 && TypedCompareFromContext(propertyBag, "ExoType", KBObjectType.EXOMETH) != 0)
				return false;
			return true;
		}
		public string[] GetDependencies()
		{ return m_dependencies; }
	}
	#endregion

	#region ExoAsyncJSModule
	/// <summary>
	/// Uses the same EXOMETH-only test.
	/// </summary>
	sealed class EXOMETHExoAsyncJSModuleResolver : EXOMETHResourceResolverBase, IApplyResolver
	{
		static string[] m_dependencies = new string[] { "ExoTypeRef" };
		public bool IsApplicable(IPropertyBag propertyBag)
		{
			if (TypedCompare(propertyBag, "ExoTypeRef", KBObjectType.EXOMETH) != 0 && TypedCompareFromContext(propertyBag, "ExoType", KBObjectType.EXOMETH) != 0)
				return false;
			return true;
		}
		public string[] GetDependencies()
		{ return m_dependencies; }
	}
	#endregion
	#endregion

	#region ExoMethod
	#region @ExoMethodReturnParmName
	/// <summary>
	/// Applies only to ExternalObject, read from ExoTypeRef.
	/// </summary>
	sealed class EXOMETHExoMethodReturnParmNameResolver : EXOMETHResourceResolverBase, IApplyResolver
	{
		static string[] m_dependencies = new string[] { "ExoTypeRef" };
		public bool IsApplicable(IPropertyBag propertyBag)
		{
			// Any type other than ExternalObject leaves the method here with false.
			if (TypedCompare(propertyBag, "ExoTypeRef", KBObjectType.ExternalObject) != 0)
				return false;
			// Reached only after the first test found a match, so for ExternalObject this is where
			// true comes from.
			if (TypedCompare(propertyBag, "ExoTypeRef", KBObjectType.ExternalObject) == 0)
				return true;
			return false;
		}
		public string[] GetDependencies()
		{ return m_dependencies; }
	}
	#endregion

	#region @ExoMethodReturnParmNamespace
	/// <summary>
	/// Has the same ExternalObject-only rule and the same two-step check as the return-parameter
	/// name resolver.
	/// </summary>
	sealed class EXOMETHExoMethodReturnParmNamespaceResolver : EXOMETHResourceResolverBase, IApplyResolver
	{
		static string[] m_dependencies = new string[] { "ExoTypeRef" };
		public bool IsApplicable(IPropertyBag propertyBag)
		{
			if (TypedCompare(propertyBag, "ExoTypeRef", KBObjectType.ExternalObject) != 0)
				return false;
			if (TypedCompare(propertyBag, "ExoTypeRef", KBObjectType.ExternalObject) == 0)
				return true;
			return false;
		}
		public string[] GetDependencies()
		{ return m_dependencies; }
	}
	#endregion

	#region ExoItemExtType
	/// <summary>
	/// Applies only when ExoTypeRef is ExternalObject; the context ExoType is not checked.
	/// </summary>
	sealed class EXOMETHExoItemExtTypeResolver : EXOMETHResourceResolverBase, IApplyResolver
	{
		static string[] m_dependencies = new string[] { "ExoTypeRef" };
		public bool IsApplicable(IPropertyBag propertyBag)
		{
			if (TypedCompare(propertyBag, "ExoTypeRef", KBObjectType.ExternalObject) != 0)
				return false;
			return true;
		}
		public string[] GetDependencies()
		{ return m_dependencies; }
	}
	#endregion

	#region Collection
	#region ExoItemWRAPPEDCOLLECTION
	/// <summary>
	/// A Wrapped/Sequence choice for collection items. Whether it applies depends on ExoTypeRef,
	/// and whether it shows depends on ExoItemIsCollection.
	/// </summary>
	sealed class EXOMETHExoItemWRAPPEDCOLLECTIONResolver : EXOMETHResourceResolverBase, IValuesResolver, IDefaultResolver, IVisibleResolver, IApplyResolver
	{
		/// <summary>
		/// The stored ids are the values; "Wrapped" and "Sequence" are their display names.
		/// </summary>
		static ValuesItem[] m_values = { new ValuesItem("idXmlCollectionWrapped", "Wrapped"), new ValuesItem("idXmlCollectionSequence", "Sequence") };
		/// <summary>
		/// ExoItemIsCollection is listed because IsVisible reads it. Without it, toggling the
		/// collection flag would not be a declared trigger for re-evaluating visibility.
		/// </summary>
		static string[] m_dependencies = new string[] { "ExoTypeRef", "ExoItemIsCollection" };
		public bool GetDefaultValue(IPropertyBag propertyBag, out object value)
		{
			// Defaults to the wrapped form even when the item is not a collection; the value then
			// applies but is hidden.
			value = "idXmlCollectionWrapped";
			return true;
		}
		public bool IsVisible(IPropertyBag propertyBag)
		{
			// Hidden only when ExoItemIsCollection compares equal to false; any other comparison
			// result leaves the property visible.
			if (TypedCompare(propertyBag, "ExoItemIsCollection", false) == 0)
				return false;
			return true;
		}
		public bool IsApplicable(IPropertyBag propertyBag)
		{
			// Applicability ignores the collection flag, so on an ExternalObject this property
			// applies whether or not it is shown.
			if (TypedCompare(propertyBag, "ExoTypeRef", KBObjectType.ExternalObject) != 0)
				return false;
			return true;
		}
		public System.Collections.Generic.IEnumerable<ValuesItem> GetValues(IPropertyBag propertyBag)
		{ return m_values; }
		public object GetValueFromName(string name)
		{ return GetValue(m_values, name); }
		public string GetNameFromValue(object value)
		{ return GetName(m_values, value); }
		public bool GetNonExclusiveValuesSupported()
		{ return false; }
		public string[] GetDependencies()
		{ return m_dependencies; }
	}
	#endregion

	#region ExoItemCOLLECTIONITEMNAME
	/// <summary>
	/// Shares the visibility and applicability rules of the wrapped-collection resolver, but offers
	/// no default or value list.
	/// </summary>
	sealed class EXOMETHExoItemCollectionItemNameResolver : EXOMETHResourceResolverBase, IApplyResolver, IVisibleResolver
	{
		/// <summary>
		/// Declares both the ExoTypeRef and ExoItemIsCollection dependencies for the same reasons
		/// as the resolver above.
		/// </summary>
		static string[] m_dependencies = new string[] { "ExoTypeRef", "ExoItemIsCollection" };
		public bool IsVisible(IPropertyBag propertyBag)
		{
			// As above, the property is hidden only when the collection flag compares equal to
			// false.
			if (TypedCompare(propertyBag, "ExoItemIsCollection", false) == 0)
				return false;
			return true;
		}
		public bool IsApplicable(IPropertyBag propertyBag)
		{
			// Applies on ExternalObject regardless of the collection flag.
			if (TypedCompare(propertyBag, "ExoTypeRef", KBObjectType.ExternalObject) != 0)
				return false;
			return true;
		}
		public string[] GetDependencies()
		{ return m_dependencies; }
	}
	#endregion
	#endregion
	#endregion
	#endregion
	#endregion
	#endregion

}
