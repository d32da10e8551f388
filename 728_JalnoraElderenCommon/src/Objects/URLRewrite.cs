/*
 * A URL rewrite knowledge-base object made up of four parts: the rewrite source, variables, help
 * and documentation. Its property definitions come from the loader named in the
 * ObjectPropertyDefinition attribute. Static helpers create a rewrite, list rewrites for a model
 * or a module, and fetch one or its key by id, qualified name or guid. They can also resolve a
 * plain name relative to a module. The part properties give typed access to each part by part
 * type.
 */
using System;
using System.Collections.Generic;
using System.Runtime.InteropServices;
using Jalnora.Architecture.Common;
using Jalnora.Architecture.Common.Descriptors;
using Jalnora.Architecture.Common.Objects;
using Jalnora.Common.Properties;
using Jalnora.Elderen.Common.Parts;
using Jalnora.Udm.Framework;

namespace Jalnora.Elderen.Common.Objects
{
	[Guid("46E32E2D-023E-4188-95DF-D13573BAC2E0")]
	[KBObjectDescriptor(
		typeGuid,
		"URLRewrite",
		"URLRewrite",
		"Jalnora.Elderen.Common.Resources.Images, URLRewrite",
		Flags = ObjectTypeFlags.None,
		ModuleAssociation = ModuleAssociation.Undefined,
		Description = "URL Rewrite")]
	[KBObjectComposition(true,
		typeof(UrlRewriteSourcePart),
		typeof(VariablesPart),
		typeof(HelpPart),
		typeof(DocumentationPart))]
	[ObjectPropertyDefinition("URLRewrite", DefinitionLoader = "Jalnora.Elderen.Resolvers.URLRewriteDefinitionLoader, Jalnora.Elderen.Resolvers")]
	public class URLRewrite : KBObject
	{
		#region Guid
		/// <summary>
		/// Constant used as the type guid in the descriptor attribute.
		/// </summary>
		private const string typeGuid = "{270279C3-409D-453b-9476-3C34950DB347}";
		#endregion

		public URLRewrite(KBModel model)
			: base(model, typeof(URLRewrite).GUID)
		{

		}

		#region Static Methods

		public static URLRewrite Create(KBModel model)
		{
			// Uses the KBObject.Create factory and does not save the new object.
			return KBObject.Create<URLRewrite>(model);
		}

		public static URLRewrite Get(KBModel model, int id)
		{
			return model.GetObjects<URLRewrite>().Get(id);
		}
		public static URLRewrite Get(KBModel model, QualifiedName name)
		{
			return model.GetObjects<URLRewrite>().Get(name);
		}
		public static EntityKey GetKey(KBModel model, QualifiedName name)
		{
			return model.GetObjects<URLRewrite>().GetKey(name);
		}
		public static URLRewrite ResolveName(Module fromModule, string name)
		{
			// The name is resolved as seen from the given module; an unresolved name returns null
			// rather than throwing.
			ResolveResult res;
			if (fromModule.Model.GetObjects<URLRewrite>().ResolveName(fromModule, name, out res))
				return (URLRewrite)(res.Match);

			return null;
		}
		public static EntityKey ResolveNameKey(Module fromModule, string name)
		{
			// Same resolution as ResolveName but returns only the matching key, or null.
			ResolveKeyResult res;
			if (fromModule.Model.GetObjects<URLRewrite>().ResolveName(fromModule, name, out res))
				return res.Match;

			return null;
		}
		public static URLRewrite Get(KBModel model, Guid guid)
		{
			return model.GetObjects<URLRewrite>().Get(guid);
		}
		public static IEnumerable<EntityKey> GetKeys(KBModel model)
		{
			return model.GetObjects<URLRewrite>().GetKeys();
		}
		public static IEnumerable<URLRewrite> GetAll(KBModel model)
		{
			return model.GetObjects<URLRewrite>();
		}
		/// <summary>
		/// Limits the listing to rewrites belonging to the given module.
		/// </summary>
		public static IEnumerable<URLRewrite> GetAll(Module module)
		{
			return module.Model.GetObjects<URLRewrite>().GetAll(module);
		}

		#endregion

		#region Parts

		public UrlRewriteSourcePart UrlRewriteSource
		{
			// Each part accessor returns null when the part stored under that part type is missing
			// or of another type.
			get { return Parts[PartType.UrlRewriteSource] as UrlRewriteSourcePart; }
		}
		public VariablesPart Variables
		{
			get { return Parts[PartType.Variables] as VariablesPart; }
		}
		public HelpPart Help
		{
			get { return Parts[PartType.Help] as HelpPart; }
		}
		public DocumentationPart Documentation
		{
			get { return Parts[PartType.Documentation] as DocumentationPart; }
		}

		#endregion
	}
}
