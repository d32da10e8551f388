/*
 * Loads localized strings, cursors, icons, bitmaps and image strips from .NET resource sets
 * through one ResourceManager held per instance. The manager comes from a constructor or from
 * LoadResource. When none has been set, a fallback builds one named after the calling assembly
 * plus ".Resources.imagenes" and, on a miss, retries that name against the entry assembly. The
 * fallback replaces the stored manager, so later calls reuse whichever manager was tried last.
 * Typed loaders go through LoadObject and turn embedded streams or stored objects into the wanted
 * type. A static Culture, shared by all instances, is the default culture for several overloads.
 */
using System;
using System.Text;
using System.IO;
using System.Drawing;
using System.Windows.Forms;
using System.Resources;
using System.Globalization;
using System.Reflection;
using System.Threading;
using System.Runtime.CompilerServices;

namespace Jalnora.Architecture.Common
{
	public class GxResourceManager
	{
		private ResourceManager _resMgr;
		private CultureInfo _osCultureInfo;
		/// <summary>
		/// Static, so setting Culture through the property or the ResourceManager constructor
		/// changes the default culture for every instance.
		/// </summary>
		private static CultureInfo _resourceCulture;

		private CultureInfo OsCultureInfo
		{
			get { return this._osCultureInfo; }
			set { this._osCultureInfo = value; }
		}

		public static CultureInfo Culture
		{
			get { return GxResourceManager._resourceCulture; }
			set { GxResourceManager._resourceCulture = value; }
		}

		#region Constructors

		public GxResourceManager()
		{
		}

		public GxResourceManager(string resourceName)
		{
			LoadResource(resourceName);
		}

		public GxResourceManager(string resourceName, System.Reflection.Assembly callingAssembly)
		{
			if (!LoadResource(resourceName, callingAssembly))
			{
				_resMgr = null;
				throw new Exception("Unable to load resource under the name " + resourceName);
			}
		}

		/// <summary>
		/// The previous shared culture is saved in this instance's _osCultureInfo before the new
		/// culture replaces it.
		/// </summary>
		public GxResourceManager(System.Resources.ResourceManager mgr, CultureInfo culture)
		{
			// _resMgr is still null at this point, so the branch runs whenever mgr is non-null.
			if (_resMgr != mgr)
			{
				SetResourceManager(mgr);
				_osCultureInfo = _resourceCulture;
				_resourceCulture = culture;

				// Only specific cultures are pushed onto the thread; a null or neutral culture
				// still becomes the shared Culture but leaves the thread cultures untouched.
				if (culture != null && !culture.IsNeutralCulture)
				{
					Thread.CurrentThread.CurrentCulture = culture;
					Thread.CurrentThread.CurrentUICulture = culture;
				}
			}
		}

		#endregion

		#region Public members

		public ResourceManager ValidResource
		{
			get { return this._resMgr; }
		}

		/// <summary>
		/// Returns true or throws; it never returns false. A null name keeps the current manager
		/// and throws only if none exists; otherwise a new manager over the assembly that called
		/// this method replaces any earlier one.
		/// </summary>
		public bool LoadResource(string resourceName)
		{
			if (resourceName == null)
			{
				if (this._resMgr == null)
					throw new Exception("No resource available to load.");

				return true;
			}

			SetResourceManager(new System.Resources.ResourceManager(resourceName, Assembly.GetCallingAssembly()));
			return true;
		}

		public bool LoadResource(string resourceName, System.Reflection.Assembly callingAssembly)
		{
			if (resourceName == null)
			{
				if (this._resMgr == null)
					throw new Exception("No resource available to load.");

				return true;
			}

			SetResourceManager(new System.Resources.ResourceManager(resourceName, callingAssembly));
			return true;
		}

		#endregion

		#region LoadString

		public string LoadString(string strName)
		{
			return this.LoadString(strName, null);
		}

		public string LoadString(string strName, CultureInfo culture)
		{
			return this.TryLoadString(strName, culture, true);
		}

		public string TryLoadString(string strName)
		{
			return this.TryLoadString(strName, null);
		}

		public string TryLoadString(string strName, CultureInfo culture)
		{
			return this.TryLoadString(strName, culture, false);
		}

		/// <summary>
		/// Lookup order: the stored manager if there is one, where a missing key either throws or
		/// echoes strName back; otherwise the two fallback managers in turn. Example: with no
		/// manager and no match, TryLoadString("Save") returns "Save" while LoadString("Save")
		/// throws.
		/// </summary>
		private string TryLoadString(string strName, CultureInfo culture, bool throwIfError)
		{
			string resource;

			if (this._resMgr != null)
			{
				resource = culture == null ? this._resMgr.GetString(strName) : this._resMgr.GetString(strName, culture);

				if (resource != null)
					return resource;

				if (throwIfError)
					throw new Exception("Unable to load string resource: " + strName);
				else
					return strName;
			}

			// The fallback base name is built from the calling assembly's simple name, e.g. an
			// assembly named Foo.Ui gives "Foo.Ui.Resources.imagenes"; because it is stored, the
			// next call takes the stored-manager branch instead.
			Assembly calleeAssembly = Assembly.GetCallingAssembly();
			SetResourceManager(new System.Resources.ResourceManager(calleeAssembly.GetName().Name + ".Resources.imagenes", calleeAssembly));

			resource = culture == null ? this._resMgr.GetString(strName) : this._resMgr.GetString(strName, culture);

			if (resource != null)
				return resource;

			// Same base name, but looked up in the entry assembly's resources; this manager stays
			// stored even if it also misses.
			SetResourceManager(new System.Resources.ResourceManager(calleeAssembly.GetName().Name + ".Resources.imagenes", Assembly.GetEntryAssembly()));

			resource = culture == null ? this._resMgr.GetString(strName) : this._resMgr.GetString(strName, culture);

			if (resource == null)
				if (throwIfError)
					throw new Exception("Unable to load string resource: " + strName);
				else
					return strName;

			return resource;
		}

		/// <summary>
		/// One-off instance bound to the assembly's "&lt;name&gt;.Resources.imagenes" set; a
		/// missing string throws through LoadString.
		/// </summary>
		public static string LoadString(Assembly selectedAssembly, string stringName)
		{
			GxResourceManager resource = new GxResourceManager();
			resource.LoadResource(selectedAssembly.GetName().Name + ".Resources.imagenes", selectedAssembly);

			return resource.LoadString(stringName);
		}

		#endregion

		#region LoadCursor
		public Cursor LoadCursor(string cursorName)
		{
			return this.LoadCursor(cursorName, null);
		}

		public Cursor LoadCursor(string cursorName, CultureInfo culture)
		{
			object cursorObject = this.LoadObject(cursorName, culture);
			Cursor cursor;

			// Embedded file resources come back as UnmanagedMemoryStream and are wrapped in a
			// Cursor; any other object is cast, so a value that is not a Cursor throws
			// InvalidCastException.
			if (cursorObject is System.IO.UnmanagedMemoryStream)
			{
				Stream icoStream = (Stream)cursorObject;
				cursor = new Cursor(icoStream);
			}
			else
				cursor = (Cursor)cursorObject;

			return cursor;
		}

		public static Cursor LoadCursor(Assembly selectedAssembly, string cursorName)
		{
			// Static method -- call from a local object.

			GxResourceManager resource = new GxResourceManager();
			resource.LoadResource(selectedAssembly.GetName().Name + ".Resources.imagenes", selectedAssembly);

			return resource.LoadCursor(cursorName);
		}
		#endregion

		#region LoadIcon
		public Icon LoadIcon(string iconName)
		{
			return this.LoadIcon(iconName, null);
		}

		public Icon LoadIcon(string iconName, CultureInfo culture)
		{
			object iconObject = this.LoadObject(iconName, culture);
			Icon icon;

			if (iconObject is System.IO.UnmanagedMemoryStream)
			{
				Stream iconStream = (Stream)iconObject;
				icon = new Icon(iconStream);
			}
			else
				icon = (Icon)iconObject;

			return icon;
		}

		public Icon LoadIcon(string iconName, Size iconSize)
		{
			// Uses the shared Culture, which may be null; with a null culture LoadObject uses the
			// manager's default lookup.
			return LoadIcon(iconName, iconSize, GxResourceManager.Culture);
		}

		public Icon TryLoadIcon(string iconName)
		{
			return this.TryLoadIcon(iconName, GxResourceManager.Culture);
		}

		/// <summary>
		/// Only failures inside LoadObject, such as a missing name, yield null; a found object of
		/// the wrong type still fails at the cast below.
		/// </summary>
		public Icon TryLoadIcon(string iconName, CultureInfo culture)
		{
			object iconObject;
			try
			{
				iconObject = this.LoadObject(iconName, culture);
			}
			catch (Exception e)
			{
				return null;
			}

			Icon icon;

			if (iconObject is System.IO.UnmanagedMemoryStream)
			{
				Stream iconStream = (Stream)iconObject;
				icon = new Icon(iconStream);
			}
			else
				icon = (Icon)iconObject;

			return icon;
		}

		/// <summary>
		/// For a stream, the Icon constructor chooses the image that best matches iconSize; an Icon
		/// object is instead copied at that size through ResizeIcon.
		/// </summary>
		public Icon LoadIcon(string iconName, Size iconSize, CultureInfo culture)
		{
			object iconObject = this.LoadObject(iconName, culture);
			Icon icon;

			if (iconObject is System.IO.UnmanagedMemoryStream)
			{
				Stream iconStream = (Stream)iconObject;
				icon = new Icon(iconStream, iconSize);
			}
			else
			{
				icon = (Icon)iconObject;
				icon = ResizeIcon(icon, iconSize);
			}

			return icon;
		}

		/// <summary>
		/// Returns a new Icon at the requested size.
		/// </summary>
		public Icon ResizeIcon(Icon rawIcon, Size iconSize)
		{
			return new Icon(rawIcon, iconSize);
		}

		public static Icon LoadIcon(Assembly selectedAssembly, string iconName)
		{
			// Static method -- call from a local object.

			GxResourceManager resource = new GxResourceManager();
			resource.LoadResource(selectedAssembly.GetName().Name + ".Resources.imagenes", selectedAssembly);

			return resource.LoadIcon(iconName);
		}
		#endregion

		#region LoadBitmap
		public Bitmap LoadBitmap(string imageName)
		{
			// Defaults to sampling pixel (255, 255) for transparency and to the shared Culture.
			return this.LoadBitmap(imageName, new Point(255, 255), GxResourceManager.Culture);
		}

		public Bitmap LoadBitmap(string imageName, CultureInfo culture)
		{
			return this.LoadBitmap(imageName, new Point(255, 255), culture);
		}

		public Bitmap LoadBitmap(string imageName, Point transparentPixel)
		{
			return this.LoadBitmap(imageName, transparentPixel, GxResourceManager.Culture);
		}

		public Bitmap LoadBitmap(string imageName, Point transparentPixel, CultureInfo culture)
		{
			return this.LoadBitmap(imageName, true, transparentPixel, culture);
		}

		protected Bitmap LoadBitmap(string imageName, bool makeTransparent, Point transparentPixel, CultureInfo culture)
		{
			return this.TryLoadBitmap(imageName, makeTransparent, transparentPixel, culture, false);
		}

		public Bitmap TryLoadBitmap(string imageName, Point transparentPixel)
		{
			return this.TryLoadBitmap(imageName, transparentPixel, GxResourceManager.Culture);
		}

		public Bitmap TryLoadBitmap(string imageName, Point transparentPixel, CultureInfo culture)
		{
			return this.TryLoadBitmap(imageName, true, transparentPixel, culture, true);
		}

		/// <summary>
		/// returnNull chooses between swallowing a LoadObject failure (Try overloads) and
		/// rethrowing it (Load overloads). A Bitmap result is returned as is; any other non-null
		/// object is treated as an Icon and rasterized with ToBitmap.
		/// </summary>
		private Bitmap TryLoadBitmap(string imageName, bool makeTransparent, Point transparentPixel, CultureInfo culture, bool returnNull)
		{
			object bitmapObject;
			try
			{
				bitmapObject = this.LoadObject(imageName, culture);
			}
			catch (Exception e)
			{
				if (returnNull)
					return null;
				else
					throw e;
			}
			Bitmap bitmap = null;

			if (bitmapObject is Bitmap)
				bitmap = (Bitmap)bitmapObject;
			else if (bitmapObject != null)
				bitmap = ((Icon)bitmapObject).ToBitmap();

			return bitmap;
		}

		public static Bitmap LoadBitmap(Assembly selectedAssembly, string imageName)
		{
			GxResourceManager resource = new GxResourceManager();
			resource.LoadResource(selectedAssembly.GetName().Name + ".Resources.imagenes", selectedAssembly);

			return resource.LoadBitmap(imageName);
		}
		#endregion

		#region LoadBitmapStrip
		public ImageList LoadBitmapStrip(string imageName, Size imageSize)
		{
			return this.LoadBitmapStrip(imageName, imageSize, new Point(255, 255), GxResourceManager.Culture);
		}

		public ImageList LoadBitmapStrip(string imageName, Size imageSize, CultureInfo culture)
		{
			return this.LoadBitmapStrip(imageName, imageSize, new Point(255, 255), culture);
		}

		public ImageList LoadBitmapStrip(string imageName, Size imageSize, Point transparentPixel)
		{
			return this.LoadBitmapStrip(imageName, imageSize, transparentPixel, GxResourceManager.Culture);
		}

		public ImageList LoadBitmapStrip(string imageName, Size imageSize, Point transparentPixel, CultureInfo culture)
		{
			return this.LoadBitmapStrip(imageName, imageSize, true, transparentPixel, culture);
		}

		protected ImageList LoadBitmapStrip(string imageName, Size imageSize, bool makeTransparent, Point transparentPixel, CultureInfo culture)
		{
			return this.TryLoadBitmapStrip(imageName, imageSize, makeTransparent, transparentPixel, culture, false);
		}


		public ImageList TryLoadBitmapStrip(string imageName, Size imageSize, Point transparentPixel)
		{
			return this.TryLoadBitmapStrip(imageName, imageSize, transparentPixel, GxResourceManager.Culture);
		}

		public ImageList TryLoadBitmapStrip(string imageName, Size imageSize, Point transparentPixel, CultureInfo culture)
		{
			return this.TryLoadBitmapStrip(imageName, imageSize, true, transparentPixel, culture, true);
		}

		protected ImageList TryLoadBitmapStrip(string imageName, Size imageSize, bool makeTransparent, Point transparentPixel, CultureInfo culture)
		{
			return this.TryLoadBitmapStrip(imageName, imageSize, makeTransparent, transparentPixel, culture, true);
		}

		private ImageList TryLoadBitmapStrip(string imageName, Size imageSize, bool makeTransparent, Point transparentPixel, CultureInfo culture, bool returnNull)
		{
			// A failed bitmap load reaches this null check only on the Try path; on the Load path
			// the exception propagates.
			Bitmap bitmapStrip = this.TryLoadBitmap(imageName, makeTransparent, transparentPixel, culture, returnNull);
			if (bitmapStrip == null)
				return null;

			return LoadBitmapStrip(bitmapStrip, imageSize, makeTransparent, transparentPixel);
		}
                
		/// <summary>
		/// Slices a horizontal strip into imageSize tiles from left to right. The tile count is the
		/// integer division of strip width by tile width, so leftover columns are dropped. Example:
		/// an 80-pixel-wide strip with 16x16 tiles gives 5 images, the third copied from x 32 to
		/// 47.
		/// </summary>
		protected static ImageList LoadBitmapStrip(Bitmap imageStrip, Size imageSize, bool makeTransparent, Point transparentPixel)
		{
			ImageList imageList = new ImageList();
			imageList.ImageSize = imageSize;
			imageList.ColorDepth = ColorDepth.Depth32Bit;
			Color transparentColor = Color.Empty;

			if (makeTransparent)
			{
				// The sample pixel must lie inside the strip or GetPixel throws; its colour
				// becomes the list's transparent colour and is also passed to
				// GxResourceManagerHelper.MakeTransparent for each bitmap tile.
				transparentColor = imageStrip.GetPixel(transparentPixel.X, transparentPixel.Y);
				imageList.TransparentColor = transparentColor;
			}

			for (int j = 0; j < (int)(imageStrip.Size.Width / imageSize.Width); j++)
			{
				Bitmap image = new Bitmap(imageSize.Width, imageSize.Height);
				using (Graphics g = Graphics.FromImage(image))
				{
					g.DrawImage(imageStrip, 0, 0, new Rectangle(j * imageSize.Width, 0, imageSize.Width, imageSize.Height), GraphicsUnit.Pixel);
					g.Dispose();
				}

				if (makeTransparent && (image.RawFormat == System.Drawing.Imaging.ImageFormat.Bmp || image.RawFormat == System.Drawing.Imaging.ImageFormat.MemoryBmp))
					GxResourceManagerHelper.MakeTransparent(image, transparentColor);

				imageList.Images.Add(image);
			}
			return imageList;
		}

		public static ImageList LoadBitmapStrip(Assembly selectedAssembly, string imageName, Size imageSize)
		{
			GxResourceManager Resource = new GxResourceManager();
			Resource.LoadResource(selectedAssembly.GetName().Name + ".Resources.imagenes", selectedAssembly);

			return Resource.LoadBitmapStrip(imageName, imageSize);
		}
		#endregion

		#region Private members

		private void SetResourceManager(ResourceManager resourceManager)
		{
			this._resMgr = resourceManager;
		}

		private object LoadObject(string name)
		{
			return this.LoadObject(name, null);
		}

		private object LoadObject(string name, CultureInfo culture)
		{
			return this.LoadObject(name, culture, true);
		}

		/// <summary>
		/// Uses the same lookup order as the string loader, but for objects. Only with throwIfError
		/// false can the result be null; the shorter overloads pass true, so their callers get an
		/// exception instead of null.
		/// </summary>
		private object LoadObject(string name, CultureInfo culture, bool throwIfError)
		{
			object obj;

			if (this._resMgr != null)
			{
				obj = culture == null ? this._resMgr.GetObject(name) : this._resMgr.GetObject(name, culture);

				if (obj != null || !throwIfError)
					return obj;

				throw new Exception("Unable to load resource: " + name);
			}

			Assembly calleeAssembly = Assembly.GetCallingAssembly();
			SetResourceManager(new System.Resources.ResourceManager(calleeAssembly.GetName().Name + ".Resources.imagenes", calleeAssembly));
			obj = culture == null ? this._resMgr.GetObject(name) : this._resMgr.GetObject(name, culture);

			if (obj != null)
				return obj;

			SetResourceManager(new System.Resources.ResourceManager(calleeAssembly.GetName().Name + ".Resources.imagenes", Assembly.GetEntryAssembly()));
			obj = culture == null ? this._resMgr.GetObject(name) : this._resMgr.GetObject(name, culture);

			if (obj == null && throwIfError)
				throw new Exception("Unable to load resource: " + name);

			return obj;
		}
		#endregion
	}
}
