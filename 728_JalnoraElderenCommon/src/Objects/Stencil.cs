/*
 * Defines a knowledge-base object type made of a layout part, a virtual variables part and a
 * documentation part, and gives static helpers for finding instances of it. Every lookup goes
 * through the model's typed collection from model.GetObjects<Stencil>(), by numeric id, qualified
 * name, guid or module. The part properties index the object's Parts by part type and cast with
 * "as", so they give null when the stored part is not of the expected class.
 */
using System;
using Jalnora.Architecture.Common.Objects;
using Jalnora.Common.Properties;
using Jalnora.Common.Collections;
using Jalnora.Architecture.Common.Descriptors;
using Jalnora.Elderen.Common.Types;
using Jalnora.Elderen.Common.Helpers;
using Jalnora.Elderen.Common.Parts;
using Jalnora.Elderen.Common.Parser;
using Jalnora.Architecture.Language.Parser;
using System.Collections.Generic;
using Jalnora.Elderen.Common.Collections;
using Jalnora.Udm.Framework;
using Jalnora.Elderen.Common.Entities;
using Jalnora.Elderen.Common.Resources;
using System.Windows.Forms;
using System.Reflection;
using Jalnora.Architecture.Common.Collections;
using Jalnora.Common.Framework.Commands;
using Jalnora.Architecture.BL.Framework.Services;
using Module = Jalnora.Architecture.Common.Objects.Module;

namespace Jalnora.Elderen.Common.Objects
{
	[KBObjectDescriptor ("{270279C3-409D-453b-9476-3C34950DB347}", "Stencil", "Stencil", "Jalnora.Elderen.Common.Resources.Images, Stencil")]
	[KBObjectComposition (true, typeof(StencilLayoutPart), typeof(VirtualStencilVariablesPart), typeof(DocumentationPart))]
	[ObjectPropertyDefinition ("STENCIL", DefinitionLoader = "Jalnora.Elderen.Resolvers.STENCILDefinitionLoader, Jalnora.Elderen.Resolvers")]

	[System.Runtime.InteropServices.Guid("624A8B31-36F0-4292-ADBA-2D270D1E3537")]
	public class Stencil : KBObject
	{
		/// <summary>
		/// Passes typeof(Stencil).GUID, which is taken from the Guid attribute on the class, to the
		/// base constructor along with the model.
		/// </summary>
		public Stencil (KBModel model) : base (model, typeof(Stencil).GUID)
		{
		}
			
		public static Stencil Create (KBModel model)
		{
			return Create<Stencil> (model);
		}	
		
		public static Stencil Get (KBModel model, int id)
		{
			return model.GetObjects<Stencil> ().Get (id);
		}

		public static Stencil Get (KBModel model, QualifiedName name)
		{
			return model.GetObjects<Stencil> ().Get (name);
		}

		public static EntityKey GetKey (KBModel model, QualifiedName name)
		{
			return model.GetObjects<Stencil> ().GetKey(name);
		}

		/// <summary>
		/// Resolves a name as seen from fromModule through the typed collection's ResolveName;
		/// returns the cast match when it succeeds and null when it reports no match.
		/// </summary>
		public static Stencil ResolveName (Module fromModule, string name)
		{
			Jalnora.Architecture.Common.Objects.ResolveResult result;
			if (fromModule.Model.GetObjects<Stencil> ().ResolveName (fromModule, name, out result))
				return (Stencil)result.Match;
			return null;
		}

		/// <summary>
		/// Same resolution as ResolveName, but the result carries only an EntityKey, so the key is
		/// returned rather than a Stencil; null when nothing matches.
		/// </summary>
		public static EntityKey ResolveNameKey (Module fromModule, string name)
		{
			Jalnora.Architecture.Common.Objects.ResolveKeyResult result;
			if (fromModule.Model.GetObjects<Stencil>().ResolveName (fromModule, name, out result))
				return result.Match;
			return null;
		}

		public static Stencil Get (KBModel model, Guid guid)
		{
			return model.GetObjects<Stencil> ().Get (guid);
		}

		public static IEnumerable<EntityKey> GetKeys (KBModel model)
		{
			return model.GetObjects<Stencil> ().GetKeys();
		}

		public static IEnumerable<Stencil> GetAll (KBModel model)
		{
			// Returns the typed collection itself, so callers enumerate all stencils in the model
			// directly.
			return model.GetObjects<Stencil>();
		}

		public static IEnumerable<Stencil> GetAll (Module module)
		{
			// Narrows to one module by asking the collection of the module's own model for that
			// module's objects.
			return module.Model.GetObjects<Stencil>().GetAll (module);
		}

		public StencilLayoutPart StencilLayout
		{
			get { return this.Parts[PartType.StencilLayout] as StencilLayoutPart;}
		}

		public VirtualStencilVariablesPart VirtualStencilVariablesPart
		{
			get { return this.Parts[PartType.VirtualStencilVariablesPart] as VirtualStencilVariablesPart;}
		}

		public DocumentationPart Documentation
		{
			get { return this.Parts[PartType.Documentation] as DocumentationPart;}
		}
    }
}
