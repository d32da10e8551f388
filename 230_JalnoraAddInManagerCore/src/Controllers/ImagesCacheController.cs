/*
 * Serves cover images for add-ins from three layers in turn: an in-memory cache keyed by image
 * URL, PNG copies saved on disk for each add-in, and WPF downloads of absolute URLs. When none of
 * these applies, it falls back to a built-in icon chosen by add-in type. A download started by
 * GetBitmapSource is tracked in a map from URI to add-in. When the download completes, the handler
 * saves the image to disk through ImagePersis and adds it to the cache, trimming first when the
 * cache is full; when it fails, the handler resets the add-in's cover to the default icon and
 * records lost connectivity. Trimming ranks entries by ImageCacheData's priority, which mixes use
 * count with relative cache age.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Net;
using System.Windows.Media;
using System.Windows.Media.Imaging;
using System.Xml.Serialization;

using Jalnora.AddInManager.Core.Helpers;
using Jalnora.AddInManager.Core.Model;
using Jalnora.AddInManager.Helpers;

namespace Jalnora.AddInManager.Core.Controllers
{
	/// <summary>
	/// Single instance reached through Manager; the static default icons are set only when that
	/// instance is built, so they are null before the first Manager access.
	/// </summary>
	public class ImagesCacheController
	{
		private const string EXT_ICO_URI = "/Jalnora.AddInManager.Core;component/Resources/Images/extension.png";
		private const string EXO_ICO_URI = "/Jalnora.AddInManager.Core;component/Resources/Images/external_object.png";
		private const string ETO_ICO_URI = "/Jalnora.AddInManager.Core;component/Resources/Images/external_tool.png";
		private const string PAT_ICO_URI = "/Jalnora.AddInManager.Core;component/Resources/Images/pattern.png";
		private const string SAM_ICO_URI = "/Jalnora.AddInManager.Core;component/Resources/Images/no_photo.png";
		private const string USC_ICO_URI = "/Jalnora.AddInManager.Core;component/Resources/Images/user_control.png";

		/// <summary>
		/// Icon for types with no dedicated constant; its URI comes from the configuration's
		/// ADDIN_DEFAULT_IMAGE parameter rather than a pack path here.
		/// </summary>
		public static BitmapImage _DEFAULT_ICO;
		public static BitmapImage _DEFAULT_EXT_ICO;
		public static BitmapImage _DEFAULT_EXO_ICO;
		public static BitmapImage _DEFAULT_ETO_ICO;
		public static BitmapImage _DEFAULT_PAT_ICO;
		public static BitmapImage _DEFAULT_SAM_ICO;
		public static BitmapImage _DEFAULT_USC_ICO;
		private static ImagesCacheController _Manager;
		/// <summary>
		/// Shared upper bound on cached entries; it is zero until CacheSize is set.
		/// </summary>
		private static int _CacheMaxSize;
		
		private Dictionary<string, ImageCacheData> _ImagesCache;
		/// <summary>
		/// Downloads in progress, mapping each absolute image URI to the add-in that requested it,
		/// so the download handlers know where to save the file and whose cover to reset.
		/// </summary>
		private Dictionary<Uri, Addin> _DownloadinImages;
		/// <summary>
		/// Guards _ImagesCache and _DownloadinImages inside the download handlers.
		/// </summary>
		private object _Locker;
		
		public static ImagesCacheController Manager
		{
			get
			{
				if(_Manager != null)
					return _Manager;
				return _Manager = new ImagesCacheController();
			}
		}

		public static int CacheSize
		{
			get
			{
				return _CacheMaxSize;
			}
			// Shrinking the limit trims an existing cache at once: going from 50 to 20 keeps at
			// most 20 entries. Growing the limit, or setting it before Manager is first used, only
			// stores the value.
			set
			{
				int oldSize = _CacheMaxSize;
				_CacheMaxSize = value;
				if (oldSize > value && _Manager != null)
					_Manager.SnipOff(value);
			}
		}
		
		private ImagesCacheController()
		{
			_ImagesCache = new Dictionary<string, ImageCacheData>();
			_DownloadinImages = new Dictionary<Uri, Addin>();
			_Locker = new object();
			
			string defaultImage = ConfigManager.Manager.GetStaticParameter(
																		   ConfigManager.ADDIN_DEFAULT_IMAGE);
			_DEFAULT_ICO = new BitmapImage(new Uri(defaultImage, UriKind.RelativeOrAbsolute));
			_DEFAULT_EXT_ICO = new BitmapImage(new Uri(EXT_ICO_URI, UriKind.RelativeOrAbsolute));
			_DEFAULT_EXO_ICO = new BitmapImage(new Uri(EXO_ICO_URI, UriKind.RelativeOrAbsolute));
			_DEFAULT_ETO_ICO = new BitmapImage(new Uri(ETO_ICO_URI, UriKind.RelativeOrAbsolute));
			_DEFAULT_PAT_ICO = new BitmapImage(new Uri(PAT_ICO_URI, UriKind.RelativeOrAbsolute));
			_DEFAULT_SAM_ICO = new BitmapImage(new Uri(SAM_ICO_URI, UriKind.RelativeOrAbsolute));
			_DEFAULT_USC_ICO = new BitmapImage(new Uri(USC_ICO_URI, UriKind.RelativeOrAbsolute));
		}
		
		/// <summary>
		/// Looks in the cache first, then for a disk copy saved under addin.Id, then starts a
		/// download when imageUrl parses as absolute; a relative or malformed URL yields the
		/// default icon for addin.Type. A started download returns a BitmapImage that fills in
		/// later, and only its completion handler adds it to the cache. Images loaded from disk are
		/// returned without being cached.
		/// </summary>
		public ImageSource GetBitmapSource(string imageUrl, Addin addin, bool relativeURL)
		{
			BitmapImage retImage = null;
			
			if (_ImagesCache.ContainsKey(imageUrl))
				retImage = (BitmapImage)_ImagesCache[imageUrl].BitmapSource;
			else
			{
				ImagePersis persistencia = new ImagePersis();
				retImage = persistencia.LoadImage(addin.Id, imageUrl);
				if(retImage == null)
				{
					Uri imgeUrlAbs = null;
					try
					{
						// A relative URL makes this constructor throw UriFormatException, which is
						// logged and leads to the default icon below.
						imgeUrlAbs = new Uri(imageUrl, UriKind.Absolute);
					}
					catch (UriFormatException ex)
					{
						Logger.LoggerInstance.LogException(ex, "AddInManager.Core.Controllers.ImagesCacheController.GetBitmapSource(string)");
					}
					if (imgeUrlAbs != null)
					{
						retImage = new BitmapImage(imgeUrlAbs);
						retImage.DownloadCompleted += Bitmap_DownloadCompleted;
						retImage.DownloadFailed += Bitmap_DownloadFailed;
						// When two requests share a URI, the first add-in stays registered for it.
						if (!_DownloadinImages.ContainsKey(imgeUrlAbs))
							_DownloadinImages.Add(imgeUrlAbs, addin);
					}
					else
					{
						retImage = GetDefaultImage(addin.Type);
					}
				}
			}
			return retImage;
		}
		
		public void ClearCache()
		{
			_ImagesCache.Clear();
		}
		
		/// <summary>
		/// Maps each add-in type to its preloaded icon; any type not listed gets _DEFAULT_ICO.
		/// </summary>
		public BitmapImage GetDefaultImage(AddinTypes type)
		{
			BitmapImage retImage = null;
			switch (type)
			{
					case AddinTypes.Extension:
						retImage = _DEFAULT_EXT_ICO;
						break;
					case AddinTypes.ExternalObjects:
						retImage = _DEFAULT_EXO_ICO;
						break;
					case AddinTypes.ExternalTools:
						retImage = _DEFAULT_ETO_ICO;
						break;
					case AddinTypes.Patterns:
						retImage = _DEFAULT_PAT_ICO;
						break;
					case AddinTypes.Samples:
						retImage = _DEFAULT_SAM_ICO;
						break;
					case AddinTypes.UserControls:
						retImage = _DEFAULT_USC_ICO;
						break;
					default:
						retImage = _DEFAULT_ICO;
						break;
			}
			return retImage;
		}

		/// <summary>
		/// Returns the pack URI of the per-type icon, or an empty string for types without one,
		/// since the configured default icon's path is not held here.
		/// </summary>
		public string GetDefaultImageUri(AddinTypes type)
		{
			string retImageUri = string.Empty;
			switch (type)
			{
				case AddinTypes.Extension:
					retImageUri = EXT_ICO_URI;
					break;
				case AddinTypes.ExternalObjects:
					retImageUri = EXO_ICO_URI;
					break;
				case AddinTypes.ExternalTools:
					retImageUri = ETO_ICO_URI;
					break;
				case AddinTypes.Patterns:
					retImageUri = PAT_ICO_URI;
					break;
				case AddinTypes.Samples:
					retImageUri = SAM_ICO_URI;
					break;
				case AddinTypes.UserControls:
					retImageUri = USC_ICO_URI;
					break;
			}
			return retImageUri;
		}

		/// <summary>
		/// Runs when a BitmapImage created in GetBitmapSource finishes downloading. Under the lock
		/// it takes and removes the pending entry for the URI, saves the image to disk under the
		/// add-in's id and caches it keyed by the URI's original string. A URI no longer pending is
		/// neither saved nor cached.
		/// </summary>
		private void Bitmap_DownloadCompleted(object sender, EventArgs e)
		{
			ImagePersis persistencia = new ImagePersis();
			var doc = (BitmapImage)sender;
			lock (_Locker)
			{
				var addin = _DownloadinImages.ContainsKey(doc.UriSource) ? _DownloadinImages[doc.UriSource] : null;
				if (_DownloadinImages.ContainsKey(doc.UriSource))
					_DownloadinImages.Remove(doc.UriSource);
				if (addin != null)
				{
					persistencia.SaveImage(doc, addin.Id, doc.UriSource.OriginalString);
					// At or over the limit, the cache is cut to one below it to make room. With a
					// limit of 1 or 0, SnipOff receives 0 or less and leaves the cache unchanged.
					if (_ImagesCache.Count >= _CacheMaxSize)
						SnipOff(_CacheMaxSize - 1);
					if (!_ImagesCache.ContainsKey(doc.UriSource.OriginalString))
					{
						var data = new ImageCacheData(doc.UriSource.OriginalString, addin.Id, DateTime.Now, doc);
						_ImagesCache.Add(data.ImageUrl, data);
					}
				}
			}
			// A finished download shows the network is reachable, undoing a ConnectFailure
			// recorded by Bitmap_DownloadFailed.
			AddinsManagerStatus.Status.HasConnection = true;
		}
		
		/// <summary>
		/// Drops the pending entry and any cached entry for the failed URI. When the URI was still
		/// pending, it also points the add-in's cover at its type's default icon and logs the
		/// error.
		/// </summary>
		private void Bitmap_DownloadFailed(object sender, ExceptionEventArgs e)
		{
			var doc = sender as BitmapImage;
			Addin addin = null;
			lock (_Locker)
			{
				if (_DownloadinImages.ContainsKey(doc.UriSource))
				{
					addin = _DownloadinImages[doc.UriSource];
					_DownloadinImages.Remove(doc.UriSource);
				}

				if (doc != null && _ImagesCache.ContainsKey(doc.UriSource.OriginalString))
					_ImagesCache.Remove(doc.UriSource.OriginalString);
			}
			if (addin != null)
			{
				addin.Cover = GetDefaultImage(addin.Type);

				Logger.LoggerInstance.LogException(e.ErrorException, "AddInManager.Core.Controllers.ImagesCacheController.Bitmap_DownloadFailed(object, EventArgs)",
					string.Format("Could not download image {0} of addin {1}", doc.UriSource, addin.Name));
			}

			// Only a connection failure clears HasConnection; other web errors leave it unchanged.
			if (e.ErrorException is WebException)
			{
				WebException ex = (WebException)e.ErrorException;
				if (ex.Status == WebExceptionStatus.ConnectFailure)
					AddinsManagerStatus.Status.HasConnection = false;
			}
		}

		/// <summary>
		/// Rebuilds _ImagesCache so it keeps at most cant entries. Entries are drawn one by one
		/// from a copy of the values by a selection pass and pushed on a stack, so the entry
		/// selected last is popped and kept first. Does nothing when cant is zero or negative, or
		/// when the cache holds fewer than cant entries.
		/// </summary>
		private void SnipOff(int cant)
		{
			if (cant <= 0)
				return;
			
			if (_ImagesCache.Count >= cant)
			{
				Stack<ImageCacheData> prioList = new Stack<ImageCacheData>(_ImagesCache.Count);
				//Ordena el cache de acuerdo a su prioridad
				var cloneImages = _ImagesCache.Values.ToArray();
				List<ImageCacheData> cache = new List<ImageCacheData>(cloneImages);
				while (cache.Count > 0)
				{
					int i = 0;
					int index = 0;
					DateTime lastCache = DateTime.MaxValue;
					double prioridad = 0;
					// Each pass keeps index at 0 unless an entry's priority falls below the
					// running minimum, which starts at 0. Because lastCache stays
					// DateTime.MaxValue, an entry whose priority equals the running minimum also
					// moves index to itself. For example, priorities 0.5, 0, 0 select the third
					// entry.
					foreach (ImageCacheData data in cache)
					{
						var curValue = data.CalculatePriority();
						if (curValue < prioridad)
						{
							index = i;
							prioridad = curValue;
						}
						else if (curValue == prioridad)
						{
							if (data.CachedTime.CompareTo(lastCache) == -1)
							{
								index = i;
							}
						}
						i++;
					}
					prioList.Push(cache[index]);
					cache.RemoveAt(index);
				}
				// The cache is emptied before refilling, so entries not among the first cant
				// popped are dropped.
				_ImagesCache.Clear();
				//Deja solo los con mayores prioridades
				for (int i = 0; i < cant; i++)
				{
					if (prioList.Count == 0)
						return;
					var data = prioList.Pop();
					if (!_ImagesCache.ContainsKey(data.ImageUrl))
						_ImagesCache.Add(data.ImageUrl, data);
				}
				
			}
		}
	}
	
	/// <summary>
	/// Cache entry for one image, holding the URL key, owning add-in id, time cached and use count.
	/// Class-wide statics track the highest use count and the cache-time bounds seen by any
	/// instance; they only move outward, even after entries leave the cache.
	/// </summary>
	internal class ImageCacheData
	{
		public static float WeightNumberTimesUsed = 0.4f;
		public static float WeightCachedTime = 0.6f;
		
		public static int MaxNumberTimesUsed {get; private set;}
		public static DateTime LastCachedTime {get;private set;}
		public static DateTime FirstCachedTime {get;private set;}
		private int _NumberUsedTimes;
		
		public ImageCacheData(string imageUrl, string addinId, DateTime cachedTime, ImageSource source)
		{
			BitmapSource = source;
			CachedTime = cachedTime;
			ImageUrl = imageUrl;
			AddinId = addinId;
			NumberTimesUsed = 1;
			
			if (MaxNumberTimesUsed < 1)
				MaxNumberTimesUsed = 1;
			// LastCachedTime moves up to the newest cachedTime; FirstCachedTime starts at
			// DateTime's default and moves only down.
			if (LastCachedTime.CompareTo(cachedTime) == -1)
				LastCachedTime = cachedTime;
			if (FirstCachedTime.CompareTo(cachedTime) == 1)
				FirstCachedTime = cachedTime;
		}
		
		/// <summary>
		/// Scores an entry as 0.4 times its use ratio plus 0.6 times its age ratio. NumberTimesUsed
		/// / MaxNumberTimesUsed is integer division, so the use term is 0.4 for an entry at the
		/// maximum count and 0 otherwise. The time term divides ticks since FirstCachedTime by
		/// ticks until LastCachedTime; the added 0.0001 gives the newest entry, whose denominator
		/// is zero, a very large value instead of a division by zero.
		/// </summary>
		public static double CalculatePriority(ImageCacheData data)
		{
			//la cantidad relativa de usos posee menor peso que la cantidad relativa de tiempo en cache
			return WeightNumberTimesUsed * (data.NumberTimesUsed / MaxNumberTimesUsed)
				+ WeightCachedTime * ((data.CachedTime - FirstCachedTime).Ticks / ((LastCachedTime - data.CachedTime).Ticks + 0.0001f));
		}
		
		public double CalculatePriority()
		{
			return CalculatePriority(this);
		}
		
		public string ImageUrl{get;private set;}
		
		public string AddinId{get;private set;}
		
		/// <summary>
		/// Setting the count also raises the shared MaxNumberTimesUsed when exceeded, which keeps
		/// every entry's use ratio at most 1.
		/// </summary>
		public int NumberTimesUsed
		{
			get
			{
				return _NumberUsedTimes;
			}
			set
			{
				_NumberUsedTimes = value;
				if (MaxNumberTimesUsed < value)
					MaxNumberTimesUsed = value;
			}
		}
		
		public ImageSource BitmapSource {get;set;}
		
		public DateTime CachedTime {get;private set;}
	}
	
	/// <summary>
	/// Stores downloaded images as PNG files in a folder per add-in under the configured internal
	/// data and temp directories, naming each file from the tail of its URL.
	/// </summary>
	internal class ImagePersis
	{
		private const string IMG_DIR = "Images\\";
		/// <summary>
		/// Matches a URL tail made of a numeric segment plus a file name with an image extension,
		/// such as /123/logo.png; a URL without such a tail gives an empty match.
		/// </summary>
		private const string URL_IMG_NAME_PATTERN = "/\\d+/.+\\.(jpg|png|gif|bmp|jpeg|ico)$";
		/// <summary>
		/// Substitutions that make the matched tail usable as a file name; EncodeURL applies them
		/// in order and DecodeURL reverses them.
		/// </summary>
		private static string[][] Encoders = {new string[]{":", "_{_0_}_"}, new string[]{"/",
				"_{_1}_"}, new string[]{"?", "_{_2_}_"}};
		
		public ImagePersis() {}
		
		/// <summary>
		/// Overwrites any existing file for the same add-in and URL. Encoding and file errors are
		/// logged and not rethrown, so a failed save leaves only the in-memory image.
		/// </summary>
		public void SaveImage(BitmapImage data, string addinId, string imageUrl)
		{
			string dir = System.IO.Path.Combine(ConfigManager.Manager[ConfigManager.INTERNAL_DATA_DIR, true],
												System.IO.Path.Combine(ConfigManager.Manager[ConfigManager.TEMP_DIR, false],
																	   IMG_DIR));
			// The add-in id is appended without a separator, relying on IMG_DIR ending in a
			// backslash.
			dir += addinId;
			
			if (!System.IO.Directory.Exists(dir))
				System.IO.Directory.CreateDirectory(dir);
			
			string path = System.IO.Path.Combine(dir, EncodeURL(imageUrl));
			
			try
			{
				using (System.IO.FileStream stream = new System.IO.FileStream(path, System.IO.FileMode.Create))
				{
					try
					{
						PngBitmapEncoder encoder = new PngBitmapEncoder
						{
							Frames = { BitmapFrame.Create(data) }
						};
						encoder.Save(stream);
					}
					catch (Exception ex)
					{
						Logger.LoggerInstance.LogException(ex, "AddInManager.Core.Controllers.ImagePersis.SaveImage(BitmapSource, string, string)",
							"Could not encode bitmap data in PNG format.");
					}
				}
			}
			catch (Exception ex)
			{
				Logger.LoggerInstance.LogException(ex, "AddInManager.Core.Controllers.ImagePersis.SaveImage(BitmapSource, string, string)",
					string.Format("Could not create file {0}.", path));
			}
		}
		
		/// <summary>
		/// Returns null when no saved file exists for this add-in and URL.
		/// </summary>
		public BitmapImage LoadImage(string addinId, string imageUrl)
		{
			// Built by plain concatenation rather than Path.Combine, so it finds SaveImage's
			// folder only when the configured directories end with a separator.
			string dir = ConfigManager.Manager[ConfigManager.INTERNAL_DATA_DIR, true] + ConfigManager.Manager[ConfigManager.TEMP_DIR, false] + IMG_DIR;
			dir += addinId;
			string archivo = dir + "\\" + EncodeURL(imageUrl);
			if (System.IO.File.Exists(archivo))
			{
				BitmapImage img = null;
				using (System.IO.FileStream fs = System.IO.File.OpenRead(archivo))
				{
					using (System.IO.BinaryReader br = new System.IO.BinaryReader(fs))
					{
						img = new BitmapImage();
						byte[] buffer = new byte[1024];
						int read;
						// The file is copied into memory and decoded with
						// BitmapCacheOption.OnLoad, which reads all pixels during EndInit, so both
						// the memory stream and the file can be closed before the image is used.
						using (var memStreamAuxiliar = new System.IO.MemoryStream())
						{
							while ((read = br.Read(buffer, 0, 1024)) != 0)
							{
								memStreamAuxiliar.Write(buffer, 0, read);
							}
	
							img.BeginInit();
							memStreamAuxiliar.Seek(0, System.IO.SeekOrigin.Begin);
							img.CacheOption = BitmapCacheOption.OnLoad;
							img.StreamSource = memStreamAuxiliar;
							img.EndInit();
							img.StreamSource.Dispose();
						}
					}
				}
				return img;
			}
			return null;
		}
		
		private string EncodeURL(string url)
		{
			var rx = new System.Text.RegularExpressions.Regex(URL_IMG_NAME_PATTERN,
														  System.Text.RegularExpressions.RegexOptions.IgnoreCase);
			string path = rx.Match(url).Groups[0].Value;
			foreach (string[] rx_enc in Encoders)
			{
				path = path.Replace(rx_enc[0], rx_enc[1]);
			}
			return path;
		}
		
		private string DecodeURL(string path)
		{
			string codeUrl = path;
			foreach (string[] rx_enc in Encoders)
			{
				codeUrl = codeUrl.Replace(rx_enc[1], rx_enc[0]);
			}
			return codeUrl;
		}
	}
}
