/*
 * Typed wrapper whose Instance casts to TKBObject, giving null on mismatch; the id constructor
 * looks up by the type's GUID.
 */
namespace Jalnora.Architecture.Common.Objects
{
	public class KBObjectWeakReference<TKBObject> : KBObjectWeakReference
		where TKBObject : KBObject
	{
		public KBObjectWeakReference(TKBObject kbObj)
			: base(kbObj)
		{
		}

		public KBObjectWeakReference(KBModel model, int id)
			: base(model.Objects.Get(typeof(TKBObject).GUID, id))
		{
		}

		public new TKBObject Instance
		{
			get { return base.Instance as TKBObject; }
		}
	}
}
