/*
 * Registers a workflow document as an addable knowledge-base object type in the WorkflowDocuments
 * namespace, with static helpers to create documents and look them up in a model. Its attributes
 * bind its properties to a definition loader and pair the ActionPerformed runtime event with a
 * name string.
 */
using System;
using System.Collections.Generic;
using System.Runtime.InteropServices;
using Jalnora.Architecture.Common;
using Jalnora.Architecture.Common.Objects;
using Jalnora.Common.Properties;
using System.Diagnostics.CodeAnalysis;
using Jalnora.Architecture.Common.Descriptors;
using Jalnora.Architecture.Common.Events;
using Jalnora.Aldanix.Common.Resources;
using Jalnora.Common.Diagnostics;
using Jalnora.Common;
using Jalnora.Aldanix.Common.Services;

namespace Jalnora.Aldanix.Common.Objects
{
	[Guid("12B41A58-3890-4adf-9134-820AAA4C6404")]
	[KBObjectDescriptor("F007F47A-72C4-4e29-B073-77D6F0E9A8EF", "DocumentObject", "DocumentObject", "Jalnora.Aldanix.Common.Resources.Images, Document",
		Namespace = "WorkflowDocuments", Flags = ObjectTypeFlags.DefaultForVAS | ObjectTypeFlags.NotExportable | ObjectTypeFlags.Addable,
		Description = "WorkflowDocument")]
    [Jalnora.Common.Properties.ObjectPropertyDefinition("Document", DefinitionLoader = "Jalnora.Elderen.Resolvers.DocumentDefinitionLoader, Jalnora.Aldanix.Resolvers")]
    [WorkflowRuntimeEventHandlerAttribute(WorkflowRuntimeEventType.ActionPerformed, "PWFOnActionPerformed")]
    public class DocumentObject : KBObject
	{
		/// <summary>
		/// The class's own GUID identifies the object type to the base class.
		/// </summary>
		public DocumentObject(KBModel model) : base(model, typeof(DocumentObject).GUID) { }

		public static DocumentObject Create(KBModel model)
		{
			// Creates a new document in the given model through the base class's generic factory.
			return Create<DocumentObject>(model);
		}

		protected override System.Text.RegularExpressions.Regex RegexValidateName
		{
			get { return null; }
		}

		public static DocumentObject Get(KBModel model, int id)
		{
			// Looks the document up among the model's objects of this type.
			return model.GetObjects<DocumentObject>().Get(id);
		}

		public static DocumentObject Get(KBModel model, QualifiedName name)
		{
			return model.GetObjects<DocumentObject>().Get(name);
		}

		public static IEnumerable<DocumentObject> GetAll(KBModel model)
		{
			return model.GetObjects<DocumentObject>();
		}

		public override string ToString()
		{
			// Shows the document by its name.
			return Name;
		}
	}
}
