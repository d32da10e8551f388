/*
 * Matches KBObjectShape instances whose object key has a given type GUID and numeric id.
 * ModuleIdFilter, TransactionIdFilter and TableIdFilter fix the type, so callers pass only an id.
 */
using Nevron.Utility;
using Jalnora.Udm.Framework;
using Jalnora.Elderen.Common;
using Jalnora.Architecture.Common;

namespace Jalnora.Packages.Diagram.Shapes.Filters
{
    public class KbObjectIdFilter : NInstanceOfTypeFilter
	{
		private System.Guid kbObjectType;
		private int kbObjectId;

		public KbObjectIdFilter(EntityKey key) :
			this(key.Type, key.Id)
		{}

		public KbObjectIdFilter(System.Guid kbObjectType, int kbObjectId)
			: base(typeof(KBObjectShape))
		{
			this.kbObjectType = kbObjectType;
			this.kbObjectId = kbObjectId;
		}

		public override bool Filter(object obj)
		{
			if (!base.Filter(obj))
				return false;

			// The direct cast depends on base.Filter having passed first. The base was built with
			// KBObjectShape, so it rejects other objects before this line is reached.
			KBObjectShape shape = (KBObjectShape)obj;
			return (shape.Object.Key.Type == this.kbObjectType &&
					shape.Object.Key.Id == this.kbObjectId);
		}
    }

	public class ModuleIdFilter : KbObjectIdFilter
	{
		public ModuleIdFilter(int moduleId) : base(KBObjectClasses.Module, moduleId)
		{}
	}

	public class TransactionIdFilter : KbObjectIdFilter
	{
		public TransactionIdFilter(int transactionId) : base(ObjClass.Transaction, transactionId)
		{}
	}

	public class TableIdFilter : KbObjectIdFilter
	{
		public TableIdFilter(int tableId) : base(ObjClass.Table, tableId)
		{}
	}
}
