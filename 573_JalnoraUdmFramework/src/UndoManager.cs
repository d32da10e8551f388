namespace Jalnora.Udm.Framework
{
	/// <summary>Tells whether the knowledge base is undoing a change, so the undo is not recorded again.</summary>
	public class UndoManager
	{
		public bool Undoing { get; set; }

		public bool IsUndoing()
		{
			return Undoing;
		}
	}
}
