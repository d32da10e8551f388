/*
 * Selects the Silver Office 2007 color scheme and loads an Infragistics style library from the
 * startup folder. Before loading, it rewrites the library's scroll bar sizes to suit the screen
 * DPI. SetSilverSchema builds the file path and calls ApplyHdpiSettings, which reads the file into
 * memory, edits it as XML and passes the result to StyleManager.Load. A missing file is logged
 * rather than thrown, so startup continues without the library.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Windows.Forms;

using Jalnora.Common.Exceptions;
using Jalnora.Common.Helpers;
using Jalnora.Common.Helpers.GDI;
using Jalnora.Common.Helpers.IO;
using Jalnora.Common.Helpers.Strings;
using Infragistics.Win.AppStyling;

using Jalnora.Elderen.Common;

using System.Xml;

namespace Elderen.Win
{
	static class MainHelper
	{
		/// <summary>
		/// Scroll bar size in pixels at the base DPI; ScreenDPI.ScaleHeight scales it before it is
		/// written into the library.
		/// </summary>
		const int MIN_SCROLL_WIDTH = 16;
		public static void SetSilverSchema(string islFile = "ElderenOffice2010Silver.isl")
		{
			// The color scheme is set before the library is read, so it stays in effect even when
			// the file is missing and the catch below runs.
			Infragistics.Win.Office2007ColorTable.ColorScheme = Infragistics.Win.Office2007ColorScheme.Silver;
			try
			{
				ApplyHdpiSettings(Path.Combine(PathHelper.StartupPath, islFile));
			}
			catch (FileNotFoundException ex)
			{
				// There's a problem in installer: on a clean machine, the ISL is not being copied to 
				// the destination folder.For workaround, the following code it's being added so the app starts.
				ExceptionManager.LogException(ex);
			}
		}

		/// <summary>
		/// File.Open throws FileNotFoundException for a missing path, and the caller catches it;
		/// XML errors and other IO errors propagate.
		/// </summary>
		private static void ApplyHdpiSettings(string islSource)
		{
			using (var results = new MemoryStream())
			{

				using (var memoryStream = new MemoryStream())
				{
					using (FileStream request = File.Open(islSource, FileMode.Open, FileAccess.Read, FileShare.Read))
					{
						request.CopyTo(memoryStream);
						request.Close();
					}
					// Rewinds after the copy so XmlDocument reads from the start of the buffered
					// file.
					memoryStream.Position = 0;

					var doc = new XmlDocument();
					doc.Load(memoryStream);

					// Takes the sharedObjects element of each style set; the next query drops sets
					// that have none.
					var elementsByState = from c in doc["styleLibrary"]["styleSets"].ChildNodes.Cast<XmlNode>()
										  select c["sharedObjects"];

					var properties = from c in elementsByState
									 where c != null
									 select c;

					// Flattens to every property node under each shared object whose name
					// attribute is ScrollBar.
					var ch1 = from c in properties
							  from f in c.ChildNodes.Cast<XmlNode>()
							  where f.Attributes.Count > 0 && f.Attributes["name"].Value.Equals("ScrollBar")
							  from p in f["properties"].ChildNodes.Cast<XmlNode>()
							  select p;

					foreach (XmlNode ch in ch1)
					{
						int newWidth;
						// Only properties whose text parses as an integer are replaced, and the
						// parsed value is not used, so every numeric ScrollBar property gets the
						// same scaled size.
						if (Int32.TryParse(ch.FirstChild.Value, out newWidth))
						{
							ch.FirstChild.Value = ScreenDPI.ScaleHeight(MIN_SCROLL_WIDTH).ToString();
						}

					}

					// The edited document is written to a second stream and rewound, so
					// StyleManager.Load reads it from the beginning.
					doc.Save(results);
					results.Position = 0;
					StyleManager.Load(results);
				}
			}
		}
	}
}
