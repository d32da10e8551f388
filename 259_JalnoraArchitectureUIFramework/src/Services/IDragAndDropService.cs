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
		bool HasObjects(IDataObject dataObject);
		bool HasObjects(IDataObject dataObject, Guid[] objClasses);
		IEnumerable<KBObject> GetObjects(IDataObject dataObject);
		IEnumerable<KBObject> GetObjects(IDataObject dataObject, Guid[] objClasses);
		bool HasData<TData>(IDataObject dataObject) where TData : class;
		IEnumerable<TData> GetData<TData>(IDataObject dataObject) where TData : class;
	}
}
