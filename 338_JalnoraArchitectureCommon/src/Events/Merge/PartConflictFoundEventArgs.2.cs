/*
 * Conflict event data for object parts, created with context KBObjectPart. It hides the base Base,
 * Left, Right and Result with part-typed versions. Each getter casts with as, so a stored value
 * that is not a KBObjectPart reads as null here while the base property still returns it.
 */
using Jalnora.Architecture.Common.Objects;

namespace Jalnora.Architecture.Common.Events.Merge
{
	public class PartConflictFoundEventArgs : ConflictFoundEventArgs
	{
		public PartConflictFoundEventArgs(KBObjectPart left, KBObjectPart right) 
			: base(left, right, ConflictContext.KBObjectPart)
		{

		}

		public PartConflictFoundEventArgs(KBObjectPart baseObj, KBObjectPart left, KBObjectPart right) 
			: base(baseObj, left, right, ConflictContext.KBObjectPart)
		{			
		}

		public new KBObjectPart Base
		{ 
			get { return base.Base as KBObjectPart; }
		}

		public new KBObjectPart Left
		{
			get { return base.Left as KBObjectPart; }
		}

		public new KBObjectPart Right
		{
			get { return base.Right as KBObjectPart; }
		}

		public new KBObjectPart Result
		{
			get { return base.Result as KBObjectPart; }
			set { base.Result = value; }
		}
	}
}
