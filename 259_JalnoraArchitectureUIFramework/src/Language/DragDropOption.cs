using System;

namespace Jalnora.Architecture.UI.Framework.Language
{
	/// <summary>
	/// An option the drag and drop managers offer for a drop.
	/// </summary>
	public class DragDropOption
	{
		public DragDropOption(Guid id, string name)
		{
			Id = id;
			Name = name;
		}

		public Guid Id { get; private set; }

		public string Name { get; private set; }
	}
}
