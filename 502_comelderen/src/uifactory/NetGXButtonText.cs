/*
 * A text button built on NetButton: it places itself on a GXPanel at the given bounds, takes its
 * font from the IFont's peer, and maps caption get and set onto the button label.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using com.elderen.ui;

namespace com.elderen.uifactory {

	public class NetGXButtonText : NetButton {
		
		
		public NetGXButtonText(GXPanel panel, String label, int x, int y, int w, int h, IFont font) : base(label) {
			panel.add(this);
			panel.setShape(this, x, y, w, h);
			this.Font = (Font)font.getUIPeer();
		}

		public  void setCaption(String caption)
		{
			setLabel(caption);
		}

		public  String getCaption()
		{ 
			return getLabel();
		}
	}
}
