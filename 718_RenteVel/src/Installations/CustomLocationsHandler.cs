/*
 * Loads and saves the user's custom installation locations as XML in a per-user local application
 * data folder named after the company and product. GetAll lazily deserializes the file and yields
 * one custom InstanceItem per stored path. SaveCustomLocations overwrites the file with the given
 * paths. Read and write failures are logged, not thrown.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text;
using System.Xml.Serialization;

namespace RenteVel.Installations
{
	static class CustomLocationsHandler
	{
		private const string CustomLocationsFile = "KnownLocations.xml";

		/// <summary>
		/// Nothing runs until the result is enumerated; a missing file or one that fails to
		/// deserialize yields no items.
		/// </summary>
		public static IEnumerable<InstanceItem> GetAll()
		{
			string fullFileName = GetCustomLocationsFile();
			if (File.Exists(fullFileName))
			{
				CustomLocations loc = null;
				try
				{
					XmlSerializer ser = new XmlSerializer(typeof(CustomLocations), new Type[] { typeof(CustomLocation) });
					using (var stream = File.OpenRead(fullFileName))
					using (TextReader txtReader = new StreamReader(stream, Encoding.UTF8))
					{
						loc = ser.Deserialize(txtReader) as CustomLocations;
					}
				}
				catch (Exception ex)
				{
					Logger.LogException(ex);
				}
				if (loc != null)
				{
					foreach (var location in loc.Locations)
					{
						yield return new InstanceItem(InstallationsHandler.GetExeFullPath(location.Path), InstanceType.Custom);
					}
				}
			}
		}

		public static void SaveCustomLocations(IEnumerable<string> customLocations)
		{
			CustomLocations loc = new CustomLocations()
			{
				Locations = customLocations.Select(location => new CustomLocation() { Path = location }).ToList()
			};
			try
			{
				XmlSerializer loader = new XmlSerializer(typeof(CustomLocations), new Type[] { typeof(CustomLocation) });
				// FileMode.Create truncates an existing file, so the saved set fully replaces the
				// previous one.
				using (Stream stream = new FileStream(GetCustomLocationsFile(), FileMode.Create))
				using (TextWriter txtWriter = new StreamWriter(stream, Encoding.UTF8))
				{
					loader.Serialize(txtWriter, loc);
				}
			}
			catch (Exception ex)
			{
				Logger.LogException(ex);
			}
		}

		private static string GetCustomLocationsFile()
		{
			return Path.Combine(GetApplicationLocalDataPath(), CustomLocationsFile);
		}

		/// <summary>
		/// Creates the folder when absent, so both reading and writing can rely on it existing.
		/// </summary>
		private static string GetApplicationLocalDataPath()
		{
			string baseFolder = Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData,
				Environment.SpecialFolderOption.Create);
			string theDir = Path.Combine(baseFolder,
				System.Windows.Forms.Application.CompanyName,
				System.Windows.Forms.Application.ProductName);
			if (!Directory.Exists(theDir))
				Directory.CreateDirectory(theDir);
			return theDir;
		}
	}
}
