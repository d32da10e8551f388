using System;
using System.Collections.Generic;
using System.ComponentModel.Design;
using System.Windows.Forms;
using System.Windows.Forms.Design;
using System.Windows.Forms.Design.Behavior;

namespace DesignSurfaceExtenderLibrary.Extensions
{
	// Is a DesignSurfaceExtension which will start the whole design surface extension process for the
	// margin of a control.
	internal class MarginExtension : DesignSurfaceExtension 
	{
		// Constructor
		internal MarginExtension(IServiceProvider serviceProvider) : base(serviceProvider) 
		{}

		// Adds the glyph(s) related to this design surface extension.
		protected override void AddGlyphsForControl(Control c) 
		{

			// We don't want to put the glyph on the design surface itself so we need to
			// make sure that the control we are looking at isn't a form.
			if (!(c is Form)) 
			{
				// Forms are skipped so the root of the design surface gets no margin outline.
				// Every other control gets one glyph, added to the adorner this extension shares.
				adornerValue.Glyphs.Add(new MarginGlyph(c, BehaviorService, ComponentChangeService, SelectionService, ReferenceService, ServiceProvider, adornerValue));
			}
		}

		// Removes the glyph(s) related to this design surface extension.
		protected override void RemoveGlyphsForControl(Control c) 
		{
			if (c != null) 
            {
                            // The search stops at the first margin glyph tied to the control, so
                            // each call removes at most one glyph.
                            for (int i = 0; i < adornerValue.Glyphs.Count; i++) 
                            {
                                MarginGlyph g = adornerValue.Glyphs[i] as MarginGlyph;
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
				// The action list is built on first access and the same instance is returned
				// afterwards.
				if (actionListValue == null) 
				{
					actionListValue = new MarginActionList(this);
				}
				return actionListValue;
			}
		}
	}
}
