/*
 * Wraps a UIFactory text widget in an edit control whose text is shaped by an IGXEditPicture. The
 * main constructor stores the geometry, then picks a multi-line text area when the height holds
 * more than one font line and a password, suggest or plain field otherwise. Then initialize
 * chooses the picture and registers this object for the widget's focus and mouse events. Typed
 * getters and setValue overloads go through the picture to parse and format the text, and focus
 * changes show or hide the SIP and reformat. Fields must be assigned before the widget is created,
 * because the create methods read them.
 */
using System;
using com.elderen.uifactory;
using EldeRen.Utils;
namespace com.elderen.ui
{
	public class GXEdit : GXComponent, IFocusListener, IMouseListener
	{
		// Public methods
		public GXEdit(int length, string picture, IFont font, int x, int y, int width, int height, GXPanel panel, bool isPwd, int style, int gxType)
			: this(length, picture, font, x, y, width, height, panel, isPwd, style, gxType, true, true)
		{
		}

		public GXEdit(int length, string picture, IFont font, int x, int y, int width, int height, GXPanel panel, bool isPwd, int style, int gxType, bool hasSign)
			:this(length, picture, font, x, y, width, height, panel, isPwd, style, gxType, hasSign, true)
		{
		}
		 
		public GXEdit(int length, string picture, IFont font, int x, int y, int width, int height, GXPanel panel, bool isPwd, int style, int gxType, bool hasSign, bool visible)
			:this (length,picture,font,x,y,width,height, panel,isPwd,style,gxType, hasSign, visible,false)
		{

		}

		/// <summary>
		/// Suggest defaults to false, and the background defaults to white from
		/// UIFactory.getColor(255, 255, 255).
		/// </summary>
		public GXEdit(int length, string picture, IFont font, int x, int y, int width, int height, GXPanel panel, bool isPwd, int style, int gxType, bool hasSign, bool visible, bool suggest)
			: this(length, picture, font, x, y, width, height, panel, isPwd, style, gxType, hasSign, visible, suggest, UIFactory.getColor(255, 255,255), false)
		{

		}
		
		public GXEdit(int length, string picture, IFont font, int x, int y, int width, int height, GXPanel panel, bool isPwd, int style, int gxType, bool hasSign, bool visible, int background, bool alwaysDisable)
			:this (length,picture,font,x,y,width,height, panel,isPwd,style,gxType, hasSign, visible, false, background, alwaysDisable)
		{

		}
		int rows;
		int length;
		int width;
		int height;
		int gxType;
		int x;
		int y;
		string picture;
		string gxCursor;
		bool isPwd;
		bool hasSign;
		ITextArea editBox;
		IFont font;
		IGXEditPicture editPicture;
		GXPanel panel;
		bool suggest;
		private int style = 2;
		public GXEdit(int length, string picture, IFont font, int x, int y, int width, int height, GXPanel panel, bool isPwd, int style, int gxType, bool hasSign, bool visible, bool suggest, int background, bool alwaysDisable)
		{
			// Rows counts whole font lines: a height of 40 with a font height of 15 gives 2 rows
			// and a text area, while a height below one font line gives 0 and a single-line field.
			this.rows = height / UIFactory.getFontHeight(font);
			this.suggest = suggest;
			this.font = font;
			this.x = x;
			this.y = y;
			this.width = width;
			this.height = height;
			this.isPwd = isPwd;
			this.picture = picture;
			this.gxType = gxType;
			this.panel = panel;
			this.style = style;
			this.hasSign = hasSign;
			// The stored length is never shorter than the picture; setPicture later replaces it
			// with the length of the picture actually built.
			if (this.picture.Length > length)
			{
				length = this.picture.Length;
			}
			this.length = length;
			if (rows > 1)
			{
				createTextArea(font, x, y, width, height);
			}
			else
			{
				createTextField(isPwd);
			}
			initialize();
			editBox.setVisible(visible);
		}
		
		/// <summary>
		/// Builds a plain text field without panel, font or geometry: rows stays 0, so the picture
		/// is single-line, and style keeps its default of 2.
		/// </summary>
		public GXEdit(int length, string picture, int gxType)
		{
			this.length = length;
			this.picture = picture;
			this.gxType = gxType;
			createTextField(false);
			initialize();			
		}

		public GXEdit(int length, string picture)
			: this(length, picture, 0)
		{

		}

		public object copy()
		{
			// The copy goes through the 13-argument constructor, so suggest is false and the
			// background is the default; colours and font are then taken from the current widget,
			// and length is the current, picture-derived one.
			GXEdit copy = new GXEdit(length,picture,font,x,y,width,height,panel,isPwd,style,gxType,hasSign,editBox.isVisible());
			copy.getIComponent().setIBackground(editBox.getIBackground());
			copy.getIComponent().setIForeground(editBox.getIForeground());
			copy.getIComponent().setIFont(editBox.getIFont());
			return copy;		
		}

		private void createTextArea(IFont font, int x, int y, int width, int height)
		{
			int handler = 0; // GXApplet or GXmain handler - it's NOT USED
			// Columns are the width divided by the font's character width, for example 200 / 8 =
			// 25.
			editBox = UIFactory.getTextArea("",rows,width/UIFactory.getFontWidth(font),handler, panel, style);
			editBox.setScrollbars(x,y,width,height);
		}

		private void createTextField(bool pwd)
		{
			if (pwd)
			{
				editBox = UIFactory.getPasswordField(panel, x, y, width, height, length, style);
			}
			else
			{
				if (suggest)
					editBox = UIFactory.getTextFieldSuggest(panel, x, y, width, height, length, style);
				else
					editBox = UIFactory.getTextField(panel, x, y, width, height, length, style);
			}

			// Only single-line fields receive the font in this class.
			if (font != null)
			{
				editBox.setIFont(font);
			}
		}

		public void dispose()
		{
			editBox.dispose();
		}

		public void setIsPassword(int isPassword)
		{
			editBox.setIsPassword(isPassword);
		}


		public byte getIsPassword()
		{
			return editBox.getIsPassword();
		}

		private void initialize()
		{
			editBox.setBorderType(style);
			editBox.setGXWidth(width);
			// The picture is created after the border and width are set, and a fixed picture
			// registers its own key listener on the widget at this point.
			setPicture(picture);
			editBox.addMouseListener(this);
			editBox.addFocusListener(this);
		}

		public void setAlignment(int alignment)
		{
			editBox.setAlignment(alignment);
		}

		public void setPicture(string newPicture)
		{
			try
			{
				editPicture = GXEditPictureGeneric.getEditPicture(editBox,newPicture,gxType, length, rows > 1, hasSign);
			}
			catch (Exception e)
			{

			}
			// The built picture can be longer than requested: a picture starting with '@' is
			// repeated out to length, and a date picture with a time gains " AM", so length
			// follows it.
			length = editPicture.getPicture().Length;
		}

		public string getPicture()
		{
			return picture;
		}

		public string getText()
		{
			return editBox.getText();
		}

		public string getTextValue()
		{
			return editBox.getText();
		}

		public void setCaption(string text)
		{
			editBox.setText(text);
		}

		public IComponent getIComponent()
		{
			return editBox;
		}

		private void selectAllText()
		{
			// Without refresh-on-change, a focused field is reformatted as on focus gain; with it,
			// the caret is just moved past the last character.
			if (!editBox.HasRefreshOnChange)
			{
				if (editBox.isFocusOwner())
				{
					gotFocus();
				}
			}
			else
			{
				editBox.setCaretPosition(getText().Length);
			}
		}

		private void gotFocus()
		{
			// A disabled field is neither reformatted nor shows the SIP.
			if (editBox.isEnabled())
			{
				editPicture.formatOnFocusGained();
				SIP.Show();
			}
		}

		// Public interface IFocusListener and event handlers
		public void focusGained(IFocusEvent e)
		{
			gotFocus();
		}

		public void onFocusLost()
		{
			editPicture.formatOnFocusLost();
		}
		
		public void focusLost(IFocusEvent e)
		{
			SIP.Hide();
			editBox.deselectAll();
			// Only fixed-mask pictures reformat here; other pictures are reformatted only when
			// onFocusLost is called.
			if (editPicture is GXEditPictureFixed)
			{
				editPicture.formatOnFocusLost();
			}
		}

		public byte getByteValue()
		{
			// These numeric getters return 0 when the picture cannot parse the text;
			// getDecimalValue, getStringValue and getDateValue have no such guard here.
			try
			{
			return this.editPicture.getByteValue();
			}catch (Exception ex){return 0;}
		}

		public bool getBoolValue()
		{
			try
			{
				string value = this.editPicture.getStringValue();
				// Only the exact lowercase text "true" counts as true, matching what
				// setValue(bool) writes.
				return value == "true";
			}
			catch (Exception ex)
			{
				return false;
			}
		}

		public short getShortValue()
		{
			try
			{
				return editPicture.getShortValue();
			}catch (Exception ex){return 0;}
		}

		public int getIntValue()
		{
			try
			{
			return this.editPicture.getIntValue();
			}catch (Exception ex){return 0;}
		}

		public long getLongValue()
		{
			try
			{
				return editPicture.getLongValue();
			}catch (Exception ex){return 0L;}
		}

		public float getFloatValue()
		{
			try
			{
				return editPicture.getFloatValue();
			}catch (Exception ex){return 0f;}
		}

		public double getDoubleValue()
		{
			try
			{
				return editPicture.getDoubleValue();
			}catch (Exception ex){return 0;}
		}

		public decimal getDecimalValue()
		{
			return editPicture.getDecimalValue();
		}

		public string getStringValue()
		{
			return editPicture.getStringValue();
		}

		public DateTime getDateValue()
		{
			return editPicture.getDateValue();
		}

		public void setValue(long value)
		{
			editBox.setText(editPicture.getValueString(value));
			selectAllText();
		}

		public void setValue(bool value)
		{
			// Bool text bypasses the picture, and the selection is refreshed only when nothing is
			// already selected.
			editBox.setText(value ? "true" : "false");
			if (editBox.getSelectionStart() == editBox.getSelectionEnd())
				selectAllText();
		}

		public void setValue(double value)
		{
			editBox.setText(editPicture.getValueString(value));
			selectAllText();
		}

		public void setValue(decimal value)
		{
			editBox.setText(editPicture.getValueString(value));
			selectAllText();
		}

		public void setValue(DateTime value)
		{
			editBox.setText(editPicture.getValueString(value));
			selectAllText();
		}

		public void setValue(String value)
		{
			editBox.setText(editPicture.getValueString(value));
			selectAllText();
		}

		public void setIsSubfile(bool instance)
		{

		}

		internal void setHasRefreshOnChange()
		{
			editBox.HasRefreshOnChange = true;
		}

		public bool getWillLost(int dir)
		{
			// Reports true when the widget is hidden or some text is selected, otherwise false.
			if (!editBox.isVisible())
			{
				return true;
			}
			else
			{
				if (editBox.getSelectedText().Length > 0)
					return true;
				else
					return false;
			}
		}

		public int getCaretPosition()
		{
			return editBox.getCaretPosition();
		}

		public void Clear()
		{

		}

		public string getCaption()
		{
			return editBox.getText();
		}

		public void selectAll()
		{
			// LONGVARCHAR fields are never selected this way.
			if (gxType != GXTypeConstants.LONGVARCHAR)
				editBox.selectAllLeft();
		}

		public void addActionListener(IActionListener listener)
		{
			editBox.addActionListener(listener);
		}

		public void addFocusListener(IFocusListener listener)
		{
			editBox.addFocusListener(listener);
		}

		public void addMouseListener(IMouseListener listener)
		{
			editBox.addMouseListener(listener);
		}

		public void setFixedLength(bool fixedLength)
		{
			editPicture.setFixedLength(fixedLength);
		}

		public void setColumns(int columns)
		{
			editBox.setColumns(columns);
		}

		/// <summary>
		/// Throws InvalidCastException unless the widget was created as a password field.
		/// </summary>
		public void setPasswordChar(char c)
		{
			((IPasswordField)editBox).setEchoChar(c);
		}

		public string getGXCursor()
		{
			return this.gxCursor;
		}
		
		public void setGXCursor(string gxCursor)
		{
			this.gxCursor = gxCursor;
		}
		public bool isValid()
		{
			// Non-date types are always valid. DATE and DATETIME are valid when blank, or when
			// dateOk1 parses the text with the picture to something other than DateTime.MinValue.
			return (gxType != GXTypeConstants.DATE && gxType != GXTypeConstants.DATETIME) ||
				(PictureFormatter.isDateEmpty(editBox.getText())||Application.getClientLocalUtil().dateOk1(editBox.getText(), editPicture.getPicture())!=DateTime.MinValue);
		}

		private bool mouseIn = false;
		private string helpId;
		public void mouseClicked(IMouseEvent e)
		{
			// mouseIn is set on enter and cleared on exit and after every click. So only a click
			// after the pointer entered selects all, and only when no selection exists.
			if (mouseIn)
			{
				if (editBox.getSelectionStart() == editBox.getSelectionEnd())
					selectAll();
			}
			mouseIn = false;
		}

		public void mouseEntered(IMouseEvent e)
		{
			mouseIn = true;
		}

		public void mouseExited(IMouseEvent e)
		{
			mouseIn = false;
		}

		public void mousePressed(IMouseEvent e)
		{

		}

		public void mouseReleased(IMouseEvent e)
		{

		}

		public void setHelpId(String helpId) 
		{
			this.helpId = helpId;
		}

		public String getHelpId() 
		{
			return helpId;
		}

		public void doCopy()
		{
		}
		
		public void doPaste()
		{
		}

		public void doCut()
		{
		}
	}
}
