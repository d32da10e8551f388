/*
 * Extends the toolbar font-name editor with an optional fixed-pitch list and owner-drawn items
 * that show each font name in its own face. A GDI enumeration gathers the fixed-pitch names into a
 * static list once per application domain. Each editor then matches that list against the
 * installed families to build its own value list, on the first read of FixedValueList. Setting
 * OnlyFixedFonts makes ValueList return that list instead of the base one. Drawing an item
 * resolves its font through CreateFont and GetItemFont, which shrink it to fit the row height, and
 * draws a sample string for fonts judged not readable.
 */
using System;
using Jalnora.Common.Exceptions;
using System.Collections;
using System.Runtime.InteropServices;
using System.Drawing;
using System.Drawing.Text;
using System.Security.Permissions;
using System.Windows.Forms;
using System.IO;
using Jalnora.Common.Controls;
using Infragistics.Win;
using Infragistics.Win.UltraWinToolbars;
using Jalnora.Common.Properties;

namespace Jalnora.FrameworkDE
{
	/// <summary>
	/// Specialized Editor used for selecting fonts.
	/// </summary>
	/// 
	public class GxFontNameEditor : FontNameEditor
	{ 
		// P/Invokes *********************************************************
		[DllImport("Gdi32.dll", SetLastError=true)]
		static extern int EnumFontFamiliesEx(IntPtr hDC, [In]ref LOGFONT logFont, FONTENUMPROC lpEnumFontFamExProc, int lParam, uint dwFlags);
		[DllImport("User32.dll", SetLastError=true)]
		static extern IntPtr GetDC(IntPtr hWnd);
		[DllImport("User32.dll", SetLastError=true)]
		static extern int ReleaseDC(IntPtr hWnd, IntPtr hDC);
		// ********************************************************************
		// Callbacks 
		private delegate int FONTENUMPROC (
			[In] ref ENUMLOGFONTEX lpelfe,
			IntPtr lpntme,
			uint FontType,
			int lParam
		);

		// Callback to be called by EnumFontFamiliesEx
		private static FONTENUMPROC lpFontEnumProc;

		// All Fonts That Are Fixed
		private static ArrayList g_AllFixedPitchFonts;
		/// <summary>
		/// Per instance despite the prefix. It stays null until FixedValueList first builds it, and
		/// is reused afterwards.
		/// </summary>
		private ValueList g_FixedPitchFonts;
		private Bitmap  trueTypeFontImage;
		
		// This method will very quickly load ALL of the fixed pitch fonts on your machine.
		// It will store this stuff in a static (shared ONCE per-appdomain, that is).
		static void LoadAllFixedFonts() 
		{
			// Held in a static field so the delegate stays reachable while native code calls back
			// through it during the enumeration.
			lpFontEnumProc = new FONTENUMPROC(EnumFontFamExProc);

			// Assigned before the enumeration starts. Once it is non-null, LoadFixedFonts no
			// longer calls this method.
			g_AllFixedPitchFonts = new ArrayList(50);
			LOGFONT logFont = new LOGFONT();
			logFont.lfCharSet = 1; // default character set 
			logFont.lfPitchAndFamily = 1; // Fixed pitch
			// An empty face name asks the enumeration for every family rather than one named face.
			logFont.lfFaceName = "";

			// The enumeration runs synchronously, so the list is filled by the time the screen DC
			// is released.
			IntPtr hdc = GetDC(IntPtr.Zero);
			EnumFontFamiliesEx(hdc, ref logFont, lpFontEnumProc, 0, 0);
			ReleaseDC(IntPtr.Zero, hdc);
		}

		private static int EnumFontFamExProc(ref ENUMLOGFONTEX lpelfe, IntPtr lpntme, uint FontType, int lParam)
		{
			// Tests the same pitch bit the request set; fonts without it are ignored.
			bool fPitchFixed = (lpelfe.elfLogFont.lfPitchAndFamily & 0x01) != 0;
			if (fPitchFixed) 
			{
				// A linear scan skips names already stored, so each name is kept once however
				// often it is reported. Returning nonzero keeps the enumeration going.
				foreach (string curFontName in g_AllFixedPitchFonts)
				{
					if (curFontName.Equals(lpelfe.elfFullName))
						return 1;
				}
				g_AllFixedPitchFonts.Add(lpelfe.elfFullName);
			}
			return 1;
		}
		

		private void LoadFixedFonts()
		{
			// First load all of the fixed pitch fonts that the
			// machine has, then see which ones are installed
			g_FixedPitchFonts = new ValueList();


			// Only populate this on one appdomain
			if (g_AllFixedPitchFonts == null)
				LoadAllFixedFonts();

			// Resolves the editor's own font appearance so every item is sized like the editor
			// text. A resolved size of 0 becomes 12 points.
			AppearanceData appData = new AppearanceData();
			IValueListOwner owner = this;
			owner.ResolveValueListAppearance(ref appData, AppearancePropFlags.FontData);
			if (appData.FontData.SizeInPoints  == 0)
				appData.FontData.SizeInPoints = 12;


			// Keeps the installed families whose name equals some enumerated fixed-pitch name
			// under CompareTo. List order follows the installed collection, and the break adds
			// each family at most once.
			InstalledFontCollection installedFonts = new InstalledFontCollection();
			foreach (FontFamily curFontFamily in installedFonts.Families)
			{
				foreach (string curFontName in g_AllFixedPitchFonts)
				{
					if ( curFontFamily.Name.CompareTo(curFontName) == 0)
					{
						ValueListItem newItem = g_FixedPitchFonts.ValueListItems.Add(curFontFamily.Name);
						// Each item uses the family name as both value and face, at the resolved
						// size; the measure and draw handlers read these back.
						newItem.Appearance.FontData.Name = curFontFamily.Name;
						newItem.Appearance.FontData.SizeInPoints = appData.FontData.SizeInPoints;
						break;
					}
				}
			}

			// Variable owner drawing makes the list raise MeasureValueListItem for row heights and
			// DrawValueListItem for painting. Both are handled in this class.
			g_FixedPitchFonts.DrawMode = DrawMode.OwnerDrawVariable;
			g_FixedPitchFonts.DrawValueListItem += new DrawValueListItemEventHandler(this.OnDrawValueListItem);
			g_FixedPitchFonts.MeasureValueListItem += new MeasureValueListItemEventHandler(g_FixedPitchFonts_MeasureValueListItem);
			g_FixedPitchFonts.DropDownListAlignment = Infragistics.Win.DropDownListAlignment.Left;
		}

		public ValueList FixedValueList
		{
			get 
			{
				// Built once per editor on first read; later reads return the same list.
				if (g_FixedPitchFonts == null)
					LoadFixedFonts();
				return g_FixedPitchFonts;
			}
		}

		/// <summary>
		/// Backing value for OnlyFixedFonts, read by ValueList. It is false by default, so the base
		/// list is used.
		/// </summary>
		public bool m_OnlyFixed;


		private void g_FixedPitchFonts_MeasureValueListItem(object sender, MeasureValueListItemEventArgs e)
		{
			// Row height is the item text's measured height in the generic sans-serif face at the
			// resolved size, or at 12 points when that size is 0. Default measuring is turned off
			// so this height is kept.
			Graphics gfx = e.MeasureItemEventArgs.Graphics;			
			float fontPointSize =  e.ResolvedAppearance.FontData.SizeInPoints;
			if (fontPointSize  == 0)
				fontPointSize = 12;
			using (Font rectFont = new Font(System.Drawing.FontFamily.GenericSansSerif, fontPointSize ))
			{
				SizeF sz = gfx.MeasureString(e.ValueListItem.DisplayText, rectFont);
				e.DoDefaultMeasuring = false;
				e.MeasureItemEventArgs.ItemHeight = (int)sz.Height;
			}
		}
		
		/// <summary>
		/// Returns a rect with the specifed image centered within the bounds
		/// </summary>
		/// <param name="bounds"></param>
		/// <param name="image"></param>
		/// <returns></returns>
		private Rectangle GetImageRect(Rectangle bounds, ref Image image)
		{
			// Example: 20-pixel-high bounds and a 32x16 image give aspect 2 and a maximum of
			// 16x18. The result is a 16x16 rectangle at Left+1, Top+2. Width and height are
			// clamped separately, so the aspect ratio is not kept.
			if (image == null)
				return Rectangle.Empty;
			
			float aspect = (float)image.Width/(float)image.Height;
			Size sizeImage = new Size(image.Width, image.Height);
			Size maxSize = new Size((int)(bounds.Height-(2*aspect)), bounds.Height-2);

			sizeImage.Width = Math.Min(maxSize.Width, sizeImage.Width);
			sizeImage.Height = Math.Min(maxSize.Height, sizeImage.Height);
			Rectangle rectImage = new Rectangle( 
				bounds.Left + 1, 
				bounds.Top + bounds.Height/2 - sizeImage.Height/2, 
				sizeImage.Width, 
				sizeImage.Height);

			return rectImage;
		}
		/// <summary>
		/// This is a helper function to convert a Default bool to a real bool
		/// </summary>
		/// <param name="value"></param>
		/// <returns></returns>
		private bool IsTrue(DefaultableBoolean value)
		{
			// Default counts as false here, so callers test for Default first whenever it should
			// mean inheriting the base value.
			return value == DefaultableBoolean.True;
		}

		/// <summary>
		/// Determines wether a font can be used to display readable text. Fonts using the
		/// symbol character set are not considered readable.
		/// </summary>
		/// <param name="fontName"></param>
		/// <returns></returns>
		internal bool IsFontHumanReadable(string fontName)
		{	
			LOGFONT logFont;
			Font curFont = null;
			FontFamily fontFamily = null;
			try
			{
				 curFont = null;
				 // An unknown family name makes this constructor throw. Nothing here catches that
				 // exception, so it reaches the caller, though the finally block still disposes
				 // what was created.
				 fontFamily = new FontFamily(fontName);
				// Tries Regular, then Bold, then Italic at 8.25 points. A family with none of
				// these styles is reported as not readable.
				if (fontFamily.IsStyleAvailable(FontStyle.Regular))
					curFont = new Font(fontName, 8.25f);
				else if (fontFamily.IsStyleAvailable(FontStyle.Bold))
					curFont = new Font(fontName, 8.25f, FontStyle.Bold);
				else if (fontFamily.IsStyleAvailable(FontStyle.Italic))
					curFont = new Font(fontName, 8.25f, FontStyle.Italic);

				if (curFont == null)
					return false;

				logFont = new LOGFONT();
				bool bIsFontHumanReadable = true;
				
				try
				{
					// LOGFONT is a struct: ToLogFont fills a boxed copy, which is read back.
					object boxedLogFont = logFont;
					curFont.ToLogFont(boxedLogFont);
					logFont = (LOGFONT)boxedLogFont;

					if (logFont.lfCharSet == 0x02)
						bIsFontHumanReadable = false;
				
					return bIsFontHumanReadable;
				}
				catch (Exception e)
				{
					// If ToLogFont fails, the error is logged and the font counts as readable.
					ExceptionManager.LogException(e);
					return bIsFontHumanReadable;

				}
			}
			finally
			{
				if (curFont!=null)
					curFont.Dispose();
				if (fontFamily!=null)
					fontFamily.Dispose();
			}	
		}

		internal bool PermissionsSafeIsFontHumanReadable(string fontName)
		{
			try
			{
				// Unmanaged-code permission is asserted before the check. Any exception, including
				// one from an unknown family name, falls back to reading GdiCharSet from a
				// directly built Font, with the same test against 2.
				SecurityPermission permission = new SecurityPermission(SecurityPermissionFlag.UnmanagedCode);
				permission.Assert();
				return IsFontHumanReadable(fontName);
			}
			catch (Exception)
			{
				Font font = new Font(fontName, 8.25f);
				bool isReadable = font.GdiCharSet != 2;
				font.Dispose();
				return isReadable;
			}
		}
		/// <summary>
		/// Determines if this font is different than the base font which is being
		/// passed in along with the given scaling factor
		/// </summary>
		/// <param name="baseFont"></param>
		/// <param name="scalingFactor"></param>
		/// <returns></returns>
		internal bool IsFontDifferentThanBase(FontData pThis, Font baseFont, float scalingFactor)
		{
			// An unset or empty name means the base name; only a different name counts as a
			// change.
			if (pThis.Name != null && pThis.Name.Length > 0)
			{
				if (pThis.Name != baseFont.Name)
					return true;
			}

			// Compares the scaled size: 10 points with factor 1 against an 8.25-point base counts
			// as different. A size of 0 yields 0 and is ignored.
			if ((pThis.SizeInPoints * scalingFactor) > 0 &&
				(pThis.SizeInPoints * scalingFactor) != baseFont.SizeInPoints)
				return true;
			
			// Each style flag counts only when it is not Default; Default means the base setting.
			if (pThis.Bold != DefaultableBoolean.Default && baseFont.Bold != IsTrue(pThis.Bold))
				return true;

			if (pThis.Italic != DefaultableBoolean.Default && baseFont.Italic != IsTrue(pThis.Italic))
				return true;

			if (pThis.Strikeout != DefaultableBoolean.Default && baseFont.Strikeout != IsTrue(pThis.Strikeout))
				return true;

			if (pThis.Underline != DefaultableBoolean.Default && baseFont.Underline != IsTrue(pThis.Underline))
				return true;

			return false;
		}


		/// <summary>
		/// Returns a newly created font with the specified properties overriden. If none
		/// of the properties are overridden, this method returns null
		/// </summary>
		/// <param name="baseFont"></param>
		/// <param name="scalingFactor"></param>
		/// <returns></returns>
		internal Font CreateFont(FontData pThis, Font baseFont, float scalingFactor)
		{
			if (baseFont == null)
				throw new System.ArgumentNullException("LE_ArgumentNullException_37", "LE_ArgumentNullException_38");

			// Null tells the caller to keep using baseFont unchanged; GetItemFont relies on this.
			if (false == IsFontDifferentThanBase(pThis, baseFont, scalingFactor))
				return null;

			// Build new style
			FontStyle style = FontStyle.Regular;
			// Style flags are merged one at a time. Default takes the base font's flag, True adds
			// the flag, and False leaves it out.
			if (pThis.Bold == DefaultableBoolean.Default)
			{
				if (baseFont.Bold)
					style |= FontStyle.Bold;
			}
			else if (IsTrue(pThis.Bold))
				style |= FontStyle.Bold;
			if (pThis.Italic == DefaultableBoolean.Default)
			{
				if (baseFont.Italic)
					style |= FontStyle.Italic;
			}
			else if (IsTrue(pThis.Italic))
				style |= FontStyle.Italic;
			if (pThis.Strikeout == DefaultableBoolean.Default)
			{
				if (baseFont.Strikeout)
					style |= FontStyle.Strikeout;
			}
			else if (IsTrue(pThis.Strikeout))
				style |= FontStyle.Strikeout;
			if (pThis.Underline == DefaultableBoolean.Default)
			{
				if (baseFont.Underline)
					style |= FontStyle.Underline;
			}
			else if (IsTrue(pThis.Underline))
				style |= FontStyle.Underline;

			float size;

			// This test compares the unscaled size with the base; the scaling factor is applied
			// only when they differ, otherwise the base size is kept.
			if (pThis.SizeInPoints > 0 && pThis.SizeInPoints != baseFont.SizeInPoints)
				size = pThis.SizeInPoints * scalingFactor;
			else
				size = baseFont.SizeInPoints;

			string name = null;

			if (pThis.Name != null && pThis.Name.Length > 0)
			{
				name  = pThis.Name;
				// See if the family exists, and if the requested style is supported
				try
				{
					FontFamily family = new FontFamily(name);
					// A missing style is split into its Bold/Italic part and the remaining flags;
					// otherStyle2 holds the rest, which is added back at the end. Example with
					// Bold|Italic: Bold is tried, then Italic, then Italic again. If none exists,
					// findAnyCombination takes Bold if available, else Italic, else Regular.
					if (!family.IsStyleAvailable(style))
					{
						FontStyle otherStyle;
						FontStyle otherStyle2;

						if (((style & FontStyle.Bold) != 0) || ((style & FontStyle.Italic) != 0))
							otherStyle = style & (FontStyle.Bold | FontStyle.Italic);
						else
							otherStyle = FontStyle.Regular;
						
						otherStyle2 = style & ~otherStyle;

						bool findAnyCombination = false;

						if ((otherStyle & FontStyle.Italic) != 0)
						{
							otherStyle ^= FontStyle.Italic;
						}

						if (!family.IsStyleAvailable(otherStyle))
						{
							if ((style & FontStyle.Italic) != 0)
							{
								//Add Italic back in
								otherStyle |= FontStyle.Italic;
							}

							if ((otherStyle & FontStyle.Bold) != 0)
							{
								otherStyle ^= FontStyle.Bold;
							}

							if (!family.IsStyleAvailable(otherStyle ))
							{
								//Neither italic or bold are available
								if ((style & (FontStyle.Bold | FontStyle.Italic)) != 0)
									otherStyle = FontStyle.Italic;

								if (!family.IsStyleAvailable(otherStyle))
								{
									findAnyCombination = true;
								}
							}
						}

						if (findAnyCombination)
						{
							otherStyle = FontStyle.Regular;

							if (family.IsStyleAvailable(FontStyle.Bold))
							{
								otherStyle = FontStyle.Bold;
							}
							else if (family.IsStyleAvailable(FontStyle.Italic))
							{
								otherStyle = FontStyle.Italic;
							}
						}

						style = otherStyle | otherStyle2;
					}
					family.Dispose();
				}
				catch (System.Exception)
				{
					// A family that cannot be created falls back to the base font's name, keeping
					// the style already computed.
					name = baseFont.Name;
				}
			}

			try
			{
				Font font = new Font(name, size, style, GraphicsUnit.Point);
				return font;
			}
			catch (System.Exception)
			{
				// The font could not be created
				// The caller will use the baseFont instead
				return null;
			}
		}
		
		private bool GetItemFont(FontData fontData, DrawValueListItemEventArgs args, ref Font font, ref int itemWidth)
		{
			// The owner control's font is the base, with a scaling factor of 1.
			Font newFont = CreateFont(fontData , this.FixedValueList.Owner.Control.Font, 1);

			// Null means no property differs. The control's own font is handed back, and false
			// tells OnDrawValueListItem not to dispose it.
			if ( newFont == null )
			{
				font = FixedValueList.Owner.Control.Font;
				Graphics gfx = DrawUtility.GetCachedGraphics(FixedValueList.Owner.Control);
				Size sz = gfx.MeasureString(args.ValueListItem.DisplayText, font).ToSize();
				DrawUtility.ReleaseCachedGraphics( gfx );
				return false;
			}
			Rectangle itemBounds = args.DrawItemEventArgs.Bounds;

			Graphics tempGfx = DrawUtility.GetCachedGraphics(FixedValueList.Owner.Control);
			
			bool fontFixed = false;
			float pointSize = newFont.SizeInPoints;

			// Shrinks the font in 0.5-point steps, keeping name and style, until the text is
			// shorter than the row. Example: a 12-point font 18 pixels high in a 16-pixel row
			// drops to 11.5, then 11. If 11 points measures 15 pixels, the loop ends.
			while (fontFixed == false)
			{
				SizeF sizef = tempGfx.MeasureString(args.ValueListItem.DisplayText, newFont);
				Size sz = sizef.ToSize();
				float curSize = newFont.SizeInPoints;
				FontStyle fontStyle = newFont.Style;
				string curName = newFont.Name;

				itemBounds = args.DrawItemEventArgs.Bounds;
				if (sz.Height >= itemBounds.Height)
				{
					curSize = newFont.SizeInPoints;
					curSize -= (float).5;
					// The 1-point floor ends the loop even when the text still does not fit.
					if (curSize < 1)
					{
						curSize = 1;
						fontFixed = true;
					}
					
					if ( newFont != null )
						newFont.Dispose( );
					
					newFont = new Font(curName, curSize, fontStyle);
				}
				else
				{
					fontFixed = true;

					// Try to put it it real close
					if (pointSize != curSize)
					{
						for (float i = curSize; i < curSize + (float).5; i += (float).05)
						{
							if ( newFont != null )
								newFont.Dispose( );

							newFont = new Font(newFont.Name, i, fontStyle );
							SizeF szf = tempGfx.MeasureString(args.ValueListItem.DisplayText, newFont);
							sz = szf.ToSize();
							itemBounds = args.DrawItemEventArgs.Bounds;
							if (sz.Height >= itemBounds.Height)
							{
								if ( newFont != null )
									newFont.Dispose( );
							
								newFont = new Font(newFont.Name, i - (float).05, fontStyle);
								break;
							}
						}
					}
				}
			}

			// Returning true means the font was created here and the caller must dispose it.
			font = newFont;

			if ( tempGfx != null )
				DrawUtility.ReleaseCachedGraphics( tempGfx );

			return true;
		}


		/// <summary>
		/// A bitmap to draw for truetype fonts
		/// </summary>
		internal Bitmap TrueTypeFontImage
		{
			get
			{
				if (this.trueTypeFontImage == null)
				{
					// The resource name is resolved relative to this type's namespace, and the
					// decoded image is cached for later reads.
					Stream stream = this.GetType().Module.Assembly.GetManifestResourceStream(this.GetType(), "TrueTypeFont.ico");
					trueTypeFontImage = (Bitmap)Image.FromStream(stream);
					stream.Close();
				}

				return this.trueTypeFontImage;
			}
		}

		/// <summary>
		/// returns a value indicating whether the currently assigned value list has
		/// an mru list.
		/// </summary>
		internal bool get_HasMRUItems(ValueList pThis)
		{
			// An MRU list counts only when a provider exists, supports MRU lists and holds at
			// least one entry.
			return pThis.MRUListProvider != null && pThis.MRUListProvider.SupportsMRUList && pThis.MRUListProvider.MRUList.Count > 0;
		}

		/// <summary>
		/// returns true if the specified index matches the first non mru item
		/// </summary>
		internal bool IsFirstNonMRUItem(ValueList pThis, int index)
		{
			// MRU entries take the first indexes. With 3 of them, index 3 is the first ordinary
			// item and index 2 is the last MRU item.
			return get_HasMRUItems(pThis) && index == pThis.MRUListProvider.MRUList.Count;
		}

		/// <summary>
		/// returns true if the specified index matches the last mru item
		/// </summary>
		internal bool IsLastMRUItem(ValueList pThis, int index)
		{
			return get_HasMRUItems(pThis) && index == pThis.MRUListProvider.MRUList.Count - 1;
		}
		

		internal void OnDrawValueListItem(object sender, DrawValueListItemEventArgs args)
		{
			// Returning before DoDefaultDrawing is cleared leaves default drawing in place.
			if ( ! this.ShowFontNamesInFont )
				return;

			int extraWidth = 0;

			args.DoDefaultDrawing = false;

			DrawItemEventArgs evArgs = args.DrawItemEventArgs;
			AppearanceData appData = args.ResolvedAppearance;
			bool curItemIsSelected = (evArgs.State & DrawItemState.Selected) != 0;
			Graphics gfx = evArgs.Graphics;
			// Selected rows switch to the system highlight colours before the background is
			// painted.
			if (curItemIsSelected == true)
			{
				appData.ForeColor = SystemColors.HighlightText;
				appData.BackColor = SystemColors.Highlight;
			}
			DrawUtility.DrawBackColor(sender as Control, evArgs.Graphics, ref appData, evArgs.Bounds, evArgs.Bounds, true);

			int previousEdge = 1;
			Image image = null;
			// The font-type icon takes precedence. Otherwise the appearance image is resolved
			// through the owner's ImageList.
			if ( this.ShowFontTypeIndicator )
				image = this.TrueTypeFontImage;
			else if (appData.Image != null)
			{
				ImageList imgList = null;
				object temp = this as IValueListOwner;
				if (temp != null)
					imgList = ((IValueListOwner)temp).ImageList;

				image = appData.GetImage(imgList);
			}
			
			if (image != null)
			{
				// The source rectangle has the destination's size, so an image larger than the
				// slot is cropped to its top-left part rather than scaled.
				Rectangle rectImage = GetImageRect(evArgs.Bounds, ref image);

				System.Drawing.Imaging.ImageAttributes attributes = new System.Drawing.Imaging.ImageAttributes();

				evArgs.Graphics.DrawImage(
					image, 
					rectImage,
					0,
					0,
					rectImage.Width,
					rectImage.Height,
					// make sure to pass in GraphicsUnit.Pixel
					GraphicsUnit.Pixel, 
					attributes);
	
				previousEdge = rectImage.Right + 1;
				extraWidth += rectImage.Width + 1;
			}


			
			Font curFont = null;
			Brush curForeBrush = new SolidBrush(appData.ForeColor);
			int curTop = 0;
			string textDisplayed = args.ValueListItem.DisplayText;

			StringFormat sf = new StringFormat();
			sf.LineAlignment = StringAlignment.Near;

			// The display text is the font name. When this check rejects a font, its name is drawn
			// in an 8.25-point sans-serif face, and the sample string is then drawn to its right
			// in the font itself.
			if (! PermissionsSafeIsFontHumanReadable(args.ValueListItem.DisplayText))
			{							
				curFont = new Font(System.Drawing.FontFamily.GenericSansSerif.Name, 8.25f );
				Size sz = gfx.MeasureString(args.ValueListItem.DisplayText, curFont).ToSize();
				curTop = evArgs.Bounds.Top + evArgs.Bounds.Height/2 - sz.Height/2;
				gfx.DrawString(args.ValueListItem.DisplayText, curFont, curForeBrush, new Rectangle(previousEdge, curTop, evArgs.Bounds.Width-2, sz.Height), sf);

				previousEdge += sz.Width + 2;

				textDisplayed = "AbCdEfGhIj";
				extraWidth += sz.Width + 2;
			}


			// A resolved size of 0 falls back to 12 points, as when the list was built.
			if (appData.FontData.SizeInPoints == 0)
			{
				appData.FontData.SizeInPoints = 12;
			}

			// We'll have to try to set the fonts accordingly to the scaling factor
			// the editor should apply to the active list items.
			//
			int itemWidth = 0;
			Font itemFont = null;
			// bReleaseFont is true only when GetItemFont created a new font, which is disposed at
			// the end.
			bool bReleaseFont = GetItemFont(appData.FontData, args, ref itemFont, ref itemWidth);

			// Centres the text vertically using the font's line height.
			curTop = evArgs.Bounds.Top + evArgs.Bounds.Height/2 - itemFont.Height/2;
			gfx.DrawString(textDisplayed, itemFont, curForeBrush, new Rectangle( previousEdge, curTop, evArgs.Bounds.Width-2, evArgs.Bounds.Height ), sf );

			extraWidth += itemWidth;


			// Separators mark the boundary between MRU and ordinary entries. One line runs along
			// the bottom of the last MRU row and another along the top of the first ordinary row.
			if (base.HasMRUList && this.IsLastMRUItem(this.FixedValueList, evArgs.Index))
			{
				Pen separatorPen = new Pen(SystemColors.ControlDark, 1.0f);
				gfx.DrawLine( separatorPen, evArgs.Bounds.Left + 1, evArgs.Bounds.Bottom - 2, evArgs.Bounds.Right, evArgs.Bounds.Bottom - 2 );

				separatorPen.Dispose();
			}

			if (base.HasMRUList && this.IsFirstNonMRUItem(this.FixedValueList, evArgs.Index))
			{
				Pen separatorPen = new Pen(SystemColors.ControlDark, 1.0f);
				gfx.DrawLine( separatorPen, evArgs.Bounds.Left + 1, evArgs.Bounds.Top, evArgs.Bounds.Right, evArgs.Bounds.Top );

				separatorPen.Dispose();
			}

			if (curFont != null)
				curFont.Dispose();

			if ( bReleaseFont && itemFont != null )
				itemFont.Dispose();

			if (curForeBrush != null)
				curForeBrush.Dispose();
		}
		
		/// <summary>
		/// Opens the dropdown
		/// </summary>
		protected override bool DoDropDown()
		{
			return base.DoDropDown();
		}

		/// <summary>
		/// Write-only; the value takes effect on the next read of ValueList.
		/// </summary>
		public bool OnlyFixedFonts
		{
			set
			{
				m_OnlyFixed = value;
			}
		}

		public override IValueList ValueList
		{
			get
			{
				// Going through FixedValueList builds the fixed-pitch list on first use.
				if (m_OnlyFixed)
					return FixedValueList;

				return base.ValueList;
			}
		}
	}
}
