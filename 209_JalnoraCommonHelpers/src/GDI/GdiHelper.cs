using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Drawing.Imaging;
using System.Drawing.IconLib;
using Jalnora.Common.Collections;
using System.Runtime.InteropServices;
using Jalnora.Common.Helpers.IO;
using Jalnora.Common.Localization;
using System.IO;
using System.Diagnostics;
using Jalnora.Common.Tracing;
using System.Reflection;
namespace Jalnora.Common.Helpers.GDI
{
	/// <summary>
	/// Helper methods for manipulating GDI objects
	/// </summary>
	public static class GdiHelper
	{
		static class LastCallTracer
		{
			internal static void Trace(Bitmap bmp, Icon ico)
			{
				if (HiddenFeatureFlag.GdiDeveloper)
				{
					if (bmp.Tag == null)
					{
						// StackTrace(2) skips this frame and its caller so the trace starts where
						// the bitmap was handed out.
						bmp.Tag = new TraceInfo() { StackTrace = new StackTrace(2), Icon = ico };
					}
					else if (bmp.Tag is TraceInfo)
					{
						((TraceInfo)bmp.Tag).StackTrace = new StackTrace(2);
					}
				}
			}

			class TraceInfo
			{
				internal StackTrace StackTrace { get; set; }
				internal Icon Icon { get; set; }
			}

			/// <summary>
			/// Limits disposed-bitmap reports to three per process when the developer flag is on,
			/// so a repeating fault does not flood the trace.
			/// </summary>
			static int adviceCount = 3;
			internal static void TellTrace(Bitmap bmp, Exception ex)
			{
				if (adviceCount > 0)
				{
					if (HiddenFeatureFlag.GdiDeveloper)
					{
						adviceCount--;

						if (bmp.Tag is TraceInfo)
						{
							TraceManager.Error("A cached bitmap was disposed, probably by a class in the stack trace of the last successful call: " + Environment.NewLine + ((TraceInfo)bmp.Tag).StackTrace.ToString(), ex);
						}
						else
						{
							TraceManager.Error("A cached bitmap was disposed, could not get last successful call", ex);

						}
					}
					else
					{
						TraceManager.Error("A cached bitmap was disposed. Turn on gdihelper.flag for further information", ex);
					}

				}


			}
		}

		[DllImport("user32.dll")]
		public static extern bool DestroyIcon(IntPtr handle);
		[DllImport("gdi32.dll", CharSet = CharSet.Auto)]
		public static extern IntPtr DeleteObject(IntPtr hObject);

		/// <summary>
		/// Resizes <paramref name="rect"/> to <paramref name="newSize"/> keeping it centered on its previous position
		/// </summary>
		/// <param name="rect">The rectangle to resize</param>
		/// <param name="newSize">The new size</param>
		/// <param name="onePixelToBottom">Where an odd pixel of difference goes to the bottom rather than to the top</param>
		/// <param name="onePixelToRight">Where an odd pixel of difference goes to the right rather than to the left</param>
		/// <returns>true if the new size is not larger than the original one</returns>
		public static bool ResizeAndReposition(ref Rectangle rect, Size newSize, bool onePixelToBottom = true, bool onePixelToRight = true)
		{
			Size oldSize = rect.Size;
			int deltaHeight = newSize.Height - oldSize.Height;
			int deltaWidth = newSize.Width - oldSize.Width;
			// Remainder keeps the sign of the delta, so a shrink by an odd amount gives -1 and a
			// grow gives +1; Math.Abs below turns either into a one-pixel shift.
			int oddHeight = deltaHeight % 2;
			int oddWidth = deltaWidth % 2;
			// Shifting left/up by one before the odd pixel is applied makes that pixel land on the
			// left/top side instead of the right/bottom.
			Point offset = new Point(onePixelToRight ? 0 : -Math.Abs(oddWidth), onePixelToBottom ? 0 : -Math.Abs(oddHeight));
			rect.Offset(offset);
			// Inflate applies half the delta to each side, truncated toward zero. Example: 10x10
			// to 13x13 inflates by 1 per side (12x12); the odd pixel is added below.
			rect.Inflate(deltaWidth / 2, deltaHeight / 2);
			// Adding the odd pixel to Width/Height grows or shrinks only the right/bottom edge;
			// the earlier offset moves it to the left/top when requested.
			rect.Width += oddWidth;
			rect.Height += oddHeight;
			return newSize.Width <= oldSize.Width && newSize.Height <= oldSize.Height;
		}


		static readonly bool SystemScalingRequired;
		const int MAX_BITMAP_CACHE = 50;
		private static readonly LRUDictionary<Icon, Dictionary<Size, Bitmap>> m_BitmapCacheLRU;
		private static readonly LRUDictionary<Icon, Icon> m_ResizedSmallIconCacheLRU;

		static GdiHelper()
		{
			// Any default image size other than 16x16 means the display scale is not 100%, which
			// makes UseDpiScaling do real resizing.
			SystemScalingRequired = ScreenDPI.DefaultImageSize.Height != 16 || (ScreenDPI.DefaultImageSize.Width != 16);
			m_BitmapCacheLRU = new LRUDictionary<Icon, Dictionary<Size, Bitmap>>();
			m_ResizedSmallIconCacheLRU = new LRUDictionary<Icon, Icon>();
			m_unscaled_scaled = new Dictionary<Bitmap, Bitmap>();
			// Runs after the caches exist because it hands ResizeIconDPI and IsDisposed to
			// CachingResourceManager, which may call back into this class.
			one_time_init();
		}

		static private void one_time_init()
		{
			CachingResourceManager.DefaultImageSize = ScreenDPI.DefaultImageSize;
			CachingResourceManager.resizeFunction = new Func<Icon, Icon>(ResizeIconDPI);
			CachingResourceManager.invalidateFunction = new Func<Icon, bool>(IsDisposed);
            ms = new MemoryStream();
            Jalnora.Common.Helpers.Resources.Images.LoaderBitmap.Save(ms, ImageFormat.Gif);
            ms.Position = 0;
            loaderSizeToStream = new Dictionary<int,MemoryStream>();
            loadersList = new List<Bitmap>()
            {
                Jalnora.Common.Helpers.Resources.Images.Loader16,Jalnora.Common.Helpers.Resources.Images.Loader20,
                Jalnora.Common.Helpers.Resources.Images.Loader24,Jalnora.Common.Helpers.Resources.Images.Loader28,
                Jalnora.Common.Helpers.Resources.Images.Loader32,Jalnora.Common.Helpers.Resources.Images.Loader40,
                Jalnora.Common.Helpers.Resources.Images.Loader48,Jalnora.Common.Helpers.Resources.Images.Loader56,
                Jalnora.Common.Helpers.Resources.Images.Loader64,Jalnora.Common.Helpers.Resources.Images.Loader80,
                Jalnora.Common.Helpers.Resources.Images.Loader96,Jalnora.Common.Helpers.Resources.Images.Loader112,
                Jalnora.Common.Helpers.Resources.Images.Loader128,Jalnora.Common.Helpers.Resources.Images.Loader144,                
                Jalnora.Common.Helpers.Resources.Images.Loader160
            };
			try
			{
				// Reads the private native handle fields so disposal can be detected without
				// touching the object; if the lookup fails the IsDisposed methods fall back to
				// probing a property.
				iconHandle = typeof(Icon).GetField("handle", BindingFlags.Instance | BindingFlags.NonPublic);
			}
			catch { }
			try
			{
				bitmapHandle = typeof(Image).GetField("nativeImage", BindingFlags.Instance | BindingFlags.NonPublic);
			}
			catch { }
		}

        #region loader_1
        static Dictionary<int, Bitmap> getLoaderBitmapLoaderIcons = new Dictionary<int, Bitmap>();
        static object getLoaderBitmapLock = new object();
        static int loaderBitmapIndexGen = 0;
        static public Tuple<Bitmap, int> getLoaderBitmap()
        {
            return getLoaderBitmap(ScreenDPI.ScaleWidth(32));
        }
        static private MemoryStream ms;
        static Dictionary<int, MemoryStream> loaderSizeToStream;
        static List<Bitmap> loadersList;
        static public Tuple<Bitmap, int> getLoaderBitmap(int suggestedSquareSize, bool isSquareSizeHdpi = true)
        {
            lock (getLoaderBitmapLock)
            {
                Bitmap bmp = null;
                Bitmap smaller_loader = loadersList[0];
                int smaller_size = smaller_loader.Size.Width;
                int bmp_size = 0;
                if (!isSquareSizeHdpi)
                {
                    suggestedSquareSize = ScreenDPI.ScaleWidth(suggestedSquareSize);
                }
                if (suggestedSquareSize <= smaller_loader.Size.Width)
                {
                    bmp = smaller_loader;
                }
                else
                {
                    for (int i = 1; i < loadersList.Count; i++)
                    {
                        bmp = loadersList[i];
                        bmp_size = bmp.Size.Width;
                        if (suggestedSquareSize <= bmp_size)
                        {
                            // Picks whichever neighbouring loader size is nearer; a tie goes to
                            // the larger one. Example: request 30 between 28 and 32 gives 28 (2 <
                            // 2 is false, so 32 is kept only when 32-30 <= 30-28).
                            bmp = (bmp_size - suggestedSquareSize) > (suggestedSquareSize - smaller_size) ? smaller_loader : bmp;
                            break;
                        }
                        smaller_loader = bmp;
                        smaller_size = bmp_size;
                    }
                }
                MemoryStream ms;
                // Nothing is ever added to loaderSizeToStream, so each call encodes the chosen
                // loader to GIF again into a new stream.
                if (!loaderSizeToStream.TryGetValue(bmp_size, out ms))
                {
                    ms = new MemoryStream();
                    bmp.Save(ms, ImageFormat.Gif);
                    ms.Position = 0;
                }
                // Decoding from a GIF stream gives each caller its own Bitmap instance, so freeing
                // one loader does not dispose the shared resource image or other callers' copies.
                bmp = (Bitmap)Bitmap.FromStream(ms);
                // Rewound so a stream reused for the same size can be decoded again from the
                // start.
                ms.Position = 0;
                // Ids start at 1 and only grow; the returned id is the key the caller must hand to
                // freeLoaderBitmap to dispose and release this instance.
                getLoaderBitmapLoaderIcons.Add(++loaderBitmapIndexGen, bmp);
                return Tuple.Create(bmp, loaderBitmapIndexGen);
            }
        }
        /// <summary>
        /// Runs without getLoaderBitmapLock while getLoaderBitmap adds under it. Returns false for
        /// an unknown or already freed id.
        /// </summary>
        static public bool freeLoaderBitmap(int resorceId)
        {
            Bitmap icon;
            if (getLoaderBitmapLoaderIcons.TryGetValue(resorceId, out icon))
            {
                try
                {
                    if (icon != null) icon.Dispose();
                }
                catch (Exception) { }
                return getLoaderBitmapLoaderIcons.Remove(resorceId);
            }
            return false;
        }
        #endregion loader_1

		public static Icon ResizeSmallIconDPI(Icon icon)
		{
			return ResizeSmallIconDPI(icon, CacheCriteria.Copy);
		}

		/// <summary>
		/// Resizes icon with a cache of the first icon fetched for this icon
		/// <paramref name="icon"></paramref> parameter must allways be the same in the lifetime of the application
		/// </summary>
		public static Icon ResizeSmallIconDPI(Icon icon, CacheCriteria criteria)
		{
			// Copy returns a fresh icon on every call, sized to the expandable indicator, and the
			// caller owns it; NonCopy uses DefaultImageSize and caches by source icon.
			if (criteria == CacheCriteria.Copy)
			{
				bool copy;
				return GetAdequateIconForSize(icon, ScreenDPI.ExpandableIndicatorSize, /*copyOnlyIfNeeded=*/false, out copy);
			}
			Icon ret;
			if (!m_ResizedSmallIconCacheLRU.TryGetValue(icon, out ret))
			{
				bool copy;
				ret = GetAdequateIconForSize(icon, ScreenDPI.DefaultImageSize, /*copyOnlyIfNeeded=*/true, out copy);
				// When the source already has the right size the same instance comes back and is
				// not cached, since it belongs to the caller.
				if (copy)
				{
					m_ResizedSmallIconCacheLRU.Add(icon, ret);
					// Trims the cache to 50 entries while never evicting the entry just added.
					m_ResizedSmallIconCacheLRU.ShrinkTo(MAX_BITMAP_CACHE, toRemove => toRemove.Key == icon, null);
				}
			}
			return ret;
		}

		/// <summary>
		/// Gets the closest icon for the given size
		/// </summary>
		/// <param name="ico">source icon</param>
		/// <param name="size">desired size</param>
		/// <param name="copyOnlyIfNeeded">if true, and <paramref name="ico"/>.Size == <paramref name="size"/>
		/// the returned icon will be the same instance.</param>
		public static Icon GetAdequateIconForSize(Icon ico, Size size, bool copyOnlyIfNeeded, out bool isNewCopy)
		{
			isNewCopy = true;
			// Non-short-circuit & is harmless here, both operands are side-effect free.
			if (ico.Size == size & copyOnlyIfNeeded)
			{
				isNewCopy = false;
				return ico;
			}
			if (ico.Size == size)
			{
				// Same size but a copy is required, so a new Icon is built rather than returning
				// the input.
				return new Icon(ico, size);
			}

			Icon directConv = new Icon(ico, size);
			// new Icon(icon, size) picks the nearest stored image and may not hit the exact size;
			// only then is a bitmap rescale done.
			if (directConv.Size == size)
			{
				return directConv;
			}

			using (directConv)
			{
				using (Bitmap baseImg = directConv.ToBitmap())
				{
					using (Bitmap scaled = GdiHelper.ResizeImage(baseImg, size))
					{
						// Builds a one-image icon from the rescaled bitmap so the result is
						// exactly the requested size.
						return new SingleIcon("dummy") { scaled }.Icon;

					}
				}
			}
		}
		/// <summary>
		/// Equivapent to Icon.ToBitmap(), with the extra feature of scaling the icon
		/// so the returned Bitmap is of size <paramref name="size"/>
		/// </summary>
		public static Bitmap ToBitmap(this Icon ico, Size size)
		{
			if (ico.Size == size)
			{
				return ico.ToBitmap();
			}
			using (Icon directConv = new Icon(ico, size))
			{
				if (directConv.Size == size)
				{
					return directConv.ToBitmap();
				}

				using (Bitmap baseImg = directConv.ToBitmap())
				{
					return GdiHelper.ResizeImage(baseImg, size);
				}
			}
		}

		/// <summary>
		/// Resizes an icon to use the current screen dpi for its size
		/// </summary>
		/// <param name="icon">The icon to resize</param>
		/// <returns>A value.</returns>
		public static Icon ResizeIconDPI(this Icon icon)
		{
			return ResizeIconDPI(icon, false);
		}

		/// <summary>
		/// Copy gives a new icon on every call; the other criteria keep one resized icon per source icon.
		/// </summary>
		public static Icon ResizeIconDPI(Icon icon, CacheCriteria criteria)
		{
			return (criteria == CacheCriteria.Copy) ? ResizeIconDPI(icon) : ResizeSmallIconDPI(icon, criteria);
		}

		public static bool NeedResize(Icon icon, bool keepAspect)
		{
			if ((!keepAspect && icon.Size == ScreenDPI.DefaultImageSize) ||
				(keepAspect && icon.Size.Height == ScreenDPI.DefaultImageSize.Height))
				return false;
			return true;
		}

		/// <summary>
		/// Resizes an icon to use the current screen dpi for its size
		/// </summary>
		/// <param name="icon">The icon to resize</param>
		/// <param name="keepAspect">Try to keep aspect</param>
		/// <returns>A scaled icon with closest DPI for the current screen dpi</returns>
		public static Icon ResizeIconDPI(Icon icon, bool keepAspect)
		{
			if (icon == null)
				return null;
			if (keepAspect)
			{
				// calculate relatively good fit (size is not decimal, as a result aspect might be lost)
				Icon ret = new Icon(icon, (int)((ScreenDPI.ScaleHeightF(16) / icon.Height) * icon.Width + 0.49f), ScreenDPI.ScaleHeight(16));
				if (ret.Height == ScreenDPI.ScaleHeight(16))
				{
					return ret;
				}

				using (ret)
				{
					using (Bitmap tmpBitmp = ret.ToBitmap())
					{
						// The requested size was not available in the icon, so it is converted
						// from a bitmap and forced to the DPI height.
						ret = ToIcon(tmpBitmp, TransformOptions.ImposeDpiIconHeight);
						return ret;
					}
				}
			}
			Icon direct = new Icon(icon, ScreenDPI.DefaultImageSize);
			if (direct.Size == ScreenDPI.DefaultImageSize)
			{
				return direct;
			}
			direct.Dispose();
			using (Bitmap tmpIcon = icon.ToBitmap())
			{
				direct = ToIcon(tmpIcon, TransformOptions.ImposeDpiIconSize);
				return direct;
			}
		}

		/// <summary>
		/// Converts an image to an icon, optionally resizing it to conform to
		/// system requirements
		/// </summary>
		public static Icon ToIcon(this Image bmp, TransformOptions options = TransformOptions.KeepOriginalDimensions)
		{
			MultiIcon multiico = new MultiIcon();
			SingleIcon singleico = multiico.Add("dummy");

			if (options == TransformOptions.KeepOriginalDimensions)
			{
				singleico.CreateFrom(bmp, IconOutputFormat.Vista);
			}
			else if (options == TransformOptions.UseDpiScaling)
			{
				using (Bitmap scaled = GdiHelper.ResizeImage(bmp, ScreenDPI.GetSize(bmp.Size)))
				{
					singleico.CreateFrom(scaled, IconOutputFormat.Vista);
				}
			}
			else if (options == TransformOptions.ImposeDpiIconSize || (options & TransformOptions.All) != 0)
			{
				using (Bitmap scaled = GdiHelper.ResizeImage(bmp, ScreenDPI.DefaultImageSize))
				{
					singleico.CreateFrom(scaled, IconOutputFormat.Vista);
				}
			}
			else if (options == TransformOptions.ImposeDpiIconHeight)
			{
				double ratio = (double)ScreenDPI.DefaultImageSize.Height / (double)(bmp.Height);
				// Width and height are truncated, so aspect may shift by a pixel. Example: 20x16
				// at a 24 px default height gives ratio 1.5 and 30x24.
				Size size = new Size((int)(bmp.Width * ratio), (int)(bmp.Height * ratio));
				using (Bitmap scaled = GdiHelper.ResizeImage(bmp, size))
				{
					singleico.CreateFrom(scaled, IconOutputFormat.Vista);
				}
			}
			return singleico.Icon;
		}

		/// <summary>
		/// Creates a Bitmap from an Icon, optionally resizing it to conform to
		/// system requirements
		/// </summary>
		public static Bitmap ToBitmap(Icon ico)
		{
			return ToBitmap(ico, TransformOptions.ImposeDpiIconSize);
		}

		/// <summary>
		/// Creates a Bitmap from an Icon, optionally resizing it to conform to
		/// system requirements. 
		/// <para>Icon to Bitmap transformations are costy, there is
		/// a cache tat takes into consideration the icon options and returns
		/// the same instance of Bitmap for the same icon.
		/// <b>A consequence of this optimization is that, once obtaining the bitmap
		/// you MUST NOT dispose it, nor change its contents in any way.</b></para>
		/// </summary>
		public static Bitmap ToBitmap(Icon ico, TransformOptions options)
		{
			if (ico == null)
			{
				return null;
			}
			const TransformOptions copyOptions = TransformOptions.Grayscale | TransformOptions.TransparentBackground;
			if ((options & copyOptions) != 0)
			{
				// The copy is new each time and not cached; the bitmap it is drawn from is.
				Bitmap source = ToBitmap(ico, options & ~copyOptions);
				Bitmap copy = new Bitmap(source.Width, source.Height, PixelFormat.Format32bppArgb);
				using (Graphics g = Graphics.FromImage(copy))
				using (var attributes = new ImageAttributes())
				{
					if ((options & TransformOptions.Grayscale) != 0)
						attributes.SetColorMatrix(new ColorMatrix(new[] { new[] { .3f, .3f, .3f, 0, 0 }, new[] { .59f, .59f, .59f, 0, 0 }, new[] { .11f, .11f, .11f, 0, 0 }, new[] { 0f, 0, 0, 1, 0 }, new[] { 0f, 0, 0, 0, 1 } }));
					g.DrawImage(source, new Rectangle(0, 0, source.Width, source.Height), 0, 0, source.Width, source.Height, GraphicsUnit.Pixel, attributes);
				}
				return copy;
			}
			Dictionary<Size, Bitmap> hc;
			// Only the outer cache is locked; the per-icon size dictionary is read and written
			// outside the lock.
			lock (m_BitmapCacheLRU)
			{
				if (!m_BitmapCacheLRU.TryGetValue(ico, out hc))
				{
					hc = new Dictionary<Size, Bitmap>();
					m_BitmapCacheLRU.Add(ico, hc);
					// Evicting an icon drops its size dictionary without disposing the bitmaps in
					// it.
					m_BitmapCacheLRU.ShrinkTo(MAX_BITMAP_CACHE);
				}
			}
			Bitmap bmp;
			switch (options)
			{
				case TransformOptions.ImposeDpiIconSize:
					// A cached bitmap that a caller disposed is rebuilt instead of returned, since
					// cached bitmaps are shared.
					if (!hc.TryGetValue(ScreenDPI.DefaultImageSize, out bmp) || IsDisposed(bmp))
					{
						if (ico.Size == ScreenDPI.DefaultImageSize)
						{
							bmp = ico.ToBitmap();
						}
						else
						{
							using (Icon scaledico = new Icon(ico, ScreenDPI.DefaultImageSize))
							{
								using (Bitmap tmpbmp = scaledico.ToBitmap())
								{
									bmp = ResizeImage(tmpbmp, ScreenDPI.DefaultImageSize);
								}
							}
						}
						hc[ScreenDPI.DefaultImageSize] = bmp;
					}
					break;
				case TransformOptions.KeepOriginalDimensions:
					if (!hc.TryGetValue(ico.Size, out bmp) || IsDisposed(bmp))
					{
						hc[ico.Size] = bmp = ico.ToBitmap();
					}
					break;
				case TransformOptions.ImposeDpiIconHeight:
					{
						Size size = ScreenDPI.DefaultImageSize;
						double ratio = (double)size.Height / (double)(ico.Height);
						Size size2 = new Size((int)(ico.Width * ratio), (int)(ico.Height * ratio));
						if (!hc.TryGetValue(size2, out bmp) || IsDisposed(bmp))
						{
							using (Bitmap tmpbmp = ico.ToBitmap())
							{
								hc[size2] = bmp = ResizeImage(tmpbmp, size2);
							}
						}
					}
					break;
				default:
				case TransformOptions.UseDpiScaling:
					// At 100% scaling, DPI scaling is the same as keeping the original dimensions,
					// so that cached entry is shared.
					if (!SystemScalingRequired)
					{
						goto case TransformOptions.KeepOriginalDimensions;
					}
					if (!hc.TryGetValue(ScreenDPI.GetSize(ico.Size), out bmp) || IsDisposed(bmp))
					{
						Size scaleSize = ScreenDPI.GetSize(ico.Size);
						using (Icon scaledico = new Icon(ico, scaleSize))
						{
							if (scaledico.Size != ico.Size)   // scaled value has been approximated
							{
								if (scaledico.Size != scaleSize)
								{
									using (Bitmap r = scaledico.ToBitmap())
									{
										hc[scaleSize] = ResizeImage(r, scaleSize);
									}
								}
								else
								{
									hc[scaleSize] = scaledico.ToBitmap();
								}
							}
							else // scaled value could be adjusted
							{
								using (Bitmap r = ico.ToBitmap())
								{
									hc[scaleSize] = ResizeImage(r, scaleSize);
								}
							}
						}
						// This unconditionally overwrites the entry from the branch above, so the
						// result is always a bicubic rescale of the original icon bitmap.
						using (Bitmap r = ico.ToBitmap())
						{
							hc[scaleSize] = bmp = ResizeImage(r, scaleSize);
						}
					}
					break;
			}
			return bmp;

		}
		private static bool IsDisposed(Bitmap bmp)
		{
			bool disposed = false;
			Exception ex = null;
			if (bitmapHandle != null)
			{
				if ((IntPtr)bitmapHandle.GetValue(bmp) == IntPtr.Zero)
				{
					disposed = true;
				}
			}
			else
			{
				try
				{
					// Reading a property of a disposed GDI+ image throws, which is used as the
					// disposal signal when the handle field cannot be read.
					var width = bmp.Width;   // GDI+ is supposed to throw an ObjectDisposed exception but does not (by design)
				}
				catch (Exception _ex)
				{
					ex = _ex;
					disposed = true;
				}
			}
			if (disposed)
			{
				LastCallTracer.TellTrace(bmp, ex);
				return true;
			}

			return false;
		}
		private static bool IsDisposed(Icon ico)
		{
			if (iconHandle != null)
			{
				// A zero native handle means Dispose has already run on the icon.
				if ((IntPtr)iconHandle.GetValue(ico) == IntPtr.Zero)
				{
					return true;
				}
				else
				{
					return false;
				}
			}
			try
			{
				var handle = ico.Handle;
				return false;
			}
			catch 
			{
				return true;
			}
		}


		/// <summary>
		/// Create a 64bpp transparent image
		/// </summary>
		public static Bitmap CreateTransparentImage(int width, int height)
		{
			Bitmap bmp = new Bitmap(width, height, PixelFormat.Format64bppPArgb);
			using (Graphics gr = Graphics.FromImage(bmp))
			{
				// Filled with white and then made transparent so every pixel starts fully
				// transparent.
				gr.FillRectangle(Brushes.White, 0, 0, bmp.Width, bmp.Height);
			}
			bmp.MakeTransparent(Color.White);
			return bmp;
		}

		/// <summary>
		/// Overlays <paramref name="imageToOverlay"/> over a transparent image of size <paramref name="imageSize"/>
		/// The overlayed image is centered.
		/// </summary>
		public static Bitmap CreateOverlayImage(Size imageSize, Icon imageToOverlay)
		{
			// The overlay is placed using the DPI-scaled size, while ToBitmap in OverlayImage
			// draws it at DefaultImageSize.
			int imageToOverlayTargetHeight = ScreenDPI.ScaleHeight(imageToOverlay.Height);
			int imageToOverlayTargetWidth = ScreenDPI.ScaleWidth(imageToOverlay.Width);

			// When the overlay is larger than the canvas it is anchored at the top-left instead of
			// being given a negative offset.
			int xpos = imageSize.Width < imageToOverlayTargetWidth ? 0 : (imageSize.Width - imageToOverlayTargetWidth) / 2;
			int ypos = imageSize.Height < imageToOverlayTargetHeight ? 0 : (imageSize.Height - imageToOverlayTargetHeight) / 2;

			return OverlayImage(CreateTransparentImage(imageSize.Width, imageSize.Height), imageToOverlay, xpos, ypos);
		}

		/// <summary>
		/// Overlays <paramref name="imageToOverlay"/> over <paramref name="originalImage"/>, at position <paramref name="xPos"/>
		/// and <paramref name="yPos"/>
		/// </summary>
		public static Bitmap CreateOverlayImage(Image originalImage, Icon imageToOverlay, int xPos, int yPos)
		{
			return CreateOverlayImage(originalImage, imageToOverlay, xPos, yPos, TransformOptions.KeepOriginalDimensions);
		}
		public static Bitmap CreateOverlayImage(Image originalImage, Icon imageToOverlay, int xPos, int yPos, TransformOptions options)
		{
			if (options == TransformOptions.UseDpiScaling)
			{
				return OverlayImage(GdiHelper.ResizeImage(originalImage, ScreenDPI.GetSize(originalImage.Size)), imageToOverlay, xPos, yPos);
			}
			// Copies the source so the caller's image is left unchanged; the returned bitmap
			// belongs to the caller.
			return OverlayImage(new Bitmap(originalImage), imageToOverlay, xPos, yPos);
		}
		private static Bitmap OverlayImage(Bitmap img, Icon imageToOverlay, int xPos, int yPos)
		{
			using (Graphics gr = Graphics.FromImage(img))
			{
				// The bitmap comes from the shared cache, so it is only drawn, never disposed
				// here.
				gr.DrawImageUnscaled(ToBitmap(imageToOverlay), xPos, yPos);
			}
			return img;
		}

		/// <summary>
		/// HDPI save keyvaluepairs between original bitmaps and
		/// their re-scaled version
		/// </summary>
		private static readonly Dictionary<Bitmap, Bitmap> m_unscaled_scaled;

		/// <summary>
		/// With cache true the same scaled instance is returned for the same source bitmap and must
		/// not be disposed by the caller; with false the caller owns the result.
		/// </summary>
		public static Bitmap GetHdpiScaledBitmap(Bitmap bitmap, bool cache)
		{
			if (bitmap == null)
			{
				return null;
			}
			if (!cache)
			{
				return ResizeImage(bitmap, ScreenDPI.GetSize(bitmap.Size));
			}
			else
			{
				Bitmap resized;
				if (m_unscaled_scaled.TryGetValue(bitmap, out resized))
				{
					return (Bitmap)resized;
				}
				resized = ResizeImage(bitmap, ScreenDPI.GetSize(bitmap.Size));
				// No size limit and no locking: entries live as long as the process and keep the
				// source bitmaps alive.
				return m_unscaled_scaled[bitmap] = resized;
			}
		}

		/// <summary>
		/// Resizes an icon to a new size
		/// </summary>
		/// <param name="icon">Icon to scale</param>
		/// <param name="size">Target size</param>
		public static Bitmap ResizeImage(Icon icon, Size size)
		{
			return ResizeImage(icon, size.Width, size.Height);
		}

		/// <summary>
		/// Resizes an icon to a new width and height
		/// </summary>
		/// <param name="icon">Icon to scale</param>
		/// <param name="width">Target width</param>
		/// <param name="height">Target height</param>
		public static Bitmap ResizeImage(Icon icon, int width, int height)
		{
			Icon scaledIcon = new Icon(icon, width, height);
			Bitmap scaled = scaledIcon.ToBitmap();
			scaledIcon.Dispose();
			// Icon may not contain the exact size, so the nearest image is rescaled and the
			// intermediate disposed.
			if (scaled.Width != width || scaled.Height != height)
			{
				Bitmap tmp = scaled;
				scaled = ResizeImage(tmp, width, height);
				tmp.Dispose();
			}
			return scaled;
		}

		/// <summary>
		/// Resizes an image to a new size
		/// </summary>
		/// <param name="image">Image to scale</param>
		/// <param name="size">Target size</param>
		public static Bitmap ResizeImage(this Image image, Size size)
		{
			return ResizeImage(image, size.Width, size.Height);
		}

		/// <summary>
		/// Resizes an image to a new width and height
		/// </summary>
		/// <param name="image">Image to scale</param>
		/// <param name="width">Target width</param>
		/// <param name="height">Target height</param>
		public static Bitmap ResizeImage(Image image, int width, int height)
		{
			Rectangle destRect = new Rectangle(0, 0, width, height);
			Bitmap destImage = new Bitmap(width, height, PixelFormat.Format32bppArgb);

			// Copies the source DPI so the result draws at the same physical size under DPI-aware
			// drawing.
			destImage.SetResolution(image.HorizontalResolution, image.VerticalResolution);

			using (Graphics gr = Graphics.FromImage(destImage))
			{
				// SourceCopy replaces destination pixels, alpha included, instead of blending onto
				// the empty canvas.
				gr.CompositingMode = CompositingMode.SourceCopy;
				gr.CompositingQuality = CompositingQuality.HighQuality;
				gr.InterpolationMode = InterpolationMode.HighQualityBicubic;
				gr.SmoothingMode = SmoothingMode.HighQuality;
				gr.PixelOffsetMode = PixelOffsetMode.HighQuality;


				using (ImageAttributes wrapMode = new ImageAttributes())
				{
					// Flip tiling stops edge pixels blending with transparent black outside the
					// source, which would give dark fringes at the borders.
					wrapMode.SetWrapMode(WrapMode.TileFlipXY);
					gr.DrawImage(image, destRect, 0, 0, image.Width, image.Height, GraphicsUnit.Pixel, wrapMode);
				}
			}
			return destImage;
		}

		/// <summary>
		/// Defines the converstion options to apply when generating a Bitmap from an
		/// <see cref="Icon"/>
		/// </summary>
		public enum TransformOptions
		{
			/// <summary>
			/// Applies DPI scaling to the original dimensions
			/// </summary>
			UseDpiScaling,
			/// <summary>
			/// Ignores dpi, conversion is made preserving the original dimensions
			/// </summary>
			KeepOriginalDimensions,
			/// <summary>
			/// Converts icons to 16x16, then applies DPI scaling
			/// </summary>
			ImposeDpiIconSize,
			/// <summary>
			/// Scales to DefaultImageSize height keeping the width proportional.
			/// </summary>
			ImposeDpiIconHeight,
			/// <summary>
			/// Flags added to one of the above: a gray copy, drawn on a transparent background.
			/// </summary>
			Grayscale = 0x100,
			TransparentBackground = 0x200,
			/// <summary>
			/// Fit flags for ToIcon (made for this build; nothing in the tree gives them): the image
			/// is fitted to the DPI icon size.
			/// </summary>
			Center = 0x400,
			Stretch = 0x800,
			All = Center | Stretch
		}

		static FieldInfo iconHandle;
		static FieldInfo bitmapHandle;

		public enum CacheCriteria
		{
			Copy, NonCopy, IconSizeCache,
		}
	}
}
