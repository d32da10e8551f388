/*
 * Limits the table's Internalname property to design mode. IsApplicable returns true only when the
 * context's UserMode compares equal to Design, and the resolver declares no dependencies.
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
	internal sealed class HTMLTBLInternalnameResolver : HTMLTBLResourceResolverBase, IApplyResolver
	{
		#region IApplyResolver
		public bool IsApplicable(IPropertyBag propertyBag)
		{
			// Any other mode, Runtime included, makes Internalname not applicable.
			if (TypedCompareFromContext(propertyBag, "UserMode", (int) UserModeEnum.Design) == 0)
				return true;

			return false;
		}
		#endregion

		public override string[] GetDependencies ()
		{
			return null;
		}
	}

	#endregion
}
