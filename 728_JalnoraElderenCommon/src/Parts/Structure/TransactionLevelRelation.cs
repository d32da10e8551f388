using Jalnora.Elderen.Common.Objects;

namespace Jalnora.Elderen.Common.Parts.Structure
{
	/// <summary>
	/// One relation of a transaction level (ITransactionRelationsService.GetLevelRelations): the
	/// transaction and the level at its other end. A plain holder, like TransactionRelation.
	/// </summary>
	public class TransactionLevelRelation
	{
		public Transaction RelatedTransaction { get; set; }

		public TransactionLevel RelatedLevel { get; set; }
	}
}
