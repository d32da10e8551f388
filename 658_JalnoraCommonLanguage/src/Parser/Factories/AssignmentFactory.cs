/*
 * Builds assignment nodes as Assignment records and BLAssignment wrappers, which can be empty,
 * built around a record, or built around a record with a parent set; a null record gives null.
 * Another overload assembles an assignment from target, operator and expression parts, each
 * converted through the shared FactoryManager.Factory.
 */
using Jalnora.Architecture.Language.Parser.Data;
using Jalnora.Architecture.Language.Parser.Factories;
using Jalnora.Architecture.Language.Parser.Objects;

namespace Jalnora.Common.Language.Parser.Factories
{
	internal class AssignmentFactory : IParserAssignmentFactory
	{
		#region IParserAssignmentFactory Members

		#region IParserAssignmentDataFactory interface Members

		public Assignment CreateAssignmentData()
		{
			return new Assignment();
		}

		#endregion

		#region IParserAssignmentFactory interface Members

		/// <summary>
		/// An argument that is not an Assignment becomes null through the `as` cast, so this
		/// returns null.
		/// </summary>
		public IParserAssignment CreateAssignmentByData(ObjectBase ob)
		{
			return CreateAssignment(ob as Assignment);
		}

		#endregion

		public IParserAssignment CreateAssignment()
		{
			return new Objects.BLAssignment();
		}

		public IParserAssignment CreateAssignment(Assignment assignment)
		{
			if (assignment == null)
			{
				return null;
			}
			return new Objects.BLAssignment(assignment);
		}

		public IParserAssignment CreateAssignment(Assignment assignment, IParserObjectBase goParent)
		{
			if (assignment == null)
			{
				return null;
			}
			Objects.BLAssignment temp = new Objects.BLAssignment(assignment);
			temp.Parent = goParent;
			return temp;
		}

		/// <summary>
		/// Unlike the record overloads, this one has no null check and sets no parent. Each of the
		/// three parts is passed to CreateObject as given.
		/// </summary>
		public IParserAssignment CreateAssignment(ObjectBase target, ObjectBase Oper, ObjectBase expression)
		{
			Objects.BLAssignment temp = new Objects.BLAssignment();
			temp.Target = FactoryManager.Factory.CreateObject(target);
			temp.OperatorSymbol = FactoryManager.Factory.CreateObject(Oper);
			temp.Expression = FactoryManager.Factory.CreateObject(expression);
			return temp;
		}

		#endregion
	}
}
