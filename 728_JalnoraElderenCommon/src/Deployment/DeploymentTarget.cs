/*
 * Describes one deployment target as an XML-serialized definition: supported languages,
 * generators, data sources and scopes, plus package and deploy build settings. Generator entries
 * are matched by their integer Id against a GeneratorType. They supply support files, which the
 * helpers join into a semicolon-separated string, and application server names, which are resolved
 * through ApplicationServers. The properties definition is built on the first request from the
 * definition directory and then cached.
 */
using System.Collections.Generic;
using System.IO;
using System.Text;
using System.Xml.Serialization;
using Jalnora.Architecture.Common.Helpers;
using Jalnora.Common;
using Jalnora.Common.Properties;
using TypeLoader = Jalnora.Common.Properties.TypeLoader;
using Jalnora.Elderen.Common.Entities;
using Jalnora.Elderen.Common.Services;
using System.Linq;

namespace Jalnora.Elderen.Common.Deployment
{
	public class DeploymentTarget
	{
		/// <summary>
		/// Cache for GetPropertiesDefinition; null until the first call.
		/// </summary>
		PropertiesDefinition m_Properties;
		private const string DELIMITER = ";";

		public string Id { get; set; }
		public string Name { get; set; }
		public string Version { get; set; }
		public string Description { get; set; }
		[XmlArrayItem("Language", IsNullable = false)]
		public List<TargetTypeLanguage> Languages { get; set; }
		[XmlArrayItem("Generator", IsNullable = false)]
		public List<Generator> Generators { get; set; }
		[XmlArrayItem("DataSource", IsNullable = false)]
		public List<TargetTypeDataSource> DataSources { get; set; }
		[XmlArrayItem("Scope", IsNullable = false)]
		public List<TargetTypeScope> DeploymentScopes { get; set; }

		public override string ToString()
		{
			return Name;
		}

		public string PropertiesDefinitions { get; set; }
		public string ResolverFactory { get; set; }
		public string DefinitionDirectory { get; set; }
		public string PackageMsbuild { get; set; }
		public string PackageMsbuildTarget { get; set; }
		public string PackageTargets { get; set; }
		public string DeployMsbuild { get; set; }
		public string DeployMsbuildTarget { get; set; }
		public string ApplicationServer { get; set; }
		public bool AvoidPackageOnly { get; set; }
		public string FeatureFlag { get; set; }

		/// <summary>
		/// Each file is combined with DefinitionDirectory and quoted; files a.gradle and b.gradle
		/// give "dir\a.gradle";"dir\b.gradle". When several generators share the id, their files
		/// are appended in order.
		/// </summary>
		public StringBuilder GetGradleFiles(GeneratorType generatorId)
		{
			StringBuilder files = new StringBuilder();
			foreach (Generator g in Generators)
			{
				if (g.Id == (int)generatorId)
				{
					foreach (string file in g.SupportFiles)
					{
						string fullpath = Path.Combine(DefinitionDirectory, file);
						if (files.Length > 0)
							files = files.Append(DELIMITER).Append(string.Format("\"{0}\"", fullpath));
						else
							files = files.Append(string.Format("\"{0}\"", fullpath));
					}
				}
			}
			return files;
		}
		public string GetGradleFilesList(GeneratorType generatorId)
		{
			string files = string.Empty;
			foreach (Generator g in Generators)
			{
				if (g.Id == (int)generatorId)
				{
					foreach (string file in g.SupportFiles)
					{
						string fullpath = Path.Combine(DefinitionDirectory, file);
						// Unlike GetGradleFiles the paths are not quoted, e.g.
						// dir\a.gradle;dir\b.gradle.
						files = string.IsNullOrEmpty(files) ? fullpath : string.Join(DELIMITER, files, fullpath);
					}
				}
			}
			return files;
		}		

		public List<ApplicationServer> GetTargetApplicationServers(GeneratorType generatorId)
		{
			List<ApplicationServer> list = new List<ApplicationServer>();
			foreach (Generator g in Generators)
			{
				if (g.Id == (int)generatorId)
				{
					foreach (string serverName in g.Data)
					{
						// Empty names are skipped, but a name unknown to ApplicationServers adds a
						// null entry.
						if (!string.IsNullOrEmpty(serverName))
						{
							list.Add(ApplicationServers.GetApplicationServer(serverName, generatorId));
						}
					}
				}
			}
			return list;
		}

		public virtual PropertiesDefinition GetPropertiesDefinition()
		{
			if (m_Properties == null)
			{
				// Registers the definition directory's assemblies with TypeLoader before the
				// definition is created from ResolverFactory, Id and PropertiesDefinitions.
				TypeLoader.AddAssemblies(DefinitionDirectory);
				m_Properties = ControlDefinition.CreatePropertiesDefinition(ResolverFactory, DefinitionDirectory, Id, PropertiesDefinitions);
			}
			return m_Properties;
		}
	}

	/// <summary>
	/// Represents a programming language that is supported by the Deploy Target.
	/// </summary>
	public class TargetTypeLanguage
	{
		/// <summary>
		/// Retrieves the Generator Id that is supported.
		/// </summary>
		[XmlAttribute]
		public int Id { get; set; }
		/// <summary>
		/// Server name for this language; DeploymentTargetInstance consults it before the
		/// target-wide ApplicationServer.
		/// </summary>
		[XmlAttribute]
		public string ApplicationServer { get; set; }
	}


	/// <summary>
	/// Indicates support for a programming language
	/// </summary>
	public class Generator
	{
		/// <summary>
		/// Compared with a GeneratorType value cast to int.
		/// </summary>
		public int Id { get; set; }
		[XmlArrayItem("File", IsNullable = false)]
		public List<string> SupportFiles { get; set; }
		/// <summary>
		/// Application server names for this generator; when there is exactly one,
		/// DeploymentTargetInstance picks it directly.
		/// </summary>
		[XmlArrayItem("ApplicationServer", IsNullable = false)]
		public List<string> Data { get; set; }
	}

	/// <summary>
	/// Indicates support for a Data Source
	/// </summary>
	public class TargetTypeDataSource
	{
		/// <summary>
		/// Retrieves the DataSource Id that is supported.
		/// </summary>
		[XmlAttribute]
		public int Id { get; set; }
	}
}
