/*
 * Operand parameter that adds nothing to its base class except rendering itself as the bare
 * parameter name.
 */
using Jalnora.Udm.Framework;
using Jalnora.Architecture.Common.Objects;
using Jalnora.Common.Helpers;
using Jalnora.Elderen.Common;
using Jalnora.Elderen.Common.Objects;

namespace Jalnora.Specifier.Helper
{
	public class ExpressionOperanParmSimple : ExpressionOperandParm
	{
		public ExpressionOperanParmSimple(int modelId, bool inLike, string parm, ExpressionType expType)
			: base(modelId, inLike, parm, expType) { }

		public override string ToString()
		{
			// A null ParmName renders as an empty string.
			return $"{this.ParmName}";
		}
	}
}
