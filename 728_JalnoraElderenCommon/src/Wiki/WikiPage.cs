/*
 * Represents a documentation page whose text is kept only as a compressed UTF-8 byte stream.
 * StorableContent compresses on set and decompresses on get. Content, InvariantContent and
 * BrowsableContent convert between that stored form and the edit, export/import and display forms
 * through a ContentConverter created lazily for the page's Module. GetReferences scans the stored
 * text line by line for [[type.id]] links and resolves them into entity keys. Model and the
 * read-only flag are read through Module, so Module must be set before they are used.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.IO;
using System.Text;
using System.Text.RegularExpressions;
using System.Xml.Serialization;
using System.Diagnostics.CodeAnalysis;

using Jalnora.Architecture.Common.Descriptors;
using Jalnora.Architecture.Common.Objects;
using Jalnora.Udm.Framework;
using Jalnora.Common.Properties;
using Jalnora.Common;
using Jalnora.Common.Helpers.Compression;
using Jalnora.Common.Helpers;
using Jalnora.Wiki.Common;
using BinaryStream = Jalnora.Common.BinaryStream;

namespace Jalnora.Elderen.Common.Wiki
{
	[DefaultProperty("Name")]
	[Serializable]
	public class WikiPage : IWikiPage, IDescriptive
	{
		/// <summary>
		/// These fields are NonSerialized, so a deserialized page has neither; Converter rebuilds
		/// itself on demand, but Module must be assigned again.
		/// </summary>
		[NonSerialized]
		private ContentConverter m_Converter;

		[NonSerialized]
		private Module m_Module;

		public WikiPage()
		{
		}

		public WikiPage(Module module)
		{
			m_Module = module;
		}

		/// <summary>
		/// internalContent is already in stored form, so it skips the converter and goes straight
		/// into StorableContent.
		/// </summary>
		public WikiPage(Module module, string name, string internalContent) : this(module)
		{
			Name = name;
			StorableContent = internalContent;
		}

		[XmlIgnore]
		[Browsable(false)]
		public KBModel Model
		{
			get
			{
				return Module.Model;
			}
		}

		[XmlIgnore]
		[Browsable(false)]
		public Module Module
		{
			get
			{
				return m_Module;
			}
			set
			{
				m_Module = value;
			}
		}

		[XmlIgnore]
		[Browsable(true)]
		[DisplayName("Last change")]
		public string ModifiedStrShort => Modified.ToShortDateString() + " , " + Modified.ToLongTimeString();

		[XmlIgnore]
		[Browsable(false)]
		public ContentConverter Converter
		{
			get
			{
				// The converter is built once, with whatever Module is set at first use; changing
				// Module later keeps the old converter unless Converter is reassigned.
				return m_Converter ?? (m_Converter = new ContentConverter(Module));
			}
			set
			{
				m_Converter = value;
			}
		}

		[XmlIgnore]
		[Browsable(false)]
		public string BrowsableContent => Converter.ToBrowsable(StorableContent);

		[Obsolete("Because of some improvements at documentation edition, that affects link definiton between documents, this property is deprecated. We had only one content format but now, we have two: one for edition and one for export/import. Use 'Content' property to get the editable content (the same content that you can see at 'Edit' tab); or use 'InvariantContent' to get the export/import content (you can use this last one for compatibility).", true)]
		[XmlIgnore]
		[Browsable(false)]
		public string EditableContent
		{
			get
			{
				return Converter.ToEditable(StorableContent);
			}
			set
			{
				StorableContent = Converter.ToStorable(value);
			}
		}

		[XmlIgnore]
		[Browsable(false)]
		public string Content
		{
			get
			{
				// The getter converts stored text to the edit form and the setter converts it
				// back, so the two form a round trip through the converter.
				return Converter.ToEditable(StorableContent);
			}
			set
			{
				StorableContent = Converter.ToStorable(value);
			}
		}

		[XmlIgnore]
		[Browsable(false)]
		public string InvariantContent
		{
			get
			{
				return Converter.ToInvariantContent(StorableContent);
			}
			set
			{
				StorableContent = Converter.ToStorableFromInvariant(value);
			}
		}

		/// <summary>
		/// The content setters do not update this value; callers must set it.
		/// </summary>
		[Browsable(false)]
		[ReadOnly(true)]
		public DateTime Modified
		{
			get;
			set;
		}

		[XmlIgnore]
		[Browsable(false)]
		public string ModifiedStr => Modified.ToLongDateString() + "," + Modified.ToLongTimeString();

		[Browsable(true)]
		public string Name
		{
			get;
			set;
		}

		[ReadOnly(true)]
		[Browsable(true)]
		public int Revision
		{
			get;
			set;
		}

		[Browsable(false)]
		public string StorableContent
		{
			get
			{
				// Null only before any content is assigned, because the setter never stores null.
				if (CompressedContent == null)
					return null;
				BinaryStream bs = Compressor.Decompress(CompressedContent);
				// Above 5 MB of decompressed text a generation-2 collection is requested, forced
				// above 10 MB; for example 7 MB uses Default mode and 12 MB uses Forced.
				if (bs.Length > 5 * 1024 * 1024) // 5mb
					GC.Collect(2, (bs.Length > 10 * 1024 * 1024) ? GCCollectionMode.Forced : GCCollectionMode.Default);
				return Jalnora.Common.Helpers.Convert.ToString(Encoding.UTF8, bs.GetBytes());
			}
			set
			{
				// Null is stored as a compressed empty string, so a later read returns "" rather
				// than null.
				CompressedContent = value != null ? BinaryStream.FromBytes(Compressor.CompressString(value)) : BinaryStream.FromBytes(Compressor.CompressString(string.Empty));
			}
		}

		[XmlIgnore]
		internal BinaryStream CompressedContent
		{
			get;
			private set;
		}

		/// <summary>
		/// An iterator that runs only when enumerated; it yields nothing when no content is stored.
		/// </summary>
		public IEnumerable<EntityKey> GetReferences()
		{
			if (CompressedContent != null)
			{
				BinaryStream bs = Compressor.Decompress(CompressedContent);
				using (Stream stream = bs.GetStream())
				{
					using (StreamReader reader = new StreamReader(stream, Encoding.UTF8))
					{
						string content = reader.ReadLine();
						while (content != null)
						{
							// The non-greedy pattern keeps several links on one line separate; a
							// link split across lines is not found, because the text is read one
							// line at a time.
							foreach (Match match in WikiRegEx.Matches(@"(\[\[).*?(\]\])", WikiRegEx.Scape(content)))
							{
								string type = GetType(match.Value);
								string id = GetId(match.Value);

								if (type.Length > 0 && id.Length > 0)
								{
									// The part before the first '.' must be Guid text, or new Guid
									// throws.
									Guid guid = new Guid(type);
									int idAux;
									// A numeric id is used as is; any other id is resolved as a
									// name, and -1 from that lookup skips the link.
									if (!int.TryParse(id, out idAux))
									{
										if ((idAux = WikiPageProvider.GetId(Model, guid, id)) == -1)
											continue;
									}
									yield return new EntityKey(guid, idAux);
								}
							}
							content = reader.ReadLine();
						}
					}
				}
			}
		}

		/// <summary>
		/// "[[T.Orders|see orders]]" loses its brackets, is cut at '|' to "T.Orders" and returns
		/// "Orders"; with no '.', IndexOf gives -1 and the whole text is returned.
		/// </summary>
		private static string GetId(string link)
		{
			link = link.Substring(2, link.Length - 4);
			if (link.IndexOf('|') > 0)
				link = link.Substring(0, link.IndexOf('|'));
			return link.Substring(link.IndexOf('.') + 1);
		}

		private static string GetType(string link)
		{
			link = link.Substring(2, link.Length - 4);
			// Returns the text before the first '.', for example "T" from "[[T.Orders]]".
			return link.Substring(0, link.IndexOf('.'));
		}

		[Browsable(false)]
		public string Type
		{
			get;
			set;
		}

		public string Description => Name;

		/// <summary>
		/// The page counts as read-only whenever its model's KB version is frozen.
		/// </summary>
		bool IDescriptive.IsReadOnly => Model.KBVersion.IsFrozen;
	}
}
