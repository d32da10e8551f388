/*
 * Holds the wiki documentation page attached to a KB object and handles how it is stored, indexed
 * and referenced. The page is written to and read from XML through a temporary file or an
 * in-memory stream. Before each save and after each load, its storable content goes through the
 * converter's ToToBeDefined step. Search indexing uses the page content as plain text and rewrites
 * [[...]] links so that dotted names can also be found as separate words. Outgoing page links
 * become entity references, and the descriptive and documentation interfaces forward to the owning
 * KB object.
 */
using Jalnora.Architecture.Common.Descriptors;
using Jalnora.Architecture.Common.Objects;
using Jalnora.Architecture.Common.Services;
using Jalnora.Common.Diagnostics;
using Jalnora.Common.Properties;
using Jalnora.Udm.Framework;
using Jalnora.Common.Helpers.Generics;
using System;
using System.Runtime.InteropServices;
using Jalnora.Elderen.Common.Wiki;
using Jalnora.Common.Helpers.Kmw;
using Jalnora.Elderen.Common.ToWikiPackage;
using System.IO;
using System.Text;
using System.Xml.Serialization;
using System.Collections.Generic;
using Jalnora.Udm.Framework.References;
using Jalnora.Common.Helpers;
using System.Linq;


namespace Jalnora.Elderen.Common.Parts
{
	[Guid("BABF62C5-0111-49e9-A1C3-CC004D90900A")]
	[KBObjectPartDescriptor("Documentation", "Jalnora.Elderen.Common.Resources.Images, DocumentationPart", HasInterface = true)]
	[ObjectPropertyDefinition("DOCPART", "DocumentationPartDefinition.xml")]
	public class DocumentationPart : KBObjectPart, IIndexable, IDescriptive, IDocumentation
	{
		/// <summary>
		/// Shared by every instance because Analyzer returns this same static object.
		/// </summary>
		private static readonly DocumAnalyzer m_Analyzer = new DocumAnalyzer();
		private static readonly WikiPageSerializer PageSerializer = new WikiPageSerializer();

		private WikiPage m_Page;

		private void UpdateToBeDefined()
		{
			if (Page != null)
			{
				Page.StorableContent = Page.Converter.ToToBeDefined(Page.StorableContent);
			}
		}

		protected internal override void BeforeSaveKBObject()
		{
			base.BeforeSaveKBObject();

			if (Page != null)
			{
				Page.StorableContent = Page.Converter.ToToBeDefined(Page.StorableContent);
			}
		}

		#region ContentAnalyzer

		public class DocumAnalyzer : IContentAnalyzer
		{
			/// <summary>
			/// Gives both the link as written and a variant split into words, e.g.
			/// "[[Customer.Name]]" becomes " [[ Customer.Name ]] , [[ Customer Name ]] ".
			/// </summary>
			public string ReferencesConvert(System.Text.RegularExpressions.Match match)
			{
				string correct = match.Value.Replace("[[", " [[ ").Replace("]]", " ]] ");
				string incorrect = correct.Replace(".", " ").Replace(":", " ");

				return string.Join(",", new string[] { correct, incorrect });
			}

			public void ProcessContent(IndexableContent content)
			{
				if (content.Content != null)
				{
					// The lazy ".*?" stops at the first closing "]]", so each link on a line is
					// replaced on its own.
					content.Content = WikiRegEx.Replace(content.Content,
						"(\\[\\[).*?(\\]\\])",
						ReferencesConvert);
				}
			}
		}
		#endregion ContentAnalyzer

		#region Extension method.

		[Obsolete("Because of some improvements at documentation edition, that affects link definiton between documents, this property is deprecated. We had only one content format but now, we have two: one for edition and one for export/import. Use 'Content' property to get the editable content (the same content that you can see at 'Edit' tab); or use 'InvariantContent' to get the export/import content (you can use this last one for compatibility).", true)]
		public string EditableContent => Page?.InvariantContent;

		public string Content => Page?.Content;

		public class DocPartEditableContentSerializer : KmwDefaultSerializer
		{
			public override bool Serialize(object container, string property, Type type, object value, IKmwWriter writer, KmwElementAttribute options, SerializationContext context)
			{
				string editableValue = value as string;

				// In wiki mode the page's storable content is written instead of the invariant
				// value passed in; any other mode writes the value unchanged.
				if (context.HasOption(SerializationMode.WikiOption))
				{
					DocumentationPart partContainer = container as DocumentationPart;
					if (partContainer != null)
					{
						if (partContainer.Page != null)
						{
							editableValue = partContainer.Page.StorableContent;
						}
					}
				}

				return base.Serialize(container, property, type, editableValue, writer, options, context);
			}
		}

		[KmwElement(Name = "InnerHtml",
			Type = KmwElementType.Content,
			CustomSerializerType = typeof(DocPartEditableContentSerializer))]
		public string InvariantContent
		{
			get { return Page?.InvariantContent; }
		}
		#endregion

		#region IIndexable Members

		IndexableContent IIndexable.Content
		{

			get
			{
				if (Page == null)
					return IndexableContent.Empty;

				// Indexes the editable Content, not InvariantContent, and returns the shared empty
				// value when there is no page.
				return new IndexableContent(Page.Content, ContentType.Plain);
			}
		}

		public IContentAnalyzer Analyzer
		{
			get { return m_Analyzer; }
		}
		#endregion

		#region KBObjectPart Members

		/// <summary>
		/// Lazy iterator that yields one object reference from this part to each key that the page
		/// returns; nothing is yielded when there is no page.
		/// </summary>
		public override IEnumerable<EntityReference> GetPartReferences()
		{
			if (Page != null)
			{
				foreach (EntityKey connectedTopicKey in Page.GetReferences())
				{
					yield return new EntityReference(KBObject.Model, this.Key, connectedTopicKey, 9454, ReferenceType.Object);
				}
			}
		}
		#endregion

		protected override byte[] SerializeData()
		{
			// With no page, no data is stored.
			if (m_Page == null)
				return null;

			string tempFile = Path.GetTempFileName();

			try
			{
				// new UTF8Encoding() writes no byte-order mark, so the bytes read back are only
				// the XML text.
				using (TextWriter writer = new StreamWriter(tempFile, false, new UTF8Encoding()))
				{
					XmlSerializer<WikiPage>.Serialize(m_Page, writer, PageSerializer);
				}

				return File.ReadAllBytes(tempFile);
			}
			finally
			{
				// Runs after ReadAllBytes has finished or after a failure, so the temporary file
				// is removed in both cases.
				File.Delete(tempFile);
			}
		}

		protected override void DeserializeData(byte[] data)
		{
			// Null or empty data leaves the current page as it is, and the conversion below still
			// runs on it.
			if (data != null && data.Length > 0)
			{
				using (MemoryStream reader = new MemoryStream(data))
				using (TextReader textReader = new StreamReader(reader, new UTF8Encoding()))
				{
					m_Page = XmlSerializer<WikiPage>.Deserialize(textReader, PageSerializer);
				}
				
				// The deserialized page is given this part's module.
				m_Page.Module = Module;
			}

			UpdateToBeDefined();
		}

		#region IDescriptive Members

		string IDescriptive.Type
		{
			get { return ((IDescriptive)KBObject).Type; }
		}

		string IDescriptive.Description
		{
			get { return ((IDescriptive)KBObject).Description; }
		}

		bool IDescriptive.IsReadOnly
		{
			get { return KBObject.IsReadOnly; }
		}
		#endregion IDescriptive Members

		public KBObjectPart Part
		{
			get { return this; }
		}

		#region Constructors

		public DocumentationPart(KBObject kbObject) :
			this(typeof(DocumentationPart).GUID, kbObject)
		{
		}

		protected DocumentationPart(Guid partGuid, KBObject kbObject) :
			base(partGuid, kbObject)
		{
		}
		#endregion

		#region Business

		/// <summary>
		/// Gets or sets the wiki page part
		/// </summary>
		public virtual WikiPage Page
		{
			get
			{
				return m_Page;
			}
			set
			{
				// The old value is kept so the change event can report both values, and it is
				// raised only after the field has been updated.
				var oldValue = m_Page;
				m_Page = value;
				// Assigning the page that is already set raises no event.
				if (oldValue != value)
					OnPropertyValueChanged(new PropertyValueChangedArgs(this, "Page", value, oldValue));
			}
		}
		#endregion

		public IEnumerable<EntityReference> GetReferences()
		{
			// Forwards to the owning object's GetReferencesTo, unlike GetPartReferences, which
			// lists the page's own links.
			return KBObject.GetReferencesTo();
		}

		#region IDocumentation members ...

		string IDocumentation.Name => KBObject.Name;

		bool IDocumentation.Dirty
		{
			get { return Dirty; }
			set { Dirty = value; }
		}

		KBModel IDocumentation.Model => Model;
		#endregion
	}
}
