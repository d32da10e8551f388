/*
 * Reads and writes package reference data as XML. Each PackageReference serializes to its own
 * element fragment. PackageReferences joins those fragments and writes them into a
 * Project/ItemGroup file, rewriting the file only when its bytes change. When there are no
 * references, the file is deleted instead. ReferencedFiles is a separate XML shape that lists
 * plain files and shared files.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.Xml.Serialization;

namespace Jalnora.Elderen.Common.Services
{
	[Serializable, XmlType(AnonymousType = true), XmlRoot(Namespace = "", IsNullable = false)]
	public class ReferencedFiles
	{
		private List<string> m_files = new List<string>();
		private List<string> m_sharedFiles = new List<string>();

		[XmlElement("File")]
		public List<string> Files { get { return m_files; } set { m_files = value; } }
		[XmlElement("SharedFile")]
		public List<string> SharedFiles { get { return m_sharedFiles; } set { m_sharedFiles = value; } }
	}

	public class PackageReferences
	{
		private List<PackageReference> m_references = new List<PackageReference>();

		[XmlElement("PackageReference")]
		public List<PackageReference> Reference { get { return m_references; } set { m_references = value; } }

		/// <summary>
		/// Builds a new list on every read and is never null, so each access re-serializes every
		/// reference.
		/// </summary>
		public List<string> ReferencesList
		{
			get
			{
				List<String> references = new List<string>();
				Reference.ForEach(f => references.Add(f.Serialize()));

				return references;
			}
		}
		
		internal void ToProject(string targetDir, string targetProject)
		{
			string references = string.Empty;
			
			// ReferencesList is read up to three times here, and each read repeats the
			// serialization.
			if (ReferencesList != null && ReferencesList.Count > 0)
				references = string.Join(" ", ReferencesList);

			ToProject(references, targetDir, targetProject);
		}

		internal static void ToProject(string references, string targetDir, string targetProject)
		{
			try
			{
				string targetFile = System.IO.Path.Combine(targetDir, targetProject);
				// A whitespace-only string counts as empty and leads to deleting the target file.
				if (!string.IsNullOrEmpty(references) && references.Trim().Length > 0)
				{
					if (!System.IO.Directory.Exists(targetDir))
						System.IO.Directory.CreateDirectory(targetDir);

					using (System.IO.MemoryStream ms = new System.IO.MemoryStream())
					{
						using (System.Xml.XmlTextWriter tw = new System.Xml.XmlTextWriter(ms, System.Text.Encoding.UTF8))
						{
							tw.Formatting = System.Xml.Formatting.Indented;
							tw.WriteStartElement("Project");

							//ItemGroup node with the references
							tw.WriteStartElement("ItemGroup");

							// Fragment conformance lets the joined string hold several top-level
							// PackageReference elements. They are copied under ItemGroup.
							using (System.IO.StringReader sr = new System.IO.StringReader(references))
							{
								System.Xml.XmlReaderSettings xrs = new System.Xml.XmlReaderSettings();
								xrs.ConformanceLevel = System.Xml.ConformanceLevel.Fragment;

								using (System.Xml.XmlReader tr = System.Xml.XmlReader.Create(sr, xrs))
								{
									while (tr.Read())
									{
										tw.WriteNode(tr, true);
									}
								}
							}

							tw.WriteEndElement(); //ItemGroup
							tw.WriteEndElement(); //Project

							// Flushing pushes all written bytes into the memory stream before it
							// is compared with the file.
							tw.Flush();

							// OpenOrCreate keeps the existing contents so that they can be
							// compared rather than blindly replaced.
							using (System.IO.FileStream fs = new System.IO.FileStream(targetFile, System.IO.FileMode.OpenOrCreate))
							{
								CopyIfNecessary(ms, fs);
							}
						}
					}
				}
				else
				{
					if (System.IO.File.Exists(targetFile))
						System.IO.File.Delete(targetFile);
				}
			}
			catch (System.Exception ex)
			{
				Jalnora.Common.Exceptions.ExceptionManager.LogException(ex);
			}
		}
		
		private static void CopyIfNecessary(System.IO.MemoryStream ms, System.IO.FileStream targetStream)
		{
			// When contents match, the file is left untouched and its timestamp stays the same.
			if (!Jalnora.Common.Helpers.IO.FileHelper.StreamEquals(ms, targetStream))
			{
				// Truncating moves the position back to zero, so the whole buffer replaces the old
				// bytes without leaving stale data behind.
				targetStream.SetLength(0);
				byte[] data = ms.ToArray();

				targetStream.Write(data, 0, data.Length);
			}
		}
	}

	public class PackageReference
	{
		private const string DEFAULT_PACKAGE_VERSION = "$(GenStdVersion)";

		[XmlAttribute("Include")]
		public string PackageName;

		private string m_version;

		[XmlAttribute("Version")]
		public string PackageVersion
		{
			get
			{
				// A null or empty version falls back to the MSBuild property reference.
				if (string.IsNullOrEmpty(m_version))
					return DEFAULT_PACKAGE_VERSION;

				return m_version;
			}
			set { m_version = value; }
		}

		/// <summary>
		/// For PackageName "A" with no version this yields a single element: PackageReference, with
		/// Include "A" and Version "$(GenStdVersion)". It has no XML declaration and no namespace
		/// attributes.
		/// </summary>
		public string Serialize()
		{
			System.Xml.XmlWriterSettings xws = new System.Xml.XmlWriterSettings() { OmitXmlDeclaration = true, Indent = true, Encoding = Encoding.UTF8 };
			System.Xml.Serialization.XmlSerializerNamespaces xns = new XmlSerializerNamespaces();
			xns.Add(System.Xml.XmlQualifiedName.Empty.ToString(), System.Xml.XmlQualifiedName.Empty.ToString()); //Disables the namespace generation

			using (System.IO.StringWriter sw = new System.IO.StringWriter())
			{
				using (System.Xml.XmlWriter writer = System.Xml.XmlWriter.Create(sw, xws))
				{
					System.Xml.Serialization.XmlSerializer xs = new System.Xml.Serialization.XmlSerializer(typeof(PackageReference));
					xs.Serialize(writer, this, xns);
					return sw.ToString();
				}
			}
		}
	}
}
