/*
 * Cache controls over a model's objects: clear every cache, drop or invalidate one object, or look
 * up an object by its entity key.
 */
namespace Jalnora.Architecture.Common.Objects
{
	public interface IKBModelObjectsCacheConfiguration
	{
		void ResetCaches();
		void RemoveFromCaches(KBObject obj);
		void Invalidate(KBObject obj);
		KBObject GetFromCache(Jalnora.Udm.Framework.EntityKey key);
	}
}
