/*
 * Holds a plain, mutable link between two transactions given as EntityKey values, plus a
 * RelationCardinality. The setters store any value without checks, so keeping the keys and the
 * kind consistent is up to callers.
 */
using Jalnora.Elderen.Common.Objects;
using Jalnora.Udm.Framework;

namespace Jalnora.Elderen.Common
{
	public class TransactionRelation
	{
		Jalnora.Udm.Framework.EntityKey fromTransaction;

		public Jalnora.Udm.Framework.EntityKey FromTransaction
		{
			get { return fromTransaction; }
			set { fromTransaction = value; }
		}
		Jalnora.Udm.Framework.EntityKey toTransaction;

		public Jalnora.Udm.Framework.EntityKey ToTransaction
		{
			get { return toTransaction; }
			set { toTransaction = value; }
		}
		RelationCardinality relationKind;

		public RelationCardinality RelationKind
		{
			get { return relationKind; }
			set { relationKind = value; }
		}
	}
}
