/*
 * Declares a set of visual settings (font, colours, border, image and text) in which each settable
 * property has a matching change event. A control bound to an appearance can therefore react to
 * one setting at a time. reset is the only method.
 */
using System;
using System.Drawing;

namespace Jalnora.Architecture.UI.Framework.Controls
{
	public interface IAppearance	
	{
		Color FontColor {get; set;}
		bool FontBold {get; set;}
		bool FontItalic {get; set;}
		float FontSizeInPoints {get; set;}

		bool FontStrikeout {get; set;}

		bool FontUnderline {get; set;}

		Color BackColor {get; set;}

		Color BackColor2 {get; set;}
		Color BorderColor {get; set;}
		Color BorderColor3DBase {get; set;}

		Image Image {get; set;}

		string Text {get; set;}

		event EventHandler FontColorChanged;
		event EventHandler FontBoldChanged;
		event EventHandler FontItalicChanged;
		event EventHandler FontSizeInPointsChanged;

		event EventHandler FontStrikeoutChanged;
		event EventHandler FontUnderlineChanged;

		event EventHandler BackColorChanged;

		event EventHandler BackColor2Changed;

		event EventHandler BorderColorChanged;
		event EventHandler BorderColor3DBaseChanged;

		event EventHandler ImageChanged;

		event EventHandler TextChanged;

		/// <summary>
		/// Declared in lower case, unlike every other member, so implementers and callers must use
		/// this exact name.
		/// </summary>
		void reset();
		
	}
}
