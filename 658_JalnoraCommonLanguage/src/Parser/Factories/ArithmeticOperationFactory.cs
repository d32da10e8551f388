/*
 * Builds arithmetic-operation nodes for the parser. It makes plain ArithmeticOperation records and
 * BLArithmeticOperation wrappers, which can be empty, built around a given record, or built around
 * a record with a parent attached. Each overload that takes a record returns null when the record
 * is null.
 */
using Jalnora.Architecture.Language.Parser.Data;
using Jalnora.Architecture.Language.Parser.Objects;
using Jalnora.Architecture.Language.Parser.Factories;

namespace Jalnora.Common.Language.Parser.Factories
{
	internal class ArithmeticOperationFactory : IParserArithmeticOperationFactory
	{

		#region IParserArithmeticOperationFactory Members

		#region IParserArithmeticOperationDataFactory interface Members

		public ArithmeticOperation CreateArithmeticOperationData()
		{
			return new ArithmeticOperation();
		}

		#endregion

		#region IParserArithmeticOperationFactory interface Members

		/// <summary>
		/// The `as` cast turns any ObjectBase that is not an ArithmeticOperation into null, so a
		/// mismatched input returns null rather than throwing.
		/// </summary>
		public IParserArithmeticOperation CreateArithmeticOperationByData(ObjectBase ob)
		{
			return CreateArithmeticOperation(ob as ArithmeticOperation);
		}

		#endregion

		public IParserArithmeticOperation CreateArithmeticOperation()
		{
			return new Objects.BLArithmeticOperation();
		}

		public IParserArithmeticOperation CreateArithmeticOperation(ArithmeticOperation arithmeticoperation)
		{
			if (arithmeticoperation == null)
			{
				return null;
			}
			return new Objects.BLArithmeticOperation(arithmeticoperation);
		}

		public IParserArithmeticOperation CreateArithmeticOperation(ArithmeticOperation arithmeticoperation, IParserObjectBase goParent)
		{
			if (arithmeticoperation == null)
			{
				return null;
			}
			Objects.BLArithmeticOperation temp = new Objects.BLArithmeticOperation(arithmeticoperation);
			temp.Parent = goParent;
			return temp;
		}
		#endregion
	}
}
