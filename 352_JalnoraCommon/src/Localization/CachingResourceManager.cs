/*
 * Resource manager that caches looked-up strings and objects per culture and name. A null culture
 * means the static CurrentUICulture, or else the thread's UI culture. On first load,
 * resizeFunction can resize icons to DefaultImageSize, and the cache drops them when
 * invalidateFunction reports them stale. Both hooks and the size are static and shared by every
 * instance. GetOriginalIcon goes back to the resources for an icon that has not been resized.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Globalization;
using System.Reflection;
using System.Resources;
using Resources = Jalnora.Common.Resources;

namespace Jalnora.Common.Localization
{
	public class CachingResourceManager : ResourceManager
	{
		public static CultureInfo CurrentUICulture { get; set; }

		public static Func<Icon, Icon> resizeFunction;
		public static Func<Icon, bool> invalidateFunction;

		private static Size m_defaultImageSize;

		public CachingResourceManager(string baseName, Assembly assembly) : base(baseName, assembly) { }

		public override object GetObject(string name, CultureInfo culture)
		{
			if (culture == null)
			{
				culture = CurrentUICulture ?? CultureInfo.CurrentUICulture;
			}

			object obj = m_ObjectCache.Get(name, culture);

			// A stale cached icon is dropped here, so the lookup below reloads it and overwrites
			// the cache entry.
			if (obj != null && obj is Icon && (invalidateFunction != null && invalidateFunction((Icon)obj)))
				obj = null;

			if (obj == null)
			{
				obj = base.GetObject(name, culture);

				// Null results are not cached, since Set rejects null, so a missing resource is
				// looked up again on every call.
				if (obj != null)
				{
					Icon icon = obj as Icon;
					// Only icons whose size differs from DefaultImageSize are resized. The loaded
					// icon is disposed afterwards, so resizeFunction must return a new icon rather
					// than its argument.
					if (icon != null && icon.Size != DefaultImageSize && resizeFunction != null)
					{
						obj = resizeFunction(icon);
						icon.Dispose();
					}

					m_ObjectCache.Set(name, culture, obj);
				}
			}

			return obj;
		}

		public Icon GetOriginalIcon(string name)
		{
			CultureInfo culture = CurrentUICulture ?? CultureInfo.CurrentUICulture;

			Icon result = m_ObjectCache.Get(name, culture) as Icon;

			if (result != null && invalidateFunction != null && invalidateFunction(result))
				result = null;

			// A cached icon not at DefaultImageSize is returned as is. Otherwise the resource is
			// read again. If that fresh copy also has the default size while a cached one exists,
			// the copy is disposed and the cached icon returned.
			if (result == null || result.Size == DefaultImageSize)
			{
				Icon icon = base.GetObject(name, culture) as Icon;
				if (icon != null)
				{
					if (icon.Size == DefaultImageSize && result != null)
					{
						icon.Dispose();
						return result;
					}

					// This icon comes straight from the resources and is not cached, so the caller
					// owns it.
					return icon;
				}
			}

			return result;
		}

		public static Size DefaultImageSize
		{
			get { return m_defaultImageSize; }
			set { m_defaultImageSize = value; }
		}

		public override string GetString(string name, CultureInfo culture)
		{
			if (culture == null)
			{
				culture = CurrentUICulture ?? CultureInfo.CurrentUICulture;
			}

			string s = m_StringCache.Get(name, culture);
			if (s == null)
			{
				s = base.GetString(name, culture);
				if (s != null)
				{
					m_StringCache.Set(name, culture, s);
				}
			}
			return s;
		}

		public override object GetObject(string name)
		{
			return GetObject(name, null);
		}
		public override string GetString(string name)
		{
			return GetString(name, null);
		}

		ResourceManagerDictionary<string> m_StringCache = new ResourceManagerDictionary<string>();
		/// <summary>
		/// Class used to keep an images cache
		/// </summary>
		ResourceManagerDictionary<object> m_ObjectCache = new ResourceManagerDictionary<object>();

		/// <summary>
		/// Two-level map from culture to name to value. One lock per instance guards both levels,
		/// and Get returns null for any missing entry.
		/// </summary>
		private class ResourceManagerDictionary<TData> where TData : class
		{
			private readonly Dictionary<CultureInfo, Dictionary<string, TData>> m_Cache = new Dictionary<CultureInfo, Dictionary<string, TData>>();
			private object m_Lock = new object();

			public TData Get(string name, CultureInfo culture)
			{
				if (name == null)
				{
					throw new ArgumentNullException("name");
				}
				if (culture == null)
				{
					throw new ArgumentNullException("culture");
				}

				lock (m_Lock)
				{
					Dictionary<string, TData> coll;
					TData data;

					if (m_Cache.TryGetValue(culture, out coll) && coll.TryGetValue(name, out data))
					{
						return data;
					}

					return null;
				}
			}

			public void Set(string name, CultureInfo culture, TData value)
			{
				if (name == null)
				{
					throw new ArgumentNullException("name");
				}
				if (culture == null)
				{
					throw new ArgumentNullException("culture");
				}
				if (value == null)
				{
					throw new ArgumentNullException("value");
				}

				lock (m_Lock)
				{
					Dictionary<string, TData> dic;
					if (!m_Cache.TryGetValue(culture, out dic))
					{
						dic = new Dictionary<string, TData>();
						m_Cache[culture] = dic;
					}
					dic[name] = value;
				}
			}
		}
	}
}
