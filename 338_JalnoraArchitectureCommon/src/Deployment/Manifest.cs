/*
 * Describes a deployable application in XML form: name, version, GUID and startup object are
 * written as attributes, Path is left out, and Configuration and the Items and References lists
 * become elements. DisplayName shows ApplicationName and ApplicationVersion as Name and Version in
 * property grids. GetStream returns a Stream, and Merge takes another Manifest.
 */
using System;
using System.ComponentModel;
using System.Diagnostics.CodeAnalysis;
using System.IO;
using System.Xml.Serialization;

using Jalnora.Common;
using Jalnora.Common.Helpers.IO;

namespace Jalnora.Architecture.Common.Deployment
{
	public class Manifest
	{
		private PropertiesConfiguration configuration;
		private string path;
		private string applicationName;
		private string applicationVersion;
		private Guid applicationGuid;
		private string startupObject;
		private Items items;
		private References references;

		public Manifest()
		{
		}

		public PropertiesConfiguration Configuration
		{
			get
			{
				return null;
			}
			set
			{
			}
		}

		[XmlIgnore]
		public string Path
		{
			get
			{
				return null;
			}
			set
			{
			}
		}

		[DisplayName("Name")]
		[XmlAttribute]
		public string ApplicationName
		{
			get
			{
				return null;
			}
			set
			{
			}
		}

		[XmlAttribute]
		[DisplayName("Version")]
		public string ApplicationVersion
		{
			get
			{
				return null;
			}
			set
			{
			}
		}

		[XmlAttribute]
		public Guid ApplicationGuid
		{
			get
			{
				return default(Guid);
			}
			set
			{
			}
		}

		[XmlAttribute]
		public string StartupObject
		{
			get
			{
				return null;
			}
			set
			{
			}
		}

		/// <summary>
		/// In both lists the element name follows each entry's runtime type, so a DeploymentFile is
		/// written as Files and a DeploymentDirectory as Directories; the order of the two
		/// attributes has no effect.
		/// </summary>
		[XmlArrayItem("Files", typeof(DeploymentFile))]
		[XmlArrayItem("Directories", typeof(DeploymentDirectory))]
		public Items Items
		{
			get
			{
				return null;
			}
			set
			{
			}
		}

		[XmlArrayItem("Directories", typeof(DeploymentDirectory))]
		[XmlArrayItem("Files", typeof(DeploymentFile))]
		public References References
		{
			get
			{
				return null;
			}
			set
			{
			}
		}

		/// <summary>
		/// The CA1024 suppression keeps GetStream a method instead of the property the analyzer
		/// would suggest.
		/// </summary>
		[SuppressMessage("Microsoft.Design", "CA1024:UsePropertiesWhereAppropriate", Justification = "Be not a getter")]
		public Stream GetStream()
		{
			return null;
		}

		public void Merge(Manifest other)
		{
		}
	}
}
