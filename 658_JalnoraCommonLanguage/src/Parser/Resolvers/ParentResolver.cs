/*
 * Tells whether an item is a Domain expression, after stepping through at most two levels of PEM
 * targets; a non-PEM item is tested itself.
 */
using Jalnora.Architecture.Language;
using Jalnora.Architecture.Language.Parser.Objects;

namespace Jalnora.Common.Language.Parser.Resolvers
{
	/// <summary>
	/// Parent resolver.
	/// </summary>
	internal class ParentResolver
	{
		#region Public Methods
		public static bool ParentPEMIsEnumExpression(IParserObjectBase item)
		{
			IParserObjectBase parent = item;
			if (item is IParserObjectPEM)
			{
				parent = ((IParserObjectPEM)item).Target;
				if (parent is IParserObjectPEM)
				{
					// Only two levels are unwrapped, so a deeper chain tests the second target's
					// code.
					parent = ((IParserObjectPEM)parent).Target;
				}
			}

			return (parent.Code == ExpressionType.Domain);
		}
		#endregion
	}
}
