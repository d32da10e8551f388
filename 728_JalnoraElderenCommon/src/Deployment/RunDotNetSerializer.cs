/*
 * XML model of rundotnet.config: a root "config" element holding "folder" elements directly, with
 * no wrapper element. Each folder has name and exclude attributes and repeated extension, exclude
 * and include child elements. Those children are read into LowerStringList collections.
 * Constructors create every list up front, so absent elements deserialize as empty lists rather
 * than null.
 */
using System.Collections.Generic;
using System.Linq;
using System.Xml;
using System.Xml.Serialization;

namespace Jalnora.Elderen.Common.Deployment
{
	[XmlRoot(ElementName = "config")]
	public class RunDotNetSerializer
	{
		public RunDotNetSerializer()
		{
			this.Folders = new SerializerFolders();
		}

		[XmlElement("folder")]
		public SerializerFolders Folders { get; set; }

		public class SerializerFolder
		{
			public SerializerFolder()
			{
				this.Extensions = new LowerStringList();
				this.Exclusions = new LowerStringList();
				this.Inclusions = new LowerStringList();
			}

			[XmlAttribute("name")]
			public string Name { get; set; }

			[XmlAttribute("exclude")]
			public bool ExcludeFolder { get; set; }

			[XmlElement("extension")]
			public LowerStringList Extensions { get; set; }

			[XmlElement("exclude")]
			public LowerStringList Exclusions { get; set; }

			[XmlElement("include")]
			public LowerStringList Inclusions { get; set; }

			public string[] GetExtensions()
			{
				return Extensions.ToArray();
			}
		}

		public class SerializerFolders : List<SerializerFolder>
		{
			public SerializerFolders() : base()
			{
			}
		}
	}
}
