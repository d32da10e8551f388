/*
 * Resolvers for SDT item properties, each deciding read-only state or visibility from values in
 * the property bag, plus one value read from the context through CompareFromContext. A comparison
 * result of 0 counts as a match. Within each method every branch returns the same answer, so the
 * order of the if-blocks only changes which comparisons run, not the result. The m_dependencies
 * arrays do not match what is read exactly. ATTCUSTOMTYPE and Name are listed in places where they
 * are never read, and AttEditReadonly is read from the context without being listed.
 */
using System;
using Jalnora.Common.Properties;
using Jalnora.Architecture.Common.Resources;
using System.Resources;
using Jalnora.Elderen.Common;
using Jalnora.Elderen.Common.Objects;
using Jalnora.Common.Diagnostics;
using Jalnora.Architecture.Common.Objects;
using System.Reflection;
using Jalnora.Architecture.Common.Services;
using Jalnora.Architecture.Language.Services;
using Jalnora.Elderen.Common.CustomTypes;
using Jalnora.Elderen.Common.Resolvers;

namespace Jalnora.Elderen.Resolvers
{
	#region Resolvers SDTITEMResourceResolverBase

	/// <summary>
	/// Base class for all generated resolvers; it provides the resource manager for the user-friendly resource strings in the .resources file.
	/// </summary>
	internal class SDTITEMResourceResolverBase : ResolverBase, IResourceManagerResolver
	{
		/// <summary>
		/// Static and shared by all SDTITEM resolvers, separate from the field in
		/// SDTResourceResolverBase, although both use the same base name.
		/// </summary>
		private static ResourceManager m_ResourceManager;
		/// <summary>
		/// Created on the first call from the calling resolver's assembly and returned unchanged
		/// after that.
		/// </summary>
		public System.Resources.ResourceManager GetResourceManager()
		{
			if (m_ResourceManager == null)
			{
				m_ResourceManager = new System.Resources.ResourceManager("Jalnora.Elderen.Resolvers.Resources", this.GetType().Assembly);
			}
			return m_ResourceManager;
		}
	}
	#endregion

	#region Resolvers SDTITEMNameResolver

	internal sealed class SDTITEMNameResolver : SDTITEMResourceResolverBase, IReadOnlyResolver, IValidResolver
	{
		private static string[] m_dependencies = { "AttEditNameProtected", "IsStandardVariable" };

		/// <summary>
		/// Name is read-only when AttEditNameProtected is true, when the context's AttEditReadonly
		/// compares equal to "-1", or when IsStandardVariable is true. Only when all three tests
		/// fail is it editable.
		/// </summary>
		public bool IsReadOnly(IPropertyBag propertyBag)
		{
			// BasicResolverTemplate\ReadOnlyBaseCodeAssign.vm
			if (TypedCompare(propertyBag, "AttEditNameProtected", true) == 0)
			{
				return true;
			}
			// BasicResolverTemplate\ReadOnlyBaseCodeAssign.vm
			if (CompareFromContext(propertyBag, "AttEditReadonly", "-1") == 0)
			{
				return true;
			}
			// BasicResolverTemplate\ReadOnlyBaseCodeAssign.vm
			if (TypedCompare(propertyBag, "IsStandardVariable", true) == 0)
			{
				return true;
			}
			return false;
		}

		/// <summary>
		/// Same rule as SDTNameResolver.IsValid: a value equal to null, and then one equal to the
		/// empty string, is rejected.
		/// </summary>
		public bool IsValid(IPropertyBag propertyBag, object value)
		{
			// BasicResolverTemplate\ReadOnlyBaseCode.vm
			if (Compare(propertyBag, value, null) == 0)
			{
				return false;
			}
			// BasicResolverTemplate\ReadOnlyBaseCode.vm
			if (TypedCompare(propertyBag, value, "") == 0)
			{
				return false;
			}
			return true;
		}

		public string[] GetDependencies()
		{
			return m_dependencies;
		}
	}
	#endregion

	#region Resolvers SDTITEMDescriptionResolver

	internal sealed class SDTITEMDescriptionResolver : SDTITEMResourceResolverBase, IReadOnlyResolver
	{
		/// <summary>
		/// Name is listed although IsReadOnly never reads it.
		/// </summary>
		private static string[] m_dependencies = { "Name", "IsStandardVariable" };

		/// <summary>
		/// Unlike Name, ignores AttEditNameProtected: only the context's AttEditReadonly and
		/// IsStandardVariable lock Description.
		/// </summary>
		public bool IsReadOnly(IPropertyBag propertyBag)
		{
			// BasicResolverTemplate\ReadOnlyBaseCodeAssign.vm
			if (CompareFromContext(propertyBag, "AttEditReadonly", "-1") == 0)
			{
				return true;
			}
			// BasicResolverTemplate\ReadOnlyBaseCodeAssign.vm
			if (TypedCompare(propertyBag, "IsStandardVariable", true) == 0)
			{
				return true;
			}
			return false;
		}

		public string[] GetDependencies()
		{
			return m_dependencies;
		}
	}
	#endregion

	#region Resolvers SDTITEMHORIZONTAL_DESCRIPTIONResolver

	internal sealed class SDTITEMHORIZONTAL_DESCRIPTIONResolver : SDTITEMResourceResolverBase, IReadOnlyResolver, IVisibleResolver
	{
		private static string[] m_dependencies = { "Description", "IS_DESIGN", "OBJ_TYPE", "OBJ_DATATYPE", "IsStandardVariable" };

		/// <summary>
		/// Read-only when IS_DESIGN compares equal to false, so the text is editable only when
		/// IS_DESIGN does not.
		/// </summary>
		public bool IsReadOnly(IPropertyBag propertyBag)
		{
			// BasicResolverTemplate\ReadOnlyBaseCodeAssign.vm
			if (TypedCompare(propertyBag, "IS_DESIGN", false) == 0)
			{
				return true;
			}
			return false;
		}
		/// <summary>
		/// Hidden for OBJ_TYPE id_OTYPE_VAR, id_OTYPE_DOM and id_OTYPE_SDT, for OBJ_DATATYPE
		/// DT_BLOB, and for standard variables; visible otherwise.
		/// </summary>
		public bool IsVisible(IPropertyBag propertyBag)
		{
			// BasicResolverTemplate\VisibleBaseCode.vm
			if (TypedCompare(propertyBag, "OBJ_TYPE", "id_OTYPE_VAR") == 0)
			{
				return false;
			}
			// BasicResolverTemplate\VisibleBaseCode.vm
			if (TypedCompare(propertyBag, "OBJ_TYPE", "id_OTYPE_DOM") == 0)
			{
				return false;
			}
			// BasicResolverTemplate\VisibleBaseCode.vm
			if (TypedCompare(propertyBag, "OBJ_TYPE", "id_OTYPE_SDT") == 0)
			{
				return false;
			}
			// BasicResolverTemplate\VisibleBaseCode.vm
			if (TypedCompare(propertyBag, "OBJ_DATATYPE", "DT_BLOB") == 0)
			{
				return false;
			}
			// BasicResolverTemplate\VisibleBaseCode.vm
			if (TypedCompare(propertyBag, "IsStandardVariable", true) == 0)
			{
				return false;
			}
			return true;
		}

		public string[] GetDependencies()
		{
			return m_dependencies;
		}
	}
	#endregion

	#region Resolvers SDTITEMVERTICAL_DESCRIPTIONResolver

	internal sealed class SDTITEMVERTICAL_DESCRIPTIONResolver : SDTITEMResourceResolverBase, IReadOnlyResolver, IVisibleResolver
	{
		private static string[] m_dependencies = { "Description", "OBJ_DATATYPE", "OBJ_TYPE", "IsStandardVariable", "IS_DESIGN" };

		public bool IsReadOnly(IPropertyBag propertyBag)
		{
			// BasicResolverTemplate\ReadOnlyBaseCodeAssign.vm
			if (TypedCompare(propertyBag, "IS_DESIGN", false) == 0)
			{
				return true;
			}
			return false;
		}
		/// <summary>
		/// Has no id_OTYPE_VAR test, so when OBJ_TYPE is id_OTYPE_VAR and no other test matches,
		/// the vertical description stays visible while the horizontal one is hidden.
		/// </summary>
		public bool IsVisible(IPropertyBag propertyBag)
		{
			// BasicResolverTemplate\VisibleBaseCode.vm
			if (TypedCompare(propertyBag, "OBJ_DATATYPE", "DT_BLOB") == 0)
			{
				return false;
			}
			// BasicResolverTemplate\VisibleBaseCode.vm
			if (TypedCompare(propertyBag, "OBJ_TYPE", "id_OTYPE_DOM") == 0)
			{
				return false;
			}
			// BasicResolverTemplate\VisibleBaseCode.vm
			if (TypedCompare(propertyBag, "OBJ_TYPE", "id_OTYPE_SDT") == 0)
			{
				return false;
			}
			// BasicResolverTemplate\VisibleBaseCode.vm
			if (TypedCompare(propertyBag, "IsStandardVariable", true) == 0)
			{
				return false;
			}
			return true;
		}

		public string[] GetDependencies()
		{
			return m_dependencies;
		}
	}
	#endregion

	#region Resolvers SDTITEMContextualTitleResolver

	/// <summary>
	/// Hidden for the same three OBJ_TYPE values as the horizontal description, with no data-type
	/// or standard-variable test.
	/// </summary>
	internal sealed class SDTITEMContextualTitleResolver : SDTITEMResourceResolverBase, IVisibleResolver
	{
		private static string[] m_dependencies = { "OBJ_TYPE" };

		public bool IsVisible(IPropertyBag propertyBag)
		{
			// BasicResolverTemplate\VisibleBaseCode.vm
			if (TypedCompare(propertyBag, "OBJ_TYPE", "id_OTYPE_VAR") == 0)
			{
				return false;
			}
			// BasicResolverTemplate\VisibleBaseCode.vm
			if (TypedCompare(propertyBag, "OBJ_TYPE", "id_OTYPE_DOM") == 0)
			{
				return false;
			}
			// BasicResolverTemplate\VisibleBaseCode.vm
			if (TypedCompare(propertyBag, "OBJ_TYPE", "id_OTYPE_SDT") == 0)
			{
				return false;
			}
			return true;
		}

		public string[] GetDependencies()
		{
			return m_dependencies;
		}
	}
	#endregion

	#region Resolvers SDTITEMExternalNameResolver

	internal sealed class SDTITEMExternalNameResolver : SDTITEMResourceResolverBase, IVisibleResolver
	{
		private static string[] m_dependencies = { "ATTCUSTOMTYPE", "OBJ_TYPE", "Type", "AttCollection" };

		/// <summary>
		/// Visible only when all three hold: OBJ_TYPE is not id_OTYPE_SDT, Type equals one of the
		/// ten listed codes, and AttCollection does not compare equal to false.
		/// </summary>
		public bool IsVisible(IPropertyBag propertyBag)
		{
			// BasicResolverTemplate\VisibleBaseCode.vm
			if (TypedCompare(propertyBag, "OBJ_TYPE", "id_OTYPE_SDT") == 0)
			{
				return false;
			}
			// Type is checked with Compare against strings, and the block hides the property only
			// when every comparison is non-zero. Example: Type "4" matches the first test, so the
			// chain stops and the AttCollection check decides; a code outside the list, such as
			// "3", hides the property.
			if ((Compare(propertyBag, "Type", "4") != 0)
				&& (Compare(propertyBag, "Type", "5") != 0)
				&& (Compare(propertyBag, "Type", "13") != 0)
				&& (Compare(propertyBag, "Type", "8") != 0)
				&& (Compare(propertyBag, "Type", "6") != 0)
				&& (Compare(propertyBag, "Type", "12") != 0)
				&& (Compare(propertyBag, "Type", "14") != 0)
				&& (Compare(propertyBag, "Type", "7") != 0)
				&& (Compare(propertyBag, "Type", "15") != 0)
				&& (Compare(propertyBag, "Type", "254") != 0)
			)
			{
				return false;
			}
			// BasicResolverTemplate\VisibleBaseCode.vm
			if (TypedCompare(propertyBag, "AttCollection", false) == 0)
			{
				return false;
			}
			return true;
		}

		public string[] GetDependencies()
		{
			return m_dependencies;
		}
	}
	#endregion

	#region Resolvers SDTITEMExternalNamespaceResolver

	/// <summary>
	/// Applies the same three tests as SDTITEMExternalNameResolver. The code is duplicated, so a
	/// change to the Type codes in one must be repeated in the other.
	/// </summary>
	internal sealed class SDTITEMExternalNamespaceResolver : SDTITEMResourceResolverBase, IVisibleResolver
	{
		private static string[] m_dependencies = { "ATTCUSTOMTYPE", "OBJ_TYPE", "Type", "AttCollection" };

		public bool IsVisible(IPropertyBag propertyBag)
		{
			// BasicResolverTemplate\VisibleBaseCode.vm
			if (TypedCompare(propertyBag, "OBJ_TYPE", "id_OTYPE_SDT") == 0)
			{
				return false;
			}
			if ((Compare(propertyBag, "Type", "4") != 0)
				&& (Compare(propertyBag, "Type", "5") != 0)
				&& (Compare(propertyBag, "Type", "13") != 0)
				&& (Compare(propertyBag, "Type", "8") != 0)
				&& (Compare(propertyBag, "Type", "6") != 0)
				&& (Compare(propertyBag, "Type", "12") != 0)
				&& (Compare(propertyBag, "Type", "14") != 0)
				&& (Compare(propertyBag, "Type", "7") != 0)
				&& (Compare(propertyBag, "Type", "15") != 0)
				&& (Compare(propertyBag, "Type", "254") != 0)
			)
			{
				return false;
			}
			// BasicResolverTemplate\VisibleBaseCode.vm
			if (TypedCompare(propertyBag, "AttCollection", false) == 0)
			{
				return false;
			}
			return true;
		}

		public string[] GetDependencies()
		{
			return m_dependencies;
		}
	}
	#endregion
}
