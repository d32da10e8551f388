/*
 * Defines a hidden property with an empty-string default that applies only to character and binary
 * data types, decided from OBJ_DATATYPE, its one dependency.
 */
using System;
using Jalnora.Common.Properties;

namespace Jalnora.Elderen.Resolvers
{
	internal sealed class ATTDKL_MIME_TYPEResolver : ATTResourceResolverBase, IDefaultResolver, IResolver, IVisibleResolver, IApplyResolver
	{
		public bool GetDefaultValue(IPropertyBag propertyBag, out object value)
		{
			// An empty string rather than null, so the default is still a string value.
			value = String.Empty;
			return true;
		}

		public bool IsVisible(IPropertyBag propertyBag)
		{
			return false;
		}

		/// <summary>
		/// Four accepted types; for example DT_VARCHAR is applicable while DT_GUID falls through to
		/// false.
		/// </summary>
		public bool IsApplicable(IPropertyBag propertyBag)
		{
			if (this.TypedCompare(propertyBag, "OBJ_DATATYPE", "DT_CHARACTER") == 0 ||
				this.TypedCompare(propertyBag, "OBJ_DATATYPE", "DT_VARCHAR") == 0 ||
				this.TypedCompare(propertyBag, "OBJ_DATATYPE", "DT_LONGVARCHAR") == 0 ||
				this.TypedCompare(propertyBag, "OBJ_DATATYPE", "DT_BLOB") == 0)
				return true;

			return false;
		}
		static string[] m_dependencies = new string[] { "OBJ_DATATYPE" };
		public string[] GetDependencies()
		{
			return m_dependencies;
		}
	}
}
