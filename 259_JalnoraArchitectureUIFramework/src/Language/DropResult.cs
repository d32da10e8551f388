using System;

namespace Jalnora.Architecture.UI.Framework.Language
{
	/// <summary>
	/// What a drag and drop manager inserts for a drop: the data (a text or a code snippet
	/// definition) and its kind (BaseDragDropManager.DragDropTypes).
	/// </summary>
	public class DropResult
	{
		public DropResult(object data, string dataType)
		{
			Data = data;
			DataType = dataType;
		}

		public object Data { get; private set; }

		public string DataType { get; private set; }
	}
}
