using System;
using System.Collections.Generic;
using System.Runtime.InteropServices;
using Jalnora.Architecture.Common.Descriptors;
using Jalnora.Architecture.Common.Objects;
using Jalnora.Common.Properties;
using Jalnora.Elderen.Common.Parts;

namespace Jalnora.Elderen.Common.Wiki
{
	/// <summary>
	/// A file kept in the knowledge base: its bytes are in BlobPart, and its FILE properties say
	/// where each generator extracts it.
	/// </summary>
	[Guid("1132AC08-290F-4fd1-BD18-64777B7329D1")]
	[KBObjectDescriptor("{b2f3d9c7-7868-445b-bf5f-d1c7956cd8b5}", "File", "File", "Jalnora.Elderen.Common.Resources.Images, File")] // the id is made for this build; nothing in the tree gives it
	[KBObjectComposition(true, typeof(WikiBlobPart), typeof(DocumentationPart))]
	[ObjectPropertyDefinition("FILE", DefinitionLoader = "Jalnora.Elderen.Resolvers.FILEDefinitionLoader, Jalnora.Elderen.Resolvers")]
	public class WikiFileKBObject : KBObject, IBlobWikiObject
	{
		public WikiFileKBObject(KBModel model) : base(model, typeof(WikiFileKBObject).GUID) { }

		public WikiBlobPart BlobPart { get { return Parts.Get<WikiBlobPart>(); } }

		public DocumentationPart Part { get { return Parts.Get<DocumentationPart>(); } }

		public static WikiFileKBObject Get(KBModel model, QualifiedName name)
		{
			return model.GetObjects<WikiFileKBObject>().Get(name);
		}

		public static IEnumerable<WikiFileKBObject> GetAll(KBModel model)
		{
			return model.GetObjects<WikiFileKBObject>();
		}
	}
}
