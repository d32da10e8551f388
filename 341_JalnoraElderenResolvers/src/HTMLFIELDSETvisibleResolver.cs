/*
 * Basic resolver for visible. It gives the default true and makes the property applicable in two
 * cases: Advanced user mode, or Basic mode for a control whose idIsSDControl is true.
 */
using Jalnora.Elderen.Common;
using Jalnora.Common.Framework.Commands;
using Jalnora.Common.Properties;

using Jalnora.Elderen.Common.Resolvers;
using Jalnora.Common.Framework;

namespace Jalnora.Elderen.Resolvers
{
	internal sealed class HTMLFIELDSETvisibleResolver : HTMLFIELDSETResourceResolverBase, IDefaultResolver, IResolver, IApplyResolver
	{
		#region IDefaultResolver Members

		public bool GetDefaultValue(IPropertyBag propertyBag, out object value)
		{
			value = true;
			return true;
		}

		#endregion

		/// <summary>
		/// Lists idIsSDControl, the one bag property IsApplicable reads through TypedCompare;
		/// UserMode comes from the context.
		/// </summary>
		private static string[] m_dependencies = new string[] { "idIsSDControl" };

		#region IApplyResolver Members

		public bool IsApplicable(IPropertyBag propertyBag)
		{
			// Example: UserMode Basic with idIsSDControl false fails both branches and returns
			// false. Setting idIsSDControl to true in Basic mode returns true.
			if (TypedCompareFromContext(propertyBag, "UserMode", (int)(PropertiesUserMode.Advanced)) == 0 ||
				(TypedCompare(propertyBag, "idIsSDControl", true) == 0 && TypedCompareFromContext(propertyBag, "UserMode", (int)(PropertiesUserMode.Basic)) == 0)
				)
				return true;

			return false;
		}

		/// <summary>
		/// Implements <see cref="IResolver.GetDependencies"/>.
		/// </summary>
		public string[] GetDependencies()
		{
			return m_dependencies;
		}


		#endregion
	}
}
