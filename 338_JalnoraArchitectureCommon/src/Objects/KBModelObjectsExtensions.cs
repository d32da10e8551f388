using System;
using Jalnora.Udm.Framework;

namespace Jalnora.Architecture.Common.Objects
{
	public static class KBModelObjectsExtensions
	{
		/// <summary>
		/// Builds the EntityKey from a type GUID and a numeric id before looking it up.
		/// </summary>
		public static KBObject Get(this IKBModelObjects objects, Guid type, int id)
		{
            return objects.Get(new EntityKey(type, id));
		}

		public static KBObject GetVersion(this IKBModelObjects objects, EntityKey key, DateTime timestamp)
		{
			Entity obj = objects.GetEntityVersion(key, timestamp);		
			// A missing version gives null rather than an exception.
			return obj == null ? null : (KBObject) obj.InstanceObject;
		}

		public static Entity GetEntity(this IKBModelObjects objects, EntityKey key)
		{
            return objects.Get(key);
		}

		/// <summary>
		/// Falls back to the given key when no object is found; otherwise returns the stored
		/// object's key.
		/// </summary>
		public static EntityKey GetRootCompoundKey(this IKBModelObjects objects, EntityKey key)
		{
			KBObject obj = objects.Get(key);
			if (obj == null)
				return key;
			return obj.Key;
		}

		/// <summary>
		/// Exists means the lookup returns a non-null object.
		/// </summary>
		public static bool Exists(this IKBModelObjects objects, EntityKey key)
		{	
			return objects.Get(key) != null;				
		}
	}
}
