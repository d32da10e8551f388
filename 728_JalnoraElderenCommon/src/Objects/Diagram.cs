/*
 * Declares the diagram object type, built from a diagram part and a documentation part. Static
 * members find diagrams by id or qualified name, or list them all, through the model's typed
 * collection.
 */
using System;
using System.Runtime.InteropServices;
using Jalnora.Architecture.Common.Objects;
using Jalnora.Architecture.Common.Descriptors;
using Jalnora.Elderen.Common.Parts;

namespace Jalnora.Elderen.Common.Objects
{
	[Guid("280c149c-48b2-4284-a532-0c999df9e006")]
	[KBObjectDescriptor("{38E2D36B-1E01-4dd2-B06C-C38C13516096}", "Diagram", "Diagram", 
		"Jalnora.Elderen.Common.Resources.Images, Diagram")]
	[KBObjectComposition(true,	
		typeof(DiagramPart),
		typeof(DocumentationPart)
		)]
	public class Diagram : KBObject
	{
		public Diagram(KBModel model) : base(model, TypeGuid) { }

		/// <summary>
		/// Both parts are fetched by their type with Parts.Get&lt;T&gt;(), not by a PartType key.
		/// </summary>
		public DiagramPart DiagramPart { get { return Parts.Get<DiagramPart>(); } }
		public DocumentationPart Documentation { get { return Parts.Get<DocumentationPart>(); } }

		/// <summary>
		/// The constructor passes this value to the base, so the Guid attribute on the class fixes
		/// the type identity.
		/// </summary>
		public static Guid TypeGuid { get { return typeof(Diagram).GUID; } }

		#region Kbobject static methods
		public static Diagram Get(KBModel model, int id)
		{
			return model.GetObjects<Diagram>().Get(id);
		}

		public static Diagram Get(KBModel model, QualifiedName name)
		{
			return model.GetObjects<Diagram>().Get(name);
		}

		public static System.Collections.Generic.IEnumerable<Diagram> GetAll(KBModel model)
		{
			return model.GetObjects<Diagram>();
		}
		#endregion
	}
}
