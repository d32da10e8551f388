/*
 * Undo-manager entry for one property change on a graphical element, built from the change event
 * and the view document it belongs to. Undo and Redo each write one of the recorded values back
 * through the event's owner. Each write is wrapped in a pause and resume of the view document's
 * model event handling.
 */
using System;
using Jalnora.Architecture.Common.Objects;
using Jalnora.Common.Properties;
using Northwoods.Go;

namespace Jalnora.Aldanix.Diagram.UI
{
	public class GraphicalElementPropertyValueChangedEdit : IGoUndoableEdit
	{
		public DiagramViewDocument ViewDocument { get; set; }
		public GraphicalElementPropertyValueChangedEventArgs EventArgs { get; set; }
		public GraphicalElementPropertyValueChangedEdit(DiagramViewDocument viewDocument, GraphicalElementPropertyValueChangedEventArgs eventArgs)
		{
			this.ViewDocument = viewDocument;
			this.EventArgs = eventArgs;
		}
		public bool CanRedo()
		{
			return true;
		}
		public bool CanUndo()
		{
			return true;
		}
		/// <summary>
		/// The entry holds nothing of its own to release.
		/// </summary>
		public void Clear()
		{
		}
		public string PresentationName
		{
			get
			{
				return "Property changed";
			}
		}
		public void Redo()
		{
			this.ViewDocument.PauseModelDocumentEventHandling();
			// An owner that is not a PropertiesObject makes the write a no-op, but handling is
			// still paused and resumed.
			PropertiesObject propertiesObject = this.EventArgs.Owner as PropertiesObject;
			bool flag = propertiesObject == null;
			if (!flag)
			{
				propertiesObject.SetPropertyValue(this.EventArgs.Name, this.EventArgs.OldValue);
			}
			this.ViewDocument.ResumeModelDocumentEventHandling();
		}
		public void Undo()
		{
			this.ViewDocument.PauseModelDocumentEventHandling();
			PropertiesObject propertiesObject = this.EventArgs.Owner as PropertiesObject;
			bool flag = propertiesObject == null;
			if (!flag)
			{
				propertiesObject.SetPropertyValue(this.EventArgs.Name, this.EventArgs.Value);
			}
			this.ViewDocument.ResumeModelDocumentEventHandling();
		}
	}
}
