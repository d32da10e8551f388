using System;
using System.Collections.Generic;
using Jalnora.Architecture.Common.Objects;

namespace Jalnora.Architecture.UI.Framework.Services
{
	/// <summary>
	/// Copies and pastes objects through the clipboard.
	/// </summary>
	public interface IClipboardService
	{
		void SetData(KBObject obj);
		void SetData(IEnumerable<KBObject> objects);
		void AddData(KBObject obj);
		void AddData(IEnumerable<KBObject> objects);
		void AddData<TData>(TData obj) where TData : class;
		void SetData<TData>(TData obj) where TData : class;
		// 344's StructEditorPlus copies its items, and their text one a line (509's ClipboardService holds them)
		void AddData<TData>(IEnumerable<TData> objects) where TData : class;
		void SetData<TData>(IEnumerable<TData> objects, TextFormat<TData> textFormat, string separator) where TData : class;
		void AddData(string format, bool autoConvert, object data);
		void SetData(string format, bool autoConvert, object data);
		bool HasObjects();
		bool HasObjects(Guid[] objClasses);
		IEnumerable<KBObject> GetObjects();
		IEnumerable<KBObject> GetObjects(Guid[] objClasses);
		bool HasData<TData>() where TData : class;
		IEnumerable<TData> GetData<TData>() where TData : class;
		void Clear();
	}
}
