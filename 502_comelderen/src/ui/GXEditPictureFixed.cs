/*
 * Edits text through a fixed mask held in gx, starting from gx.nullMask(). keyPressed and
 * processKey intercept each key and write, blank or move within the mask's slots in overwrite
 * mode, while keyTyped and keyReleased consume every event so the widget inserts nothing itself.
 * Losing focus zero-pads numeric values, fills an empty DATETIME time part and widens short years.
 * getValueString masks values, showing zero and the null date as the empty mask.
 */
using System;
using System.Text;
using com.elderen.uifactory;
using com.elderen.util;
using System.Globalization;
using EldeRen.Utils;

namespace com.elderen.ui
{
	internal class GXEditPictureFixed : GXEditPictureGeneric, IGXEditPicture, IKeyListener
	{
		private GXPictureFix gx;
		private int length;
		private GXSimpleDateFormat dateFormatter;
		private DateTime dateSet;

		private StringBuilder s;
		public GXEditPictureFixed(ITextArea editBox,string picture, int gxType)
			: base(editBox, picture, gxType, false)
		{
			this.length = picture.Length;
			gx = new GXPictureFix(picture, picture.Length);
			editBox.setText(gx.nullMask());

			if (gxType == GXTypeConstants.NUMERIC)
				editBox.setAlignment(1);
			else
				editBox.setAlignment(0);
			editBox.addKeyListener(this);

			// Only types accepted by isJavaDate get a date formatter; getValueString(DateTime)
			// relies on it for DATE, DATETIME and type 0.
			if (GXTypeConstants.isJavaDate(gxType))
			{
				string pattern = LocalUtil.getLocalUtil().pictureToDateFormat(picture);
				dateFormatter = new GXSimpleDateFormat(pattern);
			}
		}

		public void formatOnFocusLost()
		{
			// For NUMERIC types the digits are left-padded with '0' to numericLength and
			// re-masked, so with picture 999 the digits 12 become 012.
			if (GXTypeConstants.isJavaDate(gxType))
			{
				if (gxType == GXTypeConstants.DATETIME && !PictureFormatter.isDateEmpty(editBox.getText()))
				{
					try
					{
						string timePictureInPicture = PictureFormatter.getTimePictureInPicture(picture);
						string str = editBox.getText();
						// allblank ends up true when the time part holds anything besides spaces
						// and colons, so the default time is written only for an empty time.
						bool allblank = false;
						// Checks if hours is empty or colon only
						for(int i = picture.Length - timePictureInPicture.Length; i < str.Length; ++i)
						{
							if (str[i]!=' ' && str[i]!=':')
							{
								allblank = true;
								break;
							}				
						}
						if (!allblank)
						{
							// The date part is kept and the time picture's 9s become 0s, so a time
							// picture of 99:99 becomes 00:00; the text is replaced only if dateOk1
							// accepts the result.
							string tse = str.Substring(0, picture.Length - timePictureInPicture.Length) + timePictureInPicture.Replace('9', '0');
							if(Application.getClientLocalUtil().dateOk1(tse, picture) != DateTime.MinValue)
							{
								this.s = new StringBuilder(tse);
								this.setText();
							}
						}
					}
					catch (Exception e)
					{
					}
				}
				if (Application.getClientLocalUtil().dateOk(editBox.getText()))
					this.setCorrectYear();
			}
			else
				if (GXTypeConstants.NUMERIC == gxType)
					editBox.setText(gx.format(GXutil.padl(getNumericText(), numericLength(), "0")));
		}

		public void formatOnFocusGained()
		{
			editBox.selectAllLeft();
		}
		/// <summary>
		/// Overwrite mode is forced, so setText writes s as built and the Insert key does not
		/// change how typing behaves here.
		/// </summary>
		protected override bool getInsertMode()
		{
			return false;
		}

		private void setCorrectYear()
		{
			// Applies only to pictures of at least 10 characters with 9999 at positions 6 to 9,
			// such as 99/99/9999. Blank dates and four-digit years are left alone; shorter years
			// are expanded by getYear.
			if (picture.Length >= 10 && picture.Substring(6, 4).Equals("9999"))
			{
				string text = editBox.getText();
				string trimmed = PrivateUtilities.trimSpaces(text);
				if (trimmed.Equals("--") || trimmed.Equals("//"))
					return;
				string year = PrivateUtilities.trimSpaces(text.Substring(6, 4));
				if (year.Length == 4)
					return;
				year = Application.getClientLocalUtil().getYear(year);
				editBox.setText(text.Substring(0, 6) + year + text.Substring(10));
			}
		}

		/* Blanks a selected text */
		private void blankSelectedText()
		{
			int selectionStart = editBox.getSelectionStart();
			editBox.setText(gx.space(editBox.getText(), editBox.getSelectionStart(), editBox.getSelectionEnd()));
			editBox.setCaretPosition(gx.getPos(selectionStart));
		}

		/* Everything for one text */
		protected override String getText()
		{
			if (gxType == GXTypeConstants.NUMERIC)
			{
				return getNumericText();
			}
			else
			{
				return editBox.getText();
			}
		}

		/* Only for NUMERIC GXtype fields */
		private String getNumericText()
		{
			StringBuilder sb = new StringBuilder();
			String tmpText = editBox.getText();
			// Characters at picture separator positions are dropped, which assumes the text is no
			// longer than the picture; blank text reads as "0".
			for (int i = 0; i < tmpText.Length; i++)
				if (!GXPicture.isSeparator(picture[i]))
					sb.Append(tmpText[i]);
			if (sb.ToString().Trim().Length == 0)
				return "0";
			else
				return PrivateUtilities.trimSpaces(sb.ToString());
		}

		private void setText()
		{

			if (!this.getInsertMode())
				editBox.setText(s.ToString());
			else
				editBox.setText(gx.format(s.ToString()));
		}

		/* Method that handles the different keys pressed by the user */
		public void keyPressed(IKeyEvent e)
		{
			if (!editBox.isEnabled())
			{
				// On a disabled field, Delete and Backspace are swallowed; other keys continue and
				// are rejected in processKey.
				if (UIFactory.getKeyCodes().isDelete(e.getKeyCode()) || UIFactory.getKeyCodes().isBackSpace(e.getKeyCode()))
				{
					e.consume();
					return;
				}
			}
			// Special keys are returned unconsumed so the widget handles them; Insert also flips
			// the base insert flag.
			if (UIFactory.getKeyCodes().isSpecialKey(e.getKeyCode()))
			{
				if (UIFactory.getKeyCodes().isInsert(e.getKeyCode())) 
					toggleInsertMode();
				return;
			}
			bool KEYDELETE = UIFactory.getKeyCodes().isDelete(e.getKeyCode());
			bool KEYBACK = UIFactory.getKeyCodes().isBackSpace(e.getKeyCode());
			// If text is selected, and DELETE or BACKSPACE is pressed, whitespaces all those chars selected
			if (!String.IsNullOrEmpty(editBox.getSelectedText()))
			{
				if (KEYDELETE || KEYBACK)
				{
					this.blankSelectedText();
					e.consume();
					return;
				}
			}
			if (editBox.getCaretPosition() == 0)
				if (KEYBACK)
				{
					e.consume();
					return;
				}
			// If the caret is past the last character, only BACKSPACE, special keys and ENTER go on
			if (editBox.getCaretPosition() >= length &&
				!KEYBACK && !UIFactory.getKeyCodes().isSpecialKey(e.getKeyCode())
				&& !UIFactory.getKeyCodes().isEnter(e.getKeyCode()))
			{
				e.consume();
				return;
			}

			//Backspace
			if (KEYBACK)
			{
				s = new StringBuilder(editBox.getText());
				int pos = editBox.getCaretPosition();
				int um, inicio;

				// The slot gx.getAnt reports for pos - 1 is blanked unless it is -1. The caret
				// stays on that slot when gx.getAnt finds one before it; otherwise it moves to
				// gx.getAnt(inicio).
				inicio = gx.getAnt(pos - 1);
				um = inicio;
				if (um != -1)
					s[um] = ' ';

				editBox.setText(gx.format(s.ToString()));

				pos = gx.getAnt(inicio - 1);
				if (pos >= 0)
				{
					editBox.setCaretPosition(inicio);
				}
				else
				{
					editBox.setCaretPosition(gx.getAnt(inicio));
				}
				e.consume();
				return;
			}

			if (KEYDELETE)
			{
				s = new StringBuilder(editBox.getText());
				int pos = editBox.getCaretPosition();
				// Delete blanks the slot at gx.getPos(pos) and leaves the caret there.
				int nuevo = gx.getPos(pos);

				s[nuevo] = ' ';

				editBox.setText(gx.format(s.ToString()));
				editBox.setCaretPosition(gx.getPos(pos));
				e.consume();
				return;
			}
			this.processKey(e);

			if (UIFactory.isSWT())
                e.consume();
		}

		public void keyTyped(IKeyEvent e)
		{
			// Consuming typed and released keys keeps the widget from inserting characters that
			// keyPressed already wrote into the mask.
			e.consume();
		}

		public void keyReleased(IKeyEvent e)
		{
			e.consume();
		}

		public void processKey(IKeyEvent e)
		{
			if (!editBox.isEnabled() ||
				Char.IsControl(e.getKeyChar()) || UIFactory.getKeyCodes().isDelete(e.getKeyCode()) ||
				UIFactory.getKeyCodes().isBackSpace(e.getKeyCode()) ||
				UIFactory.getKeyCodes().isSpecialKey(e.getKeyCode()))
			{
				// Enter is left unconsumed so the widget still sees it.
				if (!UIFactory.getKeyCodes().isEnter(e.getKeyCode()))
					e.consume();
				return;
			}

			// Characters that gx.isValid rejects for the slot, or typed at or past length, change
			// nothing.
			int pos = editBox.getCaretPosition();
			if (pos < length && gx.isValid(e.getKeyChar(), gx.getPos(pos)))
			{

				if (!String.IsNullOrEmpty(editBox.getSelectedText()))
					blankSelectedText();

				// Padding with spaces to length makes every mask slot indexable before the
				// character is written at gx.getPos(pos).
				s = new StringBuilder(GXutil.padr(editBox.getText(), length, " "));

				pos = gx.getPos(pos);

				if (!getInsertMode())
					s[pos] = gx.getCaret(e.getKeyChar(), pos, s);
				else
					s.Insert(pos, gx.getCaret(e.getKeyChar(), pos, s) );

				setText();

				// The caret moves to the next slot, or just past pos when gx.getPos(pos + 1) is
				// -1.
				if (gx.getPos(pos + 1) == -1)
					editBox.setCaretPosition(pos + 1);
				else
					editBox.setCaretPosition(gx.getPos(pos + 1));

                // Writing the last position while getFIELD_EXIT() equals 3 moves focus on; any
                // error there is swallowed.
                if (pos == length - 1 && ClientPreferences.getFIELD_EXIT() == 3 )
				{
					try
					{
						GXWorkpanel.lastCaller().getFocusManager().transferFocus();
					}
					catch (Exception ex)
					{
						
					}
				}
			}
		}

		public override DateTime getDateValue()
		{
			String dateText = editBox.getText();
			if (PictureFormatter.isDateEmpty(dateText))
			{
				return DateTimeUtil.NullDate();
			}
			// dateSet, the last date given to getValueString, feeds yearTo4Digits. An unparsable
			// result becomes the null date, and time-only pictures get their date part reset.
			String[] pics = new String[] { picture };
			String newDate = Application.getClientLocalUtil().yearTo4Digits(dateText, pics, dateSet, gxType);
			DateTime res = Application.getClientLocalUtil().dateOk1(newDate, pics[0]);
			res = res == DateTime.MinValue ? DateTimeUtil.NullDate() : res;

			if (!PictureFormatter.isDateInPicture(picture) && PictureFormatter.isTimeInPicture(picture))
				return GXutil.resetDate(res);
			else
				return res;
		}
		
		public void formatOnLostFocus()
		{

		}

		public string getValueString(Int64 value)
		{
			// Zero shows as the empty mask; NUMERIC values are zero-padded to numericLength and
			// other types cut to length.
			if (value == 0)
			{
				return gx.nullMask();
			}
			if (gxType == GXTypeConstants.NUMERIC)
			{
				return gx.format(GXutil.padl(value.ToString(), numericLength(), "0"));
			}
			else
			{
				return gx.format(GXutil.left(value.ToString(), length));
			}
		}

		private bool inCharList(char c, char[] list)
		{
			for (int i = 0; i < list.Length; i++)
				if (list[i] == c)
					return true;
			return false;
		}

		private int numericLength()
		{
			// Counts every picture character in numericPictureChars, separators included, so
			// 99,999 gives 6.
			int res = 0;
			for (int i = 0; i < picture.Length; i++)
				if (inCharList(picture[i], GXEditPictureGeneric.numericPictureChars))
					res++;		
			return res;
		}

		public string getValueString(Double value)
		{
			if (value == 0.0)
			{
				return gx.nullMask();
			}
			else
			{
				return gx.format(GXutil.left(value.ToString(), length));
			}
		}

		public string getValueString(decimal value)
		{
			if (value == 0)
			{
				return gx.nullMask();
			}
			else
			{
				return gx.format(GXutil.left(value.ToString(), length));
			}
		}

		public string getValueString(DateTime value)
		{
			dateSet = value;
			LocalUtil localUtil = new LocalUtil(ClientPreferences.getLANGUAGE());
			
			// Null dates show as the empty mask; other types are formatted by DateTime.ToString
			// with the DateTimeFormat of the configured language's culture.
			if (gxType == GXTypeConstants.DATETIME || gxType == GXTypeConstants.DATE || gxType == 0)
			{
				if (value.Equals(DateTimeUtil.NullDate()))
				{
					return gx.nullMask();
				}
				return dateFormatter.gxFormat(value, localUtil.CultureInfo.DateTimeFormat);
			}
			else
			{
				return value.ToString(localUtil.CultureInfo.DateTimeFormat);
			}
		}

		public string getValueString(String value)
		{
			if (gxType == GXTypeConstants.LONGVARCHAR)
			{
				return value;
			}
			return gx.format(value);
		}

		public void releasePicture()
		{
			editBox.removeKeyListener(this);
		}
	}
}
