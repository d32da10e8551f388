/*
 * Holds a shared lock object and the names of two caches.
 */
using System;

class Cache
{
	public static Object ThreadLock = new Object();
	public static string CACHE_NAME_MANAGED = "gxio_managed_data";
	public static string CACHE_NAME_NATIVE = "gxio_unmanaged_data";
}
