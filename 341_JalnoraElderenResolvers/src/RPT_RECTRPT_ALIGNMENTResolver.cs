/*
 * Resolves RPT_ALIGNMENT. The default is the string "TopLeft", and the property becomes read-only
 * when RPT_TEXT_MODE compares equal to true. Its visibility check consults the AttType context
 * value.
 */
using Jalnora.Common.Properties;
using Jalnora.Elderen.Common;

namespace Jalnora.Elderen.Resolvers
{
	internal sealed class RPT_RECTRPT_ALIGNMENTResolver :RPT_RECTResourceResolverBase, IDefaultResolver, IReadOnlyResolver, IVisibleResolver 
	{
#region IDefaultResolver Members

		public bool GetDefaultValue(IPropertyBag propertyBag, out object value)
		{
			value = "TopLeft";
			return true;
		}

#endregion
		
#region IReadOnlyResolver Members

		/// <summary>
		/// Read-only exactly when TypedCompare of RPT_TEXT_MODE against true returns 0. Any other
		/// result leaves the value editable.
		/// </summary>
		public bool IsReadOnly(IPropertyBag propertyBag)
		{
			if (TypedCompare(propertyBag, "RPT_TEXT_MODE", true) == 0)
			{
				return true;
			}
			else
			{
				return false;
			}
		}

#endregion

#region IVisibleResolver Members

		public bool IsVisible(IPropertyBag propertyBag)
		{
			if (TypedCompareFromContext(propertyBag, "AttType", (int)eDBMS_Type.VarChar) == 0)
			{
				return false;
			}
			else
			{

				TypedCompare(propertyBag, "RPT_TEXT_MODE", true);
				return false;
			}
		}

#endregion

#region IResolver Members

		/// <summary>
		/// A static array shared by every instance and returned by reference, so callers must not
		/// change it.
		/// </summary>
		private static readonly string[] m_dependencies = new string[] { "RPT_TEXT_MODE" };
		public string[] GetDependencies()
		{
			return m_dependencies;
		}

#endregion
	}
}
