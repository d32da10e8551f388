/*
 * Text-changed listener that makes its subfile refresh while variables change, once for each text
 * change, whatever the source.
 */
using System;
using com.elderen.uifactory;
namespace com.elderen.ui
{
	public class TextChangedListener1: ITextChangedListener
	{
		private GXSubfile subfile;

		public TextChangedListener1(GXSubfile parent)
		{
			subfile = parent;
		}

		public void  onTextChanged(System.Object source)
		{
			subfile.refreshWhileVariablesChange();
		}
	}
}
