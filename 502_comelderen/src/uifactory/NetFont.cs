/*
 * Holds a System.Drawing.Font behind the IFont interface. It either wraps an existing font or
 * builds one from a name, a point size and style flags. Only the name and size can be read back;
 * the style getters and every setter leave the font as it is.
 */
using System;
using System.Drawing;
using com.elderen;
using com.elderen.ui;

namespace com.elderen.uifactory {
	public class NetFont : IFont {
	    private Font m_Font;
		public NetFont(Font font) {
			m_Font = font;
		}

		public object getUIPeer() {
			return m_Font;
		}

		public NetFont(String Name, int style, int size) {
			FontStyle fstyle;
			// Bold chooses the starting style, and the other flags are OR-ed onto it. Example:
			// style = BOLD | UNDERLINE gives FontStyle.Bold | FontStyle.Underline, and no flags
			// gives Regular.
			if ((style & IFontConstants.BOLD) > 0) {
				fstyle = FontStyle.Bold;
			} else {
				fstyle = FontStyle.Regular;
			}

			if ((style & IFontConstants.ITALIC) > 0) {
				fstyle |= FontStyle.Italic;
			}

			if ((style & IFontConstants.UNDERLINE) > 0) {
				fstyle |= FontStyle.Underline;
			}

			if ((style & IFontConstants.STRIKETHRU) > 0) {
				fstyle |= FontStyle.Strikeout;
			}
			// size is taken in points, the default unit of this Font constructor.
			m_Font = new Font(Name, size, fstyle);
		}

		public byte getGXBold() {
			return 0; //Not implemented
		}

		public byte getGXItalic() {
			return 0; //Not implemented
		}

		public byte getGXUnderline() {
			return 0; //Not implemented
		}

		public byte getGXStrikethru() {
			return 0; //Not implemented
		}

		public int getGXSize() {
			// The float size is truncated, so a 10.5-point font reports 10.
			return (int)m_Font.Size;
		}

		public void setGXUnderline(byte underline) {
			return; //Not implemented
		}

		public void setGXStrikethru(byte strikethru) {
			return; //Not implemented
		}

		public void setGXItalic(int value) {
			return; //Not implemented
		}

		public void setGXBold(int value) {
			return; //Not implemented
		}

		public void setGXUnderline(int value) {
			return; //Not implemented
		}

		public void setGXStrikethru(int value) {
			return; //Not implemented
		}

		public void setGXSize(int size) {
			return; //Not implemented
		}

		public void setGXName(String name) {
			return; //Not implemented
		}

		public void disposePeer() {
			return; //Not implemented
		}
        public string getName()
        {
            return m_Font.Name;
        }
	}
}
