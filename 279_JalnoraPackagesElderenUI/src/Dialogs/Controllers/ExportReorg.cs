/*
 * Drives the dialog that exports a reorganization package for the generated application.
 * GetController picks a language-specific subclass from the generator type. Each subclass supplies
 * the dialog texts and size, the location of the generated connection config, and how to read
 * credentials from it (GetData) and write an edited copy (SaveData). GetProperties then gathers
 * name/value pairs for the export from the data stores, paths and the collected ReorgData, with
 * per-language additions through two virtual hooks.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Xml;
using System.Drawing;
using Jalnora.Common.Properties;
using Jalnora.Elderen.Common;
using Jalnora.Elderen.Common.Parts;
using Jalnora.Packages.Elderen.UI.Resources;
using Jalnora.Elderen.Common.Encryption;
using Jalnora.Common.Helpers.IO;
using Jalnora.Elderen.Common.Entities;
using Jalnora.Packages.Elderen.UI.Export;
using Jalnora.Common.Utils;

namespace Jalnora.Packages.Elderen.UI.Dialogs.Controllers
{
	abstract class ExportReorgController
	{
		public BeldeLia m_beldeLia;
		/// <summary>
		/// Each subclass's ConfigPath getter caches this on first read, and SaveData uses the field
		/// directly, so ConfigPath or GetData must run before SaveData.
		/// </summary>
		public string m_configPath;
		public string m_packageName;
		/// <summary>
		/// Captured once when the controller is built, as 14 digits, so FileName keeps one value
		/// for the controller's lifetime: "Reorganization_" + those digits + ".zip".
		/// </summary>
		public string Timestamp { get; } = DateTime.Now.ToString("yyyyMMddHHmmss");

		/// <summary>
		/// To define GUI texts and JRE selection.
		/// </summary>
		public abstract string CheckBoxText { get; }
		public abstract string ButtonText { get; }
		public abstract string DialogText { get; }
		public abstract Size FormSize { get; }
		public abstract bool HasPendingReorgs { get; }
		public abstract string ConfigPath { get; }

		public abstract ReorgData GetData();
		public abstract void SaveData(ReorgData data, string destination, string tempDir);

		public ExportReorgController(BeldeLia beldeLia)
		{
			m_beldeLia = beldeLia;
		}


		public static ExportReorgController GetController(BeldeLia beldeLia)
		{
			ExportReorgController controller;

			// The NetCore type gets its own controller even though that class derives from the C#
			// one; any other generator type throws ArgumentOutOfRangeException.
			switch (beldeLia.Generator.GeneratorType)
			{
				case GeneratorType.JAVA:
					controller = new ExportReorgControllerJava(beldeLia);
					break;
				case GeneratorType.CS:
					controller = new ExportReorgControllerCSharp(beldeLia);
					break;
                case GeneratorType.NetCore:
					controller = new ExportReorgControllerNetCore(beldeLia);
					break;
                default:
					throw new ArgumentOutOfRangeException("No Genreator detected!. Wrong model???");
			}
			return controller;
		}

		public string SourcePath
		{
			get
			{
				return m_beldeLia.TargetFullPath;
			}
		}

		#region Virtual Extension Methods
		/// <summary>
		/// Show JRE option in form or not...just Java.
		/// </summary>
		public virtual bool ShowJavaFields
		{
			get { return false; }
		}

		public virtual string FileExtension
		{
			get { return ".zip"; }
		}

		public virtual string FileName
		{
			get { return "Reorganization_" + Timestamp + FileExtension; }

		}

		public virtual void CustomProperties(Dictionary<string, string> props, ReorgData data)
		{
			//default nothing
		}

		public virtual void CustomDSProperties(GxDataStore datastore, Dictionary<string, string> props)
		{
			//default nothing
		}
		#endregion

		#region Internal Methods
		/// <summary>
		/// Builds the pairs in a fixed order: one "true" entry per distinct data store description
		/// with spaces removed, then the program directory, generator language, source path, the
		/// subclass's custom entries, temp dir, destination and file name. These later entries use
		/// Add, which throws ArgumentException if an earlier key already has that name.
		/// </summary>
		public Dictionary<string, string> GetProperties(ReorgData data, string destination, string tempDir)
		{

			Dictionary<string, string> props = new Dictionary<string, string>();
			foreach (GxDataStore datastore in m_beldeLia.DataStores)
			{
				// Descriptions that match once spaces are removed, such as "My DB" and "MyDB",
				// share one entry, but CustomDSProperties still runs for each store.
				string key = datastore.Description.Replace(" ", "");
				if (!props.ContainsKey(key))
				{
					props.Add(key, "true");
				}
				CustomDSProperties(datastore, props);
			}
			// Drops the final character of the startup path, such as a trailing separator.
			props.Add("GX_PROGRAM_DIR", PathHelper.StartupPath.Substring(0, PathHelper.StartupPath.Length - 1));
			props.Add("Generator", m_beldeLia.Model.GetPropertyValue("GeneratedLanguage").ToString());
			props.Add("SourcePath", this.SourcePath);
			CustomProperties(props, data);
			props.Add("TempDir", tempDir);
			props.Add("ReorgDestination", destination);
			props.Add("FileName", data.Filename);

			return props;
		}

		#endregion
	}
	public class ReorgData
	{
		public string User { get; set; }
		public string Password { get; set; }
		public string Filename { get; set; }
		public string JDBCUrl { get; set; }
		public string JDBCDriver { get; set; }
		public bool TrustedConnection { get; set; }
		public int TargetJRE { get; set; }
	}

	#region Languege based controllers

	class ExportReorgControllerCSharp : ExportReorgController
	{
		public ExportReorgControllerCSharp(BeldeLia beldeLia) : base(beldeLia)
		{

		}


		public override string ButtonText
		{
			get { return Messages.ZipIt; }
		}

		public override string CheckBoxText
		{
			get { return Messages.TrustedConnection; }
		}

		public override string ConfigPath{
			get
			{
				// Cached after the first read, as the bin\client.exe.config file under the web
				// target.
				if (String.IsNullOrEmpty(m_configPath))
				{
					m_configPath = System.IO.Path.Combine(m_beldeLia.WebTargetFullPath, "bin", "client.exe.config");
				}

				return m_configPath;
			}
		}

		public override string DialogText
		{
			get { return Messages.ExportReorgCSharp;}
		}

		public override Size FormSize
		{
			get { return new Size(575, 250); }
		}

		public override bool HasPendingReorgs
		{
			get 
			{
				// A built Reorganization.dll in the web target's bin folder is taken as a sign of
				// pending reorganizations.
				string path = System.IO.Path.Combine(m_beldeLia.WebTargetFullPath, "bin", "Reorganization.dll");
				return File.Exists(path);
			}
		}

		public override ReorgData GetData()
		{
			ReorgData data = new ReorgData();
			data.Filename = this.FileName;
			XmlDocument doc = new XmlDocument();
			doc.Load(ConfigPath);

			XmlElement root = doc.DocumentElement;

			// The XPath finds the add element with this key under a datastores element anywhere in
			// the document; its stored value is decrypted.
			XmlNode node = root.SelectSingleNode("//datastores/add[@key=\"Connection-Default-User\"]");

			data.User = Crypto.Decrypt(node.Attributes["value"].Value);

			node = root.SelectSingleNode("//datastores/add[@key=\"Connection-Default-Password\"]");
			data.Password = Crypto.Decrypt(node.Attributes["value"].Value);

			// if . ; Integrated Security=yes is in the key than Trusted Connection is set to true. 
			node = root.SelectSingleNode("//datastores/add[@key=\"Connection-Default-Opts\"]");
			// Example: "Data Source=x;Integrated Security=yes" splits into two entries, and the
			// second gives key "Integrated Security" and value "yes", so TrustedConnection becomes
			// true. Only the first matching entry counts, only the exact text "yes" means true,
			// and without the entry the value stays false.
			string[] vals = node.Attributes["value"].Value.Split(';');
			foreach (string val in vals)
			{
				string[] items = val.Split('=');

				if (items[0] == "Integrated Security")
				{
					data.TrustedConnection = items[1] == "yes";
					break;
				}
			}
			return data;
		}

		public override void SaveData(ReorgData data, string destination, string tempDir)
		{
			FileInfo source = new FileInfo(m_configPath);
			String destinationFile = System.IO.Path.Combine(destination, source.Name);

			FileInfo fTarget = new FileInfo(destinationFile);

			if (!fTarget.Directory.Exists)
				fTarget.Directory.Create();


			XmlDocument doc = new XmlDocument();
			doc.Load(m_configPath);
			XmlElement root = doc.DocumentElement;

			// These two lookups match the key anywhere in the document, not only under datastores;
			// the values are encrypted again before saving.
			root.SelectSingleNode("//add[@key=\"Connection-Default-User\"]").Attributes["value"].Value = Crypto.Encrypt(data.User);
			root.SelectSingleNode("//add[@key=\"Connection-Default-Password\"]").Attributes["value"].Value = Crypto.Encrypt(data.Password);

			XmlNode optsNode = root.SelectSingleNode("//datastores/add[@key=\"Connection-Default-Opts\"]");
			string opts = optsNode.Attributes["value"].Value;
			string trusted = data.TrustedConnection ? "yes" : "no";
			string integratedKey = "Integrated Security=";
			// Worked case: opts "A=1;Integrated Security=no;B=2" with a trusted connection.
			// valueStart points just past "=", valueEnd at the next ';', current is "no", and the
			// text becomes "A=1;Integrated Security=yes;B=2". Without the key, "Integrated
			// Security=yes;" is appended directly after the existing text.
			int keyIndex = opts.IndexOf(integratedKey);
			if (keyIndex >= 0)
			{
				int valueStart = keyIndex + integratedKey.Length;
				int valueEnd = opts.IndexOf(";", keyIndex);
				if (valueEnd < 0)
					valueEnd = opts.Length;
				string current = opts.Substring(valueStart, valueEnd - valueStart);
				optsNode.Attributes["value"].Value = opts.Replace(integratedKey + current, integratedKey + trusted);
			}
			else
			{
				optsNode.Attributes["value"].Value = opts + integratedKey + trusted + ";";
			}

			// The edited copy goes under the destination with the source file's name; the source
			// config is left as it was.
			doc.Save(destinationFile);	
		}
	}

	class ExportReorgControllerJava : ExportReorgController
	{
		/// <summary>
		/// Line prefixes in reorg.cfg; a setting's value is the rest of its line.
		/// </summary>
		private const string JDBC_URL = "DB_URL=";
		private const string JDBC_Driver = "JDBC_DRIVER=";
		private const string USER = "USER_ID=";
		private const string PASSWORD = "USER_PASSWORD=";

		public ExportReorgControllerJava(BeldeLia beldeLia) : base(beldeLia)
		{
			//packge
			object packageName = m_beldeLia.Generator.Properties["PACKAGE"];
			// Without a PACKAGE property, m_packageName stays null, and the default section header
			// and path are used.
			if (packageName != null)
				m_packageName = packageName.ToString();
		}

		public override bool ShowJavaFields
		{
			get
			{
				return true;
			}
		}

		public override string FileExtension
		{
			get { return ".jar"; }
		}


		public override string ButtonText
		{
			get { return Messages.CreateJAR; }
		}

		public override string CheckBoxText
		{
			get { return Messages.IncludeInJAR; }
		}

		public override string ConfigPath{
			get
			{
				if (String.IsNullOrEmpty(m_configPath))
				{
					// Dots in the package become folders; package "a.b.c" gives
					// build\classes\java\main\a\b\c\reorg.cfg under the web target.
					m_configPath = System.IO.Path.Combine(m_beldeLia.WebTargetFullPath, "build\\classes\\java\\main",
					               string.IsNullOrEmpty(m_packageName) ? "" : m_packageName.Replace(".", "\\"), "reorg.cfg");
				}

				return m_configPath;
			}
		}

		public override string DialogText
		{
			get { return Messages.ExportReorgJava;}
		}

		public override Size FormSize
		{
			get { return new Size(790, 350); }
		}

		public override bool HasPendingReorgs
		{
			get
			{
				// Here pending reorganizations are signalled by the config file itself existing.
				return File.Exists(ConfigPath);
			}
		}

		public override void CustomProperties(Dictionary<string, string> props, ReorgData data)
		{
			//Custom properties to be send to the script:
			props.Add("PackageName", m_packageName);
			// JavaPath is the folder that contains the configured Java executable.
			props.Add("JavaPath", Path.GetDirectoryName(m_beldeLia.Generator.Properties["JAVA_EXE_PATH"].ToString()));
			props.Add("TargetJRE", data.TargetJRE.ToString());
		}

		public override void CustomDSProperties(GxDataStore datastore, Dictionary<string, string> props)
		{
			if (props.ContainsKey("JDBCDrivers"))
			{
				// Drivers accumulate in data store order, joined by ';'; two stores with drivers X
				// and Y give "X;Y".
				props["JDBCDrivers"] = String.Format("{0};{1}", props["JDBCDrivers"], datastore.Properties["JDBC_DRIVER"]);
			}
			else
			{
				props.Add("JDBCDrivers", datastore.Properties["JDBC_DRIVER"].ToString());
			}
		}


		public override ReorgData GetData()
		{
			ReorgData data = new ReorgData();
			data.Filename = this.FileName;

			bool doUpdate = false;
			string line = "";
			// The section header reads like "[a.b.c|DEFAULT]", or "[default|DEFAULT]" when there
			// is no package.
			string packageHeader = String.Format("[{0}|DEFAULT]", string.IsNullOrEmpty(m_packageName) ? "default" : m_packageName);
			using (System.IO.StreamReader stream = System.IO.File.OpenText(ConfigPath))
			{
				while ((line = stream.ReadLine()) != null)
				{
					// Once the header is seen, doUpdate stays true for the rest of the file, so
					// matching lines in later sections are read too and the last one wins.
					if ( line ==  packageHeader || doUpdate )
					{
						doUpdate = true;
						if (line.StartsWith(JDBC_URL))
						{
							data.JDBCUrl = line.Substring(JDBC_URL.Length);
						}
						else if (line.StartsWith(JDBC_Driver))
						{
							data.JDBCDriver = line.Substring(JDBC_Driver.Length);
						}

						else if (line.StartsWith(USER))
						{
							data.User = Crypto.Decrypt(line.Substring(USER.Length), false);
						}
						else if (line.StartsWith(PASSWORD))
						{
							// The password is decrypted with the true flag, the same flag SaveData
							// passes when encrypting it.
							data.Password = Crypto.Decrypt(line.Substring(PASSWORD.Length), true);
						}

					}				
				}
			}
			return data;
		}
		public override void SaveData(ReorgData data, string destination, string tempDir)
		{
			FileInfo source = new FileInfo(m_configPath);

			// The destination folder is created even when a trusted connection sends the file to
			// the temp folder instead.
			if (!Directory.Exists(destination))
				Directory.CreateDirectory(destination);
			/// lets save temp directory if trusted security is used.
			String destinationFile = data.TrustedConnection ? Path.Combine(tempDir, m_packageName.Replace(".", "\\"), source.Name) :  
				Path.Combine(destination, source.Name);

			FileInfo fTarget = new FileInfo(destinationFile);
			if (!fTarget.Directory.Exists)
				fTarget.Directory.Create();

			bool doUpdate = false;
			string line = "";
			string packageHeader = String.Format("[{0}|DEFAULT]", string.IsNullOrEmpty(m_packageName) ? "default" : m_packageName);

			// Copies the source line by line, and File.AppendText adds to any file already at the
			// target path.
			using (FileStream fsSource = File.OpenRead(source.FullName))
			using (StreamReader swSource = new StreamReader(fsSource))
			using (StreamWriter swDest = File.AppendText(destinationFile))
			{

				while ((line = swSource.ReadLine()) != null)
				{
					// Values are replaced only on prefix lines at or after the package header; the
					// header line itself is copied unchanged.
					doUpdate = line == packageHeader || doUpdate;
					if (doUpdate)
					{
						if (line.StartsWith(JDBC_URL))
						{
							line = JDBC_URL + data.JDBCUrl;
						}
						else if (line.StartsWith(JDBC_Driver))
						{
							line = JDBC_Driver + data.JDBCDriver;
						}
						else if (line.StartsWith(USER))
						{
							line = USER + Crypto.Encrypt(data.User);
						}
						else if (line.StartsWith(PASSWORD))
						{
							line = PASSWORD + Crypto.Encrypt(data.Password, true);
						}
					}		
					swDest.WriteLine(line);
				}
			}
		}

	}

	internal class JavaJDK
	{
		public int Value { get; set; }
		public string Description { get; set; }
		/// <summary>
		/// Each call builds a new list holding these two options in this order.
		/// </summary>
		public static List<JavaJDK> GetOptions()
		{
			List<JavaJDK> opts = new List<JavaJDK>();
			opts.Add(new JavaJDK {Value = 7, Description = "JDK 8"});
            opts.Add(new JavaJDK {Value = 9, Description = "JDK 9 (or higher)"});
			return opts;
		}
	}

	/// <summary>
	/// Shares the C# config location, credential reading and writing, and pending check, but gives
	/// null in place of a check box text.
	/// </summary>
	class ExportReorgControllerNetCore : ExportReorgControllerCSharp
	{
		public ExportReorgControllerNetCore(BeldeLia beldeLia) : base(beldeLia)
		{

		}

		public override string CheckBoxText
		{
			get { return null; }
		}

		public override string DialogText
		{
			get { return Messages.ExportReorgNetCore; }
		}
	}
	#endregion
}
