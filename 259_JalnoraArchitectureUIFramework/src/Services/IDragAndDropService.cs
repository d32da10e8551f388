using System;
using System.Collections.Generic;
using System.Windows.Forms;
using Jalnora.Architecture.Common.Objects;

namespace Jalnora.Architecture.UI.Framework.Services
{
	/// <summary>
	/// Builds and reads the data of drag and drop operations between the tool windows.
	/// </summary>
	public interface IDragAndDropService
	{
		IDataObject CreateDataObject(KBObject obj);
		IDataObject CreateDataObject(IEnumerable<KBObject> objs);
		void AddData(IDataObject container, KBObject obj);
		void AddData(IDataObject container, IEnumerable<KBObject> objects);
		void AddData<TData>(IDataObject container, TData obj) where TData : class;
		void AddData<TData>(IDataObject container, TData obj, TextFormat<TData> textFormat, string separator) where TData : class;
		void AddData<TData>(IDataObject container, IEnumerable<TData> objects) where TData : class;
		void AddData<TData>(IDataObject container, IEnumerable<TData> objects, TextFormat<TData> textFormat, string separator) where TData : class;
		IDataObject CreateDataObject<TData>(TData obj) where TData : class;
		IDataObject CreateDataObject<TData>(TData obj, TextFormat<TData> textFormat) where TData : class;
		IDataObject CreateDataObject<TData>(IEnumerable<TData> objs) where TData : class;
		IDataObject CreateDataObject<TData>(IEnumerable<TData> objs, TextFormat<TData> textFormat, string separator) where TData : class;
		bool HasObjects<TKBObject>(IDataObject dataObject) where TKBObject : KBObject;
		IEnumerable<TKBObject> GetObjects<TKBObject>(IDataObject dataObject) where TKBObject : KBObject;
		bool HasObjects(IDataObject dataObject);
		bool HasObjects(IDataObject dataObject, Guid[] objClasses);
		IEnumerable<KBObject> GetObjects(IDataObject dataObject);
		IEnumerable<KBObject> GetObjects(IDataObject dataObject, Guid[] objClasses);
		bool HasData<TData>(IDataObject dataObject) where TData : class;
		IEnumerable<TData> GetData<TData>(IDataObject dataObject) where TData : class;
	}
}
