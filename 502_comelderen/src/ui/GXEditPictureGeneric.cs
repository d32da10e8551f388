/*
 * Base for the edit pictures: getEditPicture normalizes a picture and chooses the free, numeric or
 * fixed subclass. Shared fields hold the widget, picture, type, and the fixed-length and insert
 * flags. Typed getters parse the subclass's getText with the invariant culture, while outOfBounds,
 * alignAndPad and alignRight help subclasses keep input within the picture.
 */
using System;
using System.Text;
using System.Globalization;
using com.elderen.uifactory;

namespace com.elderen.ui
{
	public abstract class GXEditPictureGeneric
	{
		protected string picture;
		protected ITextArea editBox;
		protected int gxType;
		protected bool multiLine;
		protected char decimalSeparator = '.';
		private bool fixedLength = true;
		private bool insertMode = true;
		private static char[] freePictureChars = { '!', 'X', '#', '9', 'Z'};
		protected static char[] numericPictureChars = { '9', '#', ',', '.', 'Z'};

		public GXEditPictureGeneric(ITextArea editBox, string picture,int gxType, bool multiLine)
		{
			this.editBox = editBox;
			this.picture = picture;
			this.gxType = gxType;
			this.multiLine = multiLine;
			// LONGVARCHAR fields start without a fixed length, so outOfBounds never stops them
			// unless setFixedLength turns it back on.
			if( gxType == GXTypeConstants.LONGVARCHAR)
				fixedLength = false;
		}

		public static IGXEditPicture getEditPicture(ITextArea editBox, string picture, int gxType, int length, bool multiLine, bool hasSign)
		{
			// A picture starting with '@', or trimming to two characters without a leading Z, is
			// replaced by its second character repeated length times; "@!" with length 5 gives
			// "!!!!!".
			if (picture.Length > 0 && picture[0] == '@' || (picture.Trim().Length == 2 && picture[0] != 'Z'))
			{
				picture = GXutil.replicate(picture[1], length);
			}
			// Date types always end in a fixed picture, with " AM" appended when the picture holds
			// a time.
			if ((gxType == GXTypeConstants.DATE) || (gxType == GXTypeConstants.DATETIME))
			{
				if (PictureFormatter.isTimeInPicture(picture))
					picture = picture + " AM";
			}
			else
			{
				// The free check runs first, so "999" becomes a free picture, while "ZZ9.99",
				// whose '.' is not a free character, becomes numeric unless the type is character.
				// An empty picture also counts as free, since allCharsInList accepts empty text.
				if (isFreePicture(picture))
				{
					return new GXEditPictureFree(editBox, picture, gxType, multiLine, length);
				}
				else if (isNumericPicture(picture) && !GXTypeConstants.isCharacter(gxType))
				{
					return new GXEditPictureNumeric(editBox, picture, hasSign);
				}
			}

			return new GXEditPictureFixed(editBox, picture, gxType);
		}

		public void setFixedLength(bool fixedLength)
		{
			this.fixedLength = fixedLength;
		}

		private static bool allCharsInList(String text, char[] list)
		{
			for (int i = text.Length - 1; i >= 0; i--)
			{
				bool actual = false;
				for (int j = list.Length - 1; j >= 0 && !actual; j--)
				{
					if (text[i] == list[j])
						actual = true;
				}
				if (!actual)
					return false;
			}
			return true;
		}

		protected static bool isNumericPicture(String picture)
		{
			return allCharsInList(picture, numericPictureChars) && picture.Trim().Length > 0;
		}

		private static bool isFreePicture(String picture)
		{
			return allCharsInList(picture, freePictureChars);
		}

		public string getPicture()
		{
			return this.picture;
		}

		protected abstract String getText();

		protected virtual bool getInsertMode()
		{
			return insertMode;
		}

		protected void toggleInsertMode()
		{
			insertMode = !insertMode;
		}

		protected static void clearTextOnType(ITextArea editBox)
		{
			try
			{
				// Clears only when the selection covers the whole text; any exception leaves the
				// text unchanged.
				bool selectedAll = editBox.getSelectedText().Length == editBox.getText().Length;
				if (selectedAll)
					editBox.setText("");
			}
			catch (Exception e)
			{
			}
			
		}

		protected static bool inMethod(string text, char c)
		{
			return text.IndexOf(c) != -1;
		}

		/// <summary>
		/// A key char of 0 also counts as special.
		/// </summary>
		protected static bool isSpecialKey(int keyCode, char keyChar)
		{
			return 
				UIFactory.getKeyCodes().isBackSpace(keyCode) || UIFactory.getKeyCodes().isEnter(keyCode) ||
					UIFactory.getKeyCodes().isTab(keyCode) || UIFactory.getKeyCodes().isDelete(keyCode) ||
					UIFactory.getKeyCodes().isEscape(keyCode) || keyChar == 0;
		}

		protected bool outOfBounds(int length)
		{
			bool ret = false;
			try
			{
				// Pictures containing '/' or '-' are full once the caret reaches length.
				// Otherwise, in insert mode with no selection, the box is also full when its
				// trimmed text fills length and the last slot is not blank.
				if (!fixedLength)
				{
					ret = false;
				}
				else
				{
					if ((inMethod(picture, '/')) || (inMethod(picture, '-')))
					{
						ret = (editBox.getCaretPosition() >= length);
					}
					else
					{
						// get ret if on the last char of the box & insertMode is on
						if (insertMode)
						{
							if (editBox.getSelectionEnd() <= editBox.getSelectionStart())
							{
								string text = editBox.getText();
								ret = ((text.Trim().Length >= length) && (text[length - 1] != ' '));
								ret = ret || (editBox.getCaretPosition() >= length);
							}
							else
							{
								ret = (editBox.getCaretPosition() >= length);
							}
						}
						else
						{
							ret = (editBox.getCaretPosition() >= length);
						}
					}
				}
			}
			catch (Exception e)
			{
				// If any widget call throws, only the caret position is checked.
				ret = (editBox.getCaretPosition() >= length);
			}

			return ret;
		}

		protected string alignLeft(String text)
		{
			return GXutil.ltrim(text);
		}

		protected string alignAndPad(String text, char pad)
		{
			// Picture 999.99 and text 12 become "12.", gain one leading space to put the separator
			// at position 3, then are padded to " 12.00" with pad '0'. Blank text is treated as
			// "0", and pictures without '.' go to alignRight.
			text = text.Trim();
			if (String.IsNullOrEmpty(text))
				text = "0";
			
			int decimalPos = picture.IndexOf('.');
			if (decimalPos == -1)
				return alignRight(text);

			int len = text.IndexOf(decimalSeparator);
			StringBuilder sb = new StringBuilder(text);

			// no decimal places
			if (!inMethod(text, decimalSeparator))
			{
				sb.Append(decimalSeparator);
				len = sb.Length - 1;
			}

			while (len++ < decimalPos)
			{
				sb.Insert(0, " ");
			}

			while (sb.Length < picture.Length)
			{
				sb.Append(pad);
			}

			return sb.ToString();
		}


		protected string alignRight(string text)
		{
			return GXutil.padl(text, this.picture.Length, " ");
		}

		public virtual DateTime getDateValue()
		{
			throw new Exception("Can't get a Date value from free picture field");
		}

		public string getStringValue()
		{
			return getText();
		}

		public byte getByteValue()
		{
			// Unlike the other getters, this one parses with the current culture; all of them
			// throw on text they cannot convert.
			return Convert.ToByte(getText());
		}

		public short getShortValue()
		{
			return Convert.ToInt16(getText(), CultureInfo.InvariantCulture.NumberFormat);
		}

		public int getIntValue()
		{
			return Convert.ToInt32(getText(), CultureInfo.InvariantCulture.NumberFormat);
		}

		public long getLongValue()
		{
			return Convert.ToInt64(getText(), CultureInfo.InvariantCulture.NumberFormat);
		}
		
		public float getFloatValue()
		{
			return (float) Convert.ToDouble(getText(), CultureInfo.InvariantCulture.NumberFormat);
		}
		public double getDoubleValue()
		{
			return Convert.ToDouble(getText(), CultureInfo.InvariantCulture.NumberFormat);
		}

		public decimal getDecimalValue()
		{
			// Blank or unparsable text yields 0 instead of throwing.
			string str = getText().Trim();
			if (str.Length > 0)
				try
				{
					return Convert.ToDecimal(str, CultureInfo.InvariantCulture.NumberFormat);
				}
				catch (Exception e)
				{
				}
			return 0;
		}
	}
}
