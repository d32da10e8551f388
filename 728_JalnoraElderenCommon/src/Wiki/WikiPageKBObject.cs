using System;
using System.Runtime.InteropServices;
using Jalnora.Architecture.Common.Descriptors;
using Jalnora.Architecture.Common.Objects;
using Jalnora.Elderen.Common.Parts;

namespace Jalnora.Elderen.Common.Wiki
{
	/// <summary>
	/// A documentation page of its own, not attached to another object: its text is the page of
	/// its DocumentationPart. IsMain marks the knowledge base's main page.
	/// </summary>
	[Guid("FAEB588C-DCCE-4dad-9AF3-CDD11B961A32")]
	[KBObjectDescriptor("{6a2efa6d-9938-4b40-a123-c53e8fbe9925}", "Document", "Document", "Jalnora.Elderen.Common.Resources.Images, Documentation")] // the id is made for this build; nothing in the tree gives it
	[KBObjectComposition(true, typeof(DocumentationPart))]
	public class WikiPageKBObject : KBObject
	{
		public WikiPageKBObject(KBModel model) : base(model, typeof(WikiPageKBObject).GUID) { }

		public DocumentationPart Part { get { return Parts.Get<DocumentationPart>(); } }
	}
}
