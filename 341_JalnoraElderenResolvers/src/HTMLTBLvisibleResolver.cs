/*
 * Gives the table's visible property a default of true. It limits where the property applies using
 * the context's user mode and the bag's idIsSDControl value, which it declares as its dependency.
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
	internal sealed class HTMLTBLvisibleResolver : HTMLTBLResourceResolverBase, IDefaultResolver, IApplyResolver
	{
		/// <summary>
		/// Names idIsSDControl, the only bag property that IsApplicable reads.
		/// </summary>
		private static string[] m_dependencies = new string[] { "idIsSDControl" };
		#region IDefaultResolver
		public bool GetDefaultValue(IPropertyBag propertyBag, out object value) { value = true; return true; }
		#endregion

		#region IApplyResolver
		public bool IsApplicable(IPropertyBag propertyBag)
		{
			// Always applicable in Design mode. In Runtime mode it applies only when idIsSDControl
			// is true, so Runtime with idIsSDControl false gives false.
			if (TypedCompareFromContext(propertyBag, "UserMode", (int) UserModeEnum.Design) == 0 || (TypedCompare(propertyBag, "idIsSDControl", true) == 0 && TypedCompareFromContext(propertyBag, "UserMode", (int) UserModeEnum.Runtime) == 0))
				return true;

			return false;
		}
		#endregion

		public override string[] GetDependencies ()
		{
			return m_dependencies;
		}
	}

	#endregion
}
