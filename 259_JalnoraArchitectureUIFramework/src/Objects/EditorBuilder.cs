/*
 * Creates a new editor view of type T per call; Id is the GUID of T.
 */
using System;

namespace Jalnora.Architecture.UI.Framework.Objects
{
	public class EditorBuilder<T> : IEditorBuilder where T : IGxView, new()
	{
		public IGxView Create()
		{
			return new T();
		}

		public Guid Id
		{
			get
			{
				return typeof(T).GUID;
			}
		}
	}
}
