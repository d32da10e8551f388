using System.Windows.Forms;
using System.ComponentModel.Design;
using System.Windows.Forms.Design;

namespace DesignSurfaceExtenderLibrary.Extensions
{
	// Is a DesignSurfaceExtension which will start the whole design surface extension process for the
	// padding of a control.
	internal class PaddingExtension : DesignSurfaceExtension 
	{
		// Constructor
		internal PaddingExtension(System.IServiceProvider serviceProvider) : base(serviceProvider) 
		{}

		// Adds the glyph(s) related to this design surface extension.
		protected override void AddGlyphsForControl(Control c) 
		{

			// We don't want to put the glyph on the design surface itself so we need to
			// make sure that the control we are looking at isn't a form.
			if (!(c is Form)) 
			{
				// Forms are skipped so the root of the design surface gets no padding outline.
				// Every other control gets one glyph on the shared adorner.
				adornerValue.Glyphs.Add(new PaddingGlyph(c, BehaviorService, ComponentChangeService, SelectionService, ReferenceService, ServiceProvider, adornerValue));
			}
		}

		// Removes the glyph(s) related to this design surface extension.
		protected override void RemoveGlyphsForControl(Control c) 
		{
			if (c != null) 
            {
                            // The search stops at the first padding glyph tied to the control, so
                            // each call removes at most one glyph.
                            for (int i = 0; i < adornerValue.Glyphs.Count; i++) 
                            {
                                PaddingGlyph g = adornerValue.Glyphs[i] as PaddingGlyph;
                                if (c == g.RelatedControl) 
                                {
                                    adornerValue.Glyphs.Remove(g);
                                    break;
                                }
                             }
            }
		}

		// Once this extension has been created for this control, this provides the
		// smart tag actionlist for further use.
		public override DesignerActionList ActionList 
		{
			get 
			{
				// The action list is created lazily on first access, then reused for every later
				// request.
				if (actionListValue == null) 
				{
					actionListValue = new PaddingActionList(this);
				}
				return actionListValue;
			}
		}
	}
}
