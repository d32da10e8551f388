// Written from its callers: LabelDesigner derives from it; DecoratedTextShape makes its label one (BoundsController);
// DesignerInlineEditor sizes the editor of one to its controller's GetMaxBounds; 660 reads TextKey.
using System;
using Northwoods.Go;

namespace Jalnora.Aldanix.Diagram.UI
{
	/// <summary>
	/// Text of a designer: the editor is sized to its bounds controller's largest area, and the
	/// model keeps the text's localization key.
	/// </summary>
	[Serializable]
	public class TextShape : GoText
	{
		public ITextShapeBoundsController BoundsController { get; set; }

		/// <summary>
		/// Key the model stores for the text; the text is kept as typed, so it is the text itself.
		/// </summary>
		public string TextKey
		{
			get { return this.Text; }
		}

		public override GoControl CreateEditor(GoView view)
		{
			return new DesignerInlineEditor();
		}
	}
}
