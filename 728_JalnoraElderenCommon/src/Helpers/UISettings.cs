/*
 * Holds the layout constants, fonts and insets used to size generated form controls, grids and
 * reports, with Windows pixel values by default. ChangeConstantsForMobile and
 * ChangeConstantsForText switch the form type and overwrite these constants. After the text
 * switch, sizes are counted in characters and rows instead of pixels. Text is measured through the
 * Graphics of a 1x1 bitmap and through a helper text box, and Dispose releases these along with
 * the fonts. Insets stores four margins, and UserControlMapping pairs a control name with a
 * platform as a value-equal key.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Design;
using System.Windows.Forms;
using Jalnora.Architecture.Common.Helpers;
using Jalnora.Architecture.Common.Objects;
using Jalnora.Common.Properties;
using Jalnora.Common.Helpers.Structure;
using Jalnora.Elderen.Common.CustomTypes;
using Jalnora.Elderen.Common.Objects;
using Jalnora.Elderen.Common.Parts.SDT;
using Jalnora.Elderen.Common.Parts.WebForm;
using Jalnora.Elderen.Common.Parts.Form;
using Jalnora.Elderen.Common.Resolvers;
using Jalnora.Elderen.Common.Parts;

namespace Jalnora.Elderen.Common.Helpers
{
	public class UISettings
	{

		//Bitmap and graphics used only to measure text width.
		private Bitmap m_BitmapAux;
		private Graphics m_GraphicsAux;

		public int MinimumGridLeft = 0;
		/// <summary>
		/// The constructor sets this to Windows, and only the two ChangeConstants methods change
		/// it. The size methods branch on it and pass its name to the property and grid resolvers.
		/// </summary>
		private FormType m_FormType = FormType.Windows;
		/// <summary>
		/// When set, TextFieldDefaultHeight uses the field font height instead of the text box
		/// default.
		/// </summary>
		private bool m_useFontHeight;
		#region Form

		#region Constants to change behavior per platform

		/// <summary>
		/// Max width of a grid for a HTML panel
		/// </summary>
		public int MaximumGridWidth = 750;					   
		public int MaximumControlWidthInGrid = 40;
		public int GridHeight = 200;
		public int GridWidth = 400;
		public int GridMargin = 45;
		public int TextAttributeHeight = 4;
		public int TextAttributeWidth = 80; 
		public int MaximumControlAttributeWidth = 80;
		public int MaximumControlAttributeBottom = 966;

		/*  Fonts */
		public Font LabelFont = new Font("Tahoma", 9, FontStyle.Bold, GraphicsUnit.Point);
		public Font LinkLabelFont = new Font("Tahoma", 9, FontStyle.Underline, GraphicsUnit.Point);
		public Font FieldFont = new Font("Tahoma", 9, FontStyle.Regular, GraphicsUnit.Point);
		public Font TabPageFont = new Font("Tahoma", 9, FontStyle.Bold, GraphicsUnit.Point);
		public Font GroupTitleFont = new Font("Tahoma", 9, FontStyle.Bold, GraphicsUnit.Point);

		/// <summary>
		/// Gives access to the protected TextBox default size through AuxTextBox.
		/// GetControlSize(int) assigns it the field font.
		/// </summary>
		AuxTextBox m_TextBoxAux = new AuxTextBox();

		#endregion


		/*  Control Margins */
		public Insets FormInsets = new Insets(5, 5, 5, 5);

		public Insets FieldRowInsets = new Insets(0, 0, 0, 0);
		public Insets FieldInsets = new Insets(0, 1, 3, 2);   //Spacing between two controls
		public Insets LabelInsets = new Insets(3, 1, 5, 2);
		public Insets LinkLabelInsets = new Insets(5, 5, 5, 5);
		public Insets GroupInsets = new Insets(2, 2, 2, 2);
		public Insets GridInsets = new Insets(5, 10, 5, 10);
		public Insets TabInsets = new Insets(5, 11, 5, 5);
		public Insets PanelInsets = new Insets(0, 0, 0, 0);



		/* Character used to approximate length of field.
		 * By using 'W' we will normally overestimate the required length.
		 * "W" is the widest character for all fonts */
		char WidestCharacter = 'W';

		/* Change this when using WidestCharacter fails */
		string AverageCharacters = "ABCDEFGHIJKLMNOPQRSTUVWXYZ0123456789.";
		public bool UseAverageForFieldsWidth = true;

		/* Visual Constants */
		public int FilterLineMargin = 10;
		public int FilterColumnMargin = 10;


		// Common buttom properties
		public Size ButtonSize = new Size(85, 24);
		public int ButtonLineDistance = 30;
		public int ButtonLeftMargin = 7;		//Margin Left for buttom in the filter panel
		#endregion

		#region Report
		public int TopMargin = 10;
		public int BottomMargin = 10;
		public int LeftMargin = 10;
		public int RightMargin = 10;
		#endregion

		#region Panel and Prompt
		public int FormAddedWidth = 8;
		public int FormAddedHeight = 30;

		public int PromptGridHeight = 240;

		#endregion

		/*  Public Methods  */
		public UISettings()
		{
			m_FormType = FormType.Windows;
			m_BitmapAux = new Bitmap(1, 1);
			m_GraphicsAux = Graphics.FromImage(m_BitmapAux);
		}

		public void ChangeConstantsForMobile()
		{
			m_FormType = FormType.Mobile;
			// Mobile UI setting
			MaximumControlAttributeWidth = 20;
			TextAttributeWidth = 20;
			GridHeight = 100;
			GridWidth = 200;
			// The loop breaks after one pass, so only the first skin is used. A view of 320 by 480
			// gives a maximum grid width of 310 and a bottom of 446. With no skins, these two
			// values keep their earlier settings.
			foreach (MobileSkin skin in MobileSkinManager.GetSkinList())
			{
				MaximumGridWidth = skin.View.Width - 10; //10 = added margin
				MaximumControlAttributeBottom = skin.View.Height - 34; //30 => HEIGHT WHERE THE BIND VARIABLE STARTS - 4 Additional height for the view
				break;
			}
		}

		public void ChangeConstantsForText()
		{
			m_FormType = FormType.Text;

			/* Form margins */
			FormInsets.Left = FormInsets.Right = 1;
			FormInsets.Top = FormInsets.Bottom = 2;

			MinimumGridLeft = 4;
			GridHeight = 5;
			GridWidth = 0; //Calculated depending on the vars length
			UseFontHeight = true;

			// The old fonts are disposed before they are replaced. TabPageFont, GroupTitleFont and
			// LinkLabelFont keep their Tahoma instances.
			LabelFont.Dispose();
			FieldFont.Dispose();

			LabelFont = new Font("Courier New", 9, FontStyle.Bold, GraphicsUnit.Point);
			FieldFont = new Font("Courier New", 9, FontStyle.Regular, GraphicsUnit.Point);

			/* Control Margins */
			LabelInsets = new Insets(0, 0, 0, 0);
			FieldInsets = new Insets(0, 0, 0, 0);
			GridInsets = new Insets(0, 0, 0, 0);

			/* View constants */
			FilterLineMargin = 0;
			FilterColumnMargin = 1;

			PromptGridHeight = 5;


			#region Report

			TopMargin = 0;
			BottomMargin = 1;
			LeftMargin = 0;
			RightMargin = 0;

			#endregion
			FormAddedWidth = 0;
			FormAddedHeight = 0;
			// int.MaxValue removes the bottom limit for text forms.
			MaximumControlAttributeBottom = int.MaxValue;
		}

		/// <summary>
		/// Releases the fonts and the measuring bitmap, graphics and text box. The class does not
		/// implement IDisposable, so callers invoke this themselves, and any measuring afterwards
		/// uses disposed objects.
		/// </summary>
		public void Dispose()
		{
			LabelFont.Dispose();
			FieldFont.Dispose();
			m_BitmapAux.Dispose();
			TabPageFont.Dispose();
			GroupTitleFont.Dispose();
			m_GraphicsAux.Dispose();
			m_TextBoxAux.Dispose();
			LinkLabelFont.Dispose();
		}

		//Repeats the character usually for text output
		private string Replicate(char c, int times)
		{
			// A count of zero gives an empty string. A negative count makes the StringBuilder
			// constructor throw ArgumentOutOfRangeException.
			System.Text.StringBuilder sb = new System.Text.StringBuilder(times);
			for (int i = 0; i < times; i++)
				sb.Append(c);
			return sb.ToString();
		}

		/// <summary>
		/// Rounding the value to get the minimum width that will allow to show all the string without any cut off
		/// </summary>
		/// <param name="text"></param>
		/// <param name="font"></param>
		/// <returns></returns>
		public int GetStringWidth(string text, Font font)
		{
			return (int)Math.Ceiling(m_GraphicsAux.MeasureString(text, font).Width);
		}

		public int GetStringWidthAverage(string text, Font font)
		{
			// Measures the 37-character sample and divides by its length using integer division,
			// so the fractional part of the per-character width is dropped. If the sample measures
			// 370, each character counts as 10, and a 5-character text gives (5 + 2) * 10 = 70.
			int singleCharacterWidth = (int)Math.Ceiling(m_GraphicsAux.MeasureString(AverageCharacters, font).Width);
			return (int)Math.Ceiling((text.Length + 2) * (decimal)(singleCharacterWidth / AverageCharacters.Length)); //Add 2 to the length to secure that it works !!! 
		}

		public int GetStringWidthAverage(int length, Font font)
		{
			int singleCharacterWidth = (int)Math.Ceiling(m_GraphicsAux.MeasureString(AverageCharacters, font).Width);
			return (int)Math.Ceiling((length + 2) * (decimal)(singleCharacterWidth / AverageCharacters.Length)); //Add 2 to the length to secure that it works !!! 
		}

		public int GetLabelWidth(System.Windows.Forms.Label field)
		{
			// In text mode a label is as wide as its character count and one row high.
			if (m_FormType == FormType.Text)
				return field.Text.Length;
			return GetStringWidth(field.Text, LabelFont);
		}

		public Size GetLabelSize(string text)
		{
			if (m_FormType == FormType.Text)
				return new Size(text.Length, 1);
			else
				return new Size(GetStringWidth(text, LabelFont), TextFieldDefaultHeight);
		}

		/// <summary>
		/// Length refers to the attribute length (in the data dictionary)
		/// </summary>
		/// <param name="length"></param>
		/// <returns></returns>
		public int GetFieldWidth(int length)
		{
			if (m_FormType == FormType.Text)
				return length;

			// Only the length of the W string matters, because GetStringWidthAverage looks only at
			// the text length. Twice the system border width is added for the frame.
			string text = Replicate(WidestCharacter, length);
			return GetStringWidthAverage(text, FieldFont) + SystemInformation.BorderSize.Width * 2;
		}

		public Size GetControlSize(ITypedObject typedObj)
		{
			return GetControlSize(typedObj, null);
		}

		public Size GetControlSize(TransactionAttribute trnAtt)
		{
			return this.GetControlSize(trnAtt.Attribute, trnAtt.Transaction);
		}

		private Size GetControlSize(ITypedObject typedObj, KBObject kbObj)
		{
			// Width and Height are read back from a property bag built on the FORMATT control
			// definition. The bag is first given the model or object context, the form type name
			// and a reference to the typed object.
			PropertiesObject propAtt = new PropertiesObject(PropDefinitionFactory.GetWinControlPropDefinition("FORMATT"));
			if (kbObj == null)
				PropertyContextHelper.SetModelProperty(propAtt, typedObj.Model);
			else
				PropertyContextHelper.SetKBObjectProperty(propAtt, kbObj);

			propAtt["FormType"] = m_FormType.ToString();
			propAtt["AttID"] = new AttributeVariableReference(typedObj);

			return new Size((int)propAtt["Width"], (int)propAtt["Height"]);
		}

		public Size GetGridSize(IEnumerable<ITypedObject> typedObjects, IEnumerable<string> colTitles, int gridHeight)
		{
			// The width comes from the grid width resolver for the current form type, and the
			// given height passes through unchanged.
			int gridWidth = FormGridWidthDefaultResolver.GetGridWidth(typedObjects, colTitles, m_FormType.ToString());
			return new Size(gridWidth, gridHeight);
		}

		public Size GetControlSize(int stringLength)
		{
			m_TextBoxAux.Font = this.FieldFont;
			// Lengths are capped at MaximumControlAttributeWidth, so with the default of 80, a
			// length of 120 is sized as 80.
			return new Size(GetFieldWidth(Math.Min(MaximumControlAttributeWidth, stringLength)), TextFieldDefaultHeight);
		}

		public int GetFontHeight(Font font)
		{
			if (m_FormType == FormType.Text)
				return 1;
			return font.Height;
		}

		public int TextFieldDefaultHeight
		{
			get
			{
				if (m_useFontHeight)
					return GetFontHeight(FieldFont);

				// In text mode UseFontHeight is set and GetFontHeight returns 1, so fields are one
				// row high. Otherwise the height is the TextBox default size.
				return m_TextBoxAux.TextFieldDefaultSize.Height;
			}
		}

		public bool UseFontHeight
		{
			get { return m_useFontHeight; }
			set { m_useFontHeight = value; }
		}
		/// <summary>
		/// Exposes the protected Control.DefaultSize of a TextBox.
		/// </summary>
		class AuxTextBox : TextBox
		{
			public Size TextFieldDefaultSize
			{
				get { return DefaultSize; }
			}
		}
	}



	/// <summary>
	/// Defines the insets of a component.
	/// </summary>
	public struct Insets
	{
		private int m_Bottom;
		private int m_Left;
		private int m_Right;

		private int m_Top;

		/*  Constructor  */
		public Insets(int left, int top, int right, int bottom)
		{
			// Arguments come in the order left, top, right, bottom, so FieldInsets (0, 1, 3, 2)
			// has top 1 and bottom 2.
			m_Left = left;
			m_Top = top;
			m_Right = right;
			m_Bottom = bottom;
		}


		//  Return an Insets object where all values are 0
		public static Insets Empty = new Insets(0, 0, 0, 0);


		/*  Properties  */
		public int Bottom
		{
			get { return m_Bottom; }
			set { m_Bottom = value; }
		}


		public int Left
		{
			get { return m_Left; }
			set { m_Left = value; }
		}


		public int Right
		{
			get { return m_Right; }
			set { m_Right = value; }
		}


		public int Top
		{
			get { return m_Top; }
			set { m_Top = value; }
		}


		// Heigth of the Insets
		public int Height
		{
			// LabelInsets (3, 1, 5, 2) gives a height of 1 + 2 = 3 and a width of 3 + 5 = 8.
			get { return m_Top + m_Bottom; }
		}


		// Width of the Insets
		public int Width
		{
			get { return m_Left + m_Right; }
		}


		/*  Override Methods  */
		public override string ToString()
		{
			// LabelInsets prints as [l=3,t=1,r=5,b=2].
			return "[l=" + this.Left + ",t=" + this.Top + ",r=" + this.Right + ",b=" + this.Bottom + "]";
		}
	}

    /// <summary>
    /// Two mappings are equal when both platform and control name match. The hash is taken from the
    /// Platform:Name text, so equal mappings hash alike.
    /// </summary>
    public class UserControlMapping
    {
        public string UserControlName { get; set; }
        public string Platform { get; set; }

        public override bool Equals(object obj)
        {
            UserControlMapping other = obj as UserControlMapping;
            return other != null
                && Platform.Equals(other.Platform)
                && UserControlName.Equals(other.UserControlName);
        }

        public override int GetHashCode()
        {
            return ToString().GetHashCode();
        }

        public override string ToString()
        {
            return Platform + ":" + UserControlName;
        }
    }
}
