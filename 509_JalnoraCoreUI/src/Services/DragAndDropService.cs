/*
 * Puts KBObjects and other reference-type items into Windows Forms data objects for drag-and-drop,
 * and reads them back. KBObjects go into one collection under a fixed format key. Any other type
 * TData goes into a List<TData> keyed by the type's full name. Each add can also rewrite the
 * plain-text format from the whole collection, so text targets see readable entries. The generic
 * overloads check at run time for a KBObject or KBObject sequence and route it to the dedicated
 * path. Readers filter by type Guid and re-fetch objects that are in view mode.
 */
using Jalnora.Architecture.Common.Descriptors;
using Jalnora.Architecture.Common.Objects;
using Jalnora.Architecture.Common.Services;
using Jalnora.Architecture.UI.Framework.Services;
using Jalnora.Common.Collections;
using Jalnora.Udm.Framework;
using System;
using System.Collections.Generic;
using System.Runtime.InteropServices;
using System.Text;
using System.Windows.Forms;

namespace Jalnora.Core.UI.Services
{
	[Guid("534DEDF1-8A2F-4449-ABB8-D594D1A81A79")]
	public class DragAndDropService : AbstractService, IDragAndDropService
	{
		#region Private static class

		/// <summary>
		/// Format key under which the KBObject collection is stored; every KBObject read and write
		/// goes through it.
		/// </summary>
		private static class KnownDragType
		{
			public const string GENEXUS_OBJECT_LIST = "GeneXus.Objects";
		}

		#endregion

		#region IDragAndDropService Members

		public void AddData(IDataObject container, KBObject obj)
		{
			if (obj != null)
			{
				// Going through the list overload appends to any collection already on the
				// container and rewrites the text with every name, not only this one.
				AddData(container, new KBObject[] { obj });

				KBObjectDescriptor td = obj.TypeDescriptor;

				if (td != null)
				{
					if (td.Icon != null)
						container.SetData(DataFormats.Bitmap, td.Bitmap);
				}
			}
		}

		/// <summary>
		/// Appends to the container's collection, creating and registering it when absent, then
		/// sets the text to all names joined by CRLF. For example, adding B where A is already
		/// stored gives A, a line break, then B. A null sequence leaves the container untouched.
		/// </summary>
		public void AddData(IDataObject container, IEnumerable<KBObject> objects)
		{
			if (objects != null)
			{
				IBaseCollection<KBObject> objs = GetObjectCollection(container, true);
				objs.AddRange(objects);

				StringBuilder sb = new StringBuilder();

				if (objs.Count > 0)
				{
					sb.Append(objs[0].Name);

					for (int i = 1; i < objs.Count; i++)
						sb.Append("\r\n").Append(objs[i].Name);
				}
				container.SetData(DataFormats.Text, true, sb.ToString());
			}
		}

		public void AddData<TData>(IDataObject container, TData obj)
			where TData : class
		{
			// Dispatch is on the runtime type, so a KBObject passed as TData still lands under the
			// fixed key, not under a type name.
			if (obj is KBObject)
			{
				AddData(container, (KBObject)(object)obj);
				return;
			}
			else if (obj is IEnumerable<KBObject>)
			{
				AddData(container, (IEnumerable<KBObject>)obj);
				return;
			}
			// Any other type is stored under its type name, and no text is set because the format
			// is null.
			AddData(container, obj, null, null);
		}

		public void AddData<TData>(IDataObject container, TData obj, TextFormat<TData> textFormat, string separator)
			where TData : class
		{
			if (obj == null)
				return;

			// The key comes from the static type argument, not the runtime type, so repeated adds
			// with the same TData accumulate in one list.
			IList<TData> objs = GetDataCollection<TData>(container, true);
			objs.Add(obj);

			SetTextFormat<TData>(container, objs, textFormat, separator);
		}

		public void AddData<TData>(IDataObject container, IEnumerable<TData> objects)
			where TData : class
		{
			if (objects is IEnumerable<KBObject>)
			{
				AddData(container, (IEnumerable<KBObject>)objects);
				return;
			}
			AddData<TData>(container, objects, null, null);
		}

		public void AddData<TData>(IDataObject container, IEnumerable<TData> objects, TextFormat<TData> textFormat, string separator)
			where TData : class
		{
			if (objects == null)
				return;

			List<TData> objs = GetDataCollection<TData>(container, true);
			objs.AddRange(objects);

			SetTextFormat<TData>(container, objs, textFormat, separator);
		}

		public IDataObject CreateDataObject(KBObject obj)
		{
			DataObject d = new DataObject();
			AddData(d, obj);
			return d;
		}

		public IDataObject CreateDataObject(IEnumerable<KBObject> objs)
		{
			DataObject d = new DataObject();
			AddData(d, objs);
			return d;
		}

		public IDataObject CreateDataObject<TData>(TData obj)
			where TData : class
		{
			if (obj is KBObject)
				return CreateDataObject(obj as KBObject);
			else if (obj is IEnumerable<KBObject>)
				return CreateDataObject(obj as IEnumerable<KBObject>);
			// Resolves to the overload taking a text format, passed as null, so the result carries
			// only the type-keyed list.
			return CreateDataObject(obj, null);
		}

		public IDataObject CreateDataObject<TData>(TData obj, TextFormat<TData> textFormat)
			where TData : class
		{
			DataObject d = new DataObject();
			AddData(d, obj, textFormat, null);
			return d;
		}

		public IDataObject CreateDataObject<TData>(IEnumerable<TData> objs)
			where TData : class
		{
			if (objs is IEnumerable<KBObject>)
				return CreateDataObject(objs as IEnumerable<KBObject>);
			return CreateDataObject<TData>(objs, null, null);
		}

		public IDataObject CreateDataObject<TData>(IEnumerable<TData> objs, TextFormat<TData> textFormat, string separator)
			where TData : class
		{
			DataObject d = new DataObject();
			AddData<TData>(d, objs, textFormat, separator);
			return d;
		}

		/// <summary>
		/// A data object never written by this service has no collection and yields false, as does
		/// an empty one.
		/// </summary>
		public bool HasObjects(IDataObject dataObject)
		{
			// Passed by ref, so the call may replace the reference; everything below reads the
			// possibly replaced object.
			ClipboardService.CheckDataObject(ref dataObject);

			IBaseCollection<KBObject> objects = GetObjectCollection(dataObject);
			return objects != null && objects.Count > 0;
		}

		/// <summary>
		/// A null objClasses accepts any non-null item, while an empty array accepts none.
		/// </summary>
		public bool HasObjects(IDataObject dataObject, Guid[] objClasses)
		{
			ClipboardService.CheckDataObject(ref dataObject);

			IBaseCollection<KBObject> objects = GetObjectCollection(dataObject);

			if (objects != null)
			{
				foreach (KBObject obj in objects)
					if (IsDesiredObject(obj, objClasses))
						return true;
			}
			return false;
		}

		public bool HasObjects<TKBObject>(IDataObject dataObject) where TKBObject : KBObject
		{
			ClipboardService.CheckDataObject(ref dataObject);

			Guid[] classes = new Guid[] { typeof(TKBObject).GUID };
			return HasObjects(dataObject, classes);
		}

		public bool HasData<TData>(IDataObject dataObject) where TData : class
		{
			ClipboardService.CheckDataObject(ref dataObject);

			return dataObject.GetDataPresent(typeof(TData).FullName);
		}

		/// <summary>
		/// Iterator: nothing here runs until enumeration starts, and each item is reloaded only as
		/// it is yielded.
		/// </summary>
		public IEnumerable<KBObject> GetObjects(IDataObject dataObject)
		{
			ClipboardService.CheckDataObject(ref dataObject);

			IBaseCollection<KBObject> objects = GetObjectCollection(dataObject);

			if (objects != null)
			{
				foreach (KBObject obj in objects)
				{
					yield return ReloadKBObject(obj);
				}
			}
		}

		public IEnumerable<KBObject> GetObjects(IDataObject dataObject, Guid[] objClasses)
		{
			ClipboardService.CheckDataObject(ref dataObject);

			IBaseCollection<KBObject> objects = GetObjectCollection(dataObject);

			if (objects != null)
			{
				foreach (KBObject obj in objects)
				{
					if (IsDesiredObject(obj, objClasses))
						yield return ReloadKBObject(obj);
				}
			}
		}

		public IEnumerable<TKBObject> GetObjects<TKBObject>(IDataObject dataObject) where TKBObject : KBObject
		{
			ClipboardService.CheckDataObject(ref dataObject);

			Guid[] classes = new Guid[] { typeof(TKBObject).GUID };

			// An item must pass both the Guid filter and the runtime type test, so a matching Guid
			// on another class is skipped.
			foreach (KBObject obj in GetObjects(dataObject, classes))
			{
				if (obj is TKBObject)
				{
					yield return (TKBObject)obj;
				}
			}
		}

		/// <summary>
		/// Objects in view mode are fetched again by model and key. If that lookup returns null, or
		/// the mode is anything else, the stored object is returned unchanged.
		/// </summary>
		private static KBObject ReloadKBObject(KBObject kbObject)
		{
			if (kbObject != null)
			{
				if (kbObject.Mode == Jalnora.Common.Mode.View)
				{
					KBObject kb = KBObject.Get(kbObject.Model, kbObject.Key);
					if (kb != null)
						return kb;
				}
				return kbObject;
			}
			return null;
		}

		public IEnumerable<TData> GetData<TData>(IDataObject dataObject) where TData : class
		{
			ClipboardService.CheckDataObject(ref dataObject);

			List<TData> objects = dataObject.GetData(typeof(TData).FullName) as List<TData>;

			if (objects != null)
				foreach (TData i in objects)
					yield return i;
		}

		#endregion

		#region Private methods

		private static IBaseCollection<KBObject> GetObjectCollection(IDataObject dataObject)
		{
			return GetObjectCollection(dataObject, false);
		}

		/// <summary>
		/// Without create, a missing key gives null. A value of another type under the key also
		/// gives null because of the as cast.
		/// </summary>
		private static IBaseCollection<KBObject> GetObjectCollection(IDataObject dataObject, bool create)
		{
			IBaseCollection<KBObject> values = null;

			if (!dataObject.GetDataPresent(KnownDragType.GENEXUS_OBJECT_LIST))
			{
				if (create)
				{
					values = new BaseCollection<KBObject>();

					dataObject.SetData(KnownDragType.GENEXUS_OBJECT_LIST, values);
				}
			}
			else
			{
				values = dataObject.GetData(KnownDragType.GENEXUS_OBJECT_LIST) as IBaseCollection<KBObject>;
			}
			return values;
		}

		private static List<TData> GetDataCollection<TData>(IDataObject dataObject, bool create)
			where TData : class
		{
			List<TData> data = null;

			if (!dataObject.GetDataPresent(typeof(TData).FullName))
			{
				if (create)
				{
					data = new List<TData>();
					dataObject.SetData(typeof(TData).FullName, data);
				}
			}
			else
			{
				data = dataObject.GetData(typeof(TData).FullName) as List<TData>;
			}
			return data;
		}

		private static bool IsDesiredObject(KBObject obj, Guid[] objClasses)
		{
			return
				obj != null &&
				(objClasses == null || Array.IndexOf<Guid>(objClasses, obj.Type) != -1);
		}

		/// <summary>
		/// When textFormat is null, any earlier text is left in place. Otherwise the formatted
		/// items are joined with separator: items x and y, an upper-casing formatter and ", " give
		/// "X, Y". A null separator adds nothing between items, and an empty list sets an empty
		/// string.
		/// </summary>
		private static void SetTextFormat<TData>(IDataObject container, IList<TData> objects, TextFormat<TData> textFormat, string separator)
			where TData : class
		{
			if (textFormat != null)
			{
				StringBuilder sb = new StringBuilder();
				if (objects.Count > 0)
				{
					sb.Append(textFormat(objects[0]));
					for (int i = 1; i < objects.Count; i++)
						sb.Append(separator).Append(textFormat(objects[i]));
				}
				container.SetData(DataFormats.Text, true, sb.ToString());
			}
		}

		#endregion
	}
}
