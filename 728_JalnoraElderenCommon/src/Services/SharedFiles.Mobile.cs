/*
 * XML shapes for a list of iOS file references. Each File element has an "embed" attribute and the
 * file path as text. Two references are equal when both the path and the flag match.
 */
using Jalnora.Common.Properties;
using System;
using System.Collections.Generic;
using System.Drawing.Design;
using System.Xml.Serialization;

namespace Jalnora.Elderen.Common.Services
{
	[Serializable]
	public class ReferencedFile_iOS
	{
		[XmlAttribute("embed")]
		public bool Embed { get; set; }

		[XmlText]
		public string File { get; set; }

		public override int GetHashCode()
		{
			// File must be non-null here; equal objects give the same hash because both members
			// are included.
			return File.GetHashCode() * 17 + Embed.GetHashCode();
		}

		public override bool Equals(object obj)
		{
			ReferencedFile_iOS f = obj as ReferencedFile_iOS;
			// Path comparison uses string ==, so it is ordinal and case-sensitive.
			return (f != null && f.File == this.File && f.Embed == this.Embed);
		}
	}

	[Serializable]
	[XmlType(AnonymousType = true), XmlRoot(Namespace = "", IsNullable = false)]
	public class ReferencedFiles_iOS
	{
		private List<ReferencedFile_iOS> m_files = new List<ReferencedFile_iOS>();

		[XmlElement("File")]
		public List<ReferencedFile_iOS> Files { get { return m_files; } set { m_files = value; } }
	}
}
