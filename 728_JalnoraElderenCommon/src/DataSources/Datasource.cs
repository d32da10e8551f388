/*
 * Describes one datasource as read by XmlSerializer from a *.datasource file, and deploys its
 * generators' files into a web target. Deploy keeps only the generators whose Id matches the
 * model's generator type. Each generator's DeployTo first checks a version marker file. The
 * marker's name encodes the datasource name, generator Id, Version and the newest write time of
 * the support files. Only when the marker is missing does it clear old markers and copy support
 * files and build references. DataSourceName and DataSourceDirectory must be set before deploying,
 * which DataSources does after deserializing.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.IO.Packaging;
using System.Runtime.CompilerServices;
using System.Xml;
using System.Xml.Serialization;
using Jalnora.Architecture.Common.Collections;
using Jalnora.Common;
using Jalnora.Common.Properties;
using TypeLoader = Jalnora.Common.Properties.TypeLoader;
using Newtonsoft.Json;
using Jalnora.Elderen.Common.Services;

namespace Jalnora.Elderen.Common.DataSources
{
	public class Datasource
	{
		// Last modified properties definition
		[XmlIgnore()]
		public PropertiesDefinition PropertiesDefinition { get; internal set; }

		public string Id { get; set; }
		public string Name { get; set; }
		public string Description { get; set; }
		public string Properties { get; set; }
		public string ResolverFactory { get; set; }
		public string Inspector { get; set; }
		public string Specifier { get; set; }

		[XmlArrayItem("Generator")]
		[XmlArray("Generators")]
		public List<DataSourceGenerator> Generators { get; set; }

		public string DirectoryDefinition { get; set; }

		/// <summary>
		/// Resolves the type by name through TypeLoader and needs a public parameterless
		/// constructor; CreateInspector below works the same way with Inspector.
		/// </summary>
		public object CreateSpecifier()
		{
			return Activator.CreateInstance(TypeLoader.GetType(Specifier));
		}

		public object CreateInspector()
		{
			return Activator.CreateInstance(TypeLoader.GetType(Inspector));
		}

		internal void Deploy(BeldeLia model)
		{
			Entities.GeneratorType generatorType = model.Generator.GeneratorType;
			if (Generators == null)
				return;

			foreach (DataSourceGenerator generator in this.Generators)
			{
				// The generator Id is compared with the decimal text of the enum value, so a
				// generator type whose value is 12 matches Id "12"; every generator with that Id
				// is deployed.
				if (generator.Id == ((int)generatorType).ToString())
				{
					generator.DeployTo(model.WebTargetFullPath);
				}
			}
		}

		public class DataSourceGenerator
		{
			[XmlAttribute()]
			public string Id { get; set; }

			[XmlAttribute()]
			public string Version { get; set; }

			public string RuntimeConnection { get; set; }

			public string CursorBase { get; set; }

			public string BaseInterface { get; set; }

			[XmlArrayItem("Reference")]
			[XmlArray("References")]
			public List<string> References { get; set; }

			[XmlArrayItem("Import")]
			[XmlArray("Imports")]
			public List<string> Imports { get; set; }

			public string Properties { get; set; }
			public string EncryptedProperties { get; set; }

			// Datasource name (injected by DataSourcesFactory.cs)
			public string DataSourceName { get; set; }

			// Datasource directory (injected by DataSourcesFactory.cs)
			public string DataSourceDirectory { get; set; }

			public PackageReferences PackageReferences { get; set; } = new PackageReferences();

			public SupportFiles SupportFiles { get; set; } = new SupportFiles();

			/// <summary>
			/// Cached per instance after the first call, so files changed later in the same process
			/// do not change the version.
			/// </summary>
			string m_TimeVersion;
			/// <summary>
			/// Takes the latest UTC write time among the listed support files, every file under
			/// each support directory (recursively) and the *.datasource files directly in
			/// DataSourceDirectory. If none is found, it stays at DateTime.MinValue.
			/// </summary>
			string GetTimeVersion()
			{
				if (m_TimeVersion == null)
				{
					DateTime minDateTime = DateTime.MinValue;

					foreach (var supportFile in this.SupportFiles.Files)
					{
						if (File.GetLastWriteTimeUtc(supportFile) > minDateTime)
						{
							minDateTime = File.GetLastWriteTimeUtc(supportFile);
						}
					}

					foreach (var supportFile in this.SupportFiles.Directories)
					{
						foreach (var file in Directory.GetFiles(Path.Combine(DataSourceDirectory, supportFile), "*.*", SearchOption.AllDirectories))
						{
							if (File.GetLastWriteTimeUtc(file) > minDateTime)
							{
								minDateTime = File.GetLastWriteTimeUtc(file);
							}
						}
					}

					foreach (var file in Directory.GetFiles(DataSourceDirectory, "*.datasource", SearchOption.TopDirectoryOnly))
					{
						if (File.GetLastWriteTimeUtc(file) > minDateTime)
						{
							minDateTime = File.GetLastWriteTimeUtc(file);
						}
					}

					// GetLastWriteTimeUtc returns UTC times, so these ticks equal the newest write
					// time's UTC ticks, and any newer file produces a different marker name.
					m_TimeVersion = new System.DateTimeOffset(minDateTime).Ticks.ToString();
				}
				return m_TimeVersion;
			}

			bool UpToDateVersion(string directory)
			{
				// For name "MyDs", Id "12", Version "1" and ticks T, the marker is
				// "dataStoreMyDs_12_1_T.ver"; changing any of these parts makes it count as stale.
				string versionFile = Path.Combine(directory, "dataStore" + this.DataSourceName + "_" + Id + "_" + this.Version + "_" + GetTimeVersion() + ".ver");
				// An existing marker returns true and DeployTo skips; if the target directory
				// itself does not exist the method also returns true.
				if (!File.Exists(versionFile))
				{
					if (Directory.Exists(directory))
					{
						bool invalid;
						try
						{
							DirectoryInfo dir = new DirectoryInfo(directory);
							// Removes every earlier marker (and any other file) starting with
							// "dataStore" plus the datasource name before the new one is written.
							foreach (FileInfo fileInfo in dir.EnumerateFiles("dataStore" + DataSourceName + "*.*"))
							{
								fileInfo.Delete();
							}
							// Reset content
							invalid = true;
						}
						catch
						{
							invalid = true;
						}
						finally
						{
							// The new marker is written in finally, even when deleting old files
							// failed, so the next call with the same inputs sees it as current.
							File.CreateText(versionFile).Dispose();
						}
						if (invalid)
						{
							return false;
						}
					}
				}
				return true;
			}

			/// <summary>
			/// Returns early when the marker says the target is current. Generator "12" copies into
			/// a "datasources" folder plus its "&lt;name&gt;.gradle" build script; any other Id
			/// copies into "bin". Each support directory's top-level files are then copied flat
			/// into that folder, overwriting files with the same name.
			/// </summary>
			public void DeployTo(string directory)
			{
				if (this.UpToDateVersion(directory))
					return;

				string path;
				if (Id != "12")
				{
					path = Path.Combine(directory, "bin");
				}
				else
				{
					path = Path.Combine(directory, "datasources");
				}

				Directory.CreateDirectory(path);

				// Copy the build script of the datasource
				if (Id == "12")
				{
					foreach (string file in Directory.GetFiles(DataSourceDirectory, DataSourceName + ".gradle", SearchOption.TopDirectoryOnly))
					{
						// Replacing the source directory prefix with the target turns
						// "<dsdir>\MyDs.gradle" into "<directory>\MyDs.gradle".
						File.Copy(file, file.Replace(DataSourceDirectory, directory), true);
					}
				}

				// Copy support files
				foreach (string supportFile in SupportFiles.Directories)
				{
					string source = Path.Combine(DataSourceDirectory, supportFile);
					Directory.CreateDirectory(path);
					foreach (string file in Directory.GetFiles(source, "*.*", SearchOption.TopDirectoryOnly))
					{
						// Subfolders of a support directory are not copied, and files from
						// different support directories land side by side in the same folder.
						File.Copy(file, file.Replace(source, path), true);
					}
				}

				// The build folder is a sibling of the target, e.g. "C:\app\web" gives
				// "C:\app\build", where PackageReferences are written to "DataSources.targets".
				string build = Path.Combine(Directory.GetParent(directory).FullName, "build");
				PackageReferences.ToProject(build, "DataSources.targets");
			}
		}
	}
}
