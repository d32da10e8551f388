// Stand-in for GeneXus.Utils.GXBCLevelCollection<T> of GxClasses.dll, the runtime library of the
// generated programs: the lines of a business component's level, found by their key.
using System;
using GeneXus.Application;

namespace GeneXus.Utils
{
	public class GXBCLevelCollection<T> : GXBaseCollection<T>
	{
		public GXBCLevelCollection()
		{
		}

		public GXBCLevelCollection(IGxContext context, string itemXmlName, string itemXmlNamespace)
			: base(context, itemXmlName, itemXmlNamespace)
		{
		}

		/// <summary>
		/// The line whose key columns (its GetBCKey, in order, read through their gxTpr_ properties)
		/// hold the values given; else a new line, which is in no mode yet.
		/// </summary>
		public T GetByKey(params object[] keyValues)
		{
			foreach (T item in this)
			{
				object[][] key = ((GxSilentTrnSdt)(object)item).GetBCKey();
				bool match = key.Length == keyValues.Length;
				for (int i = 0; match && i < key.Length; i++)
				{
					string name = (string)key[i][0];
					object value = typeof(T).GetProperty("gxTpr_" + char.ToUpper(name[0]) + name.Substring(1).ToLower()).GetValue(item, null);
					match = Equals(value, keyValues[i]);
				}
				if (match)
					return item;
			}
			return (T)Activator.CreateInstance(typeof(T));
		}
	}
}
