/*
 * Removes invalid characters from the knowledge base name with NameValidator.RemoveInvalid, and
 * acts only when the cleaned name differs from the stored one. In that case it first rewrites
 * every WebRoot generator property that is still at its default, in .NET class and Java models,
 * with a freshly resolved default. It then stores the cleaned name, keeps the old name as the
 * description if no description was set, and saves the KB properties. The method returns true in
 * every case.
 */
using System;
using Jalnora.Architecture.Common.Objects;
using Jalnora.Common.Helpers.Strings;
using Jalnora.Common.Collections;
using Jalnora.Architecture.Common.Collections;
using Jalnora.Elderen.Common;
using Jalnora.Elderen.Common.Resolvers;
using Jalnora.Packages.CalroRa.Resources;
using Jalnora.Elderen.Common.Types;
using Jalnora.Udm.Framework;
using Jalnora.Architecture.BL.Framework;
using System.Linq;

namespace Jalnora.Packages.CalroRa.Conversion
{
	internal class FixKBName : BaseConversion
	{
		public override string Id { get { return "FixKBName"; } }

		public override bool Execute(KnowledgeBase kb)
		{
			string oldName = kb.Properties.GetPropertyDescriptor("Name").Manager.Bag.GetPropertyValue<string>("Name");
			// A null or empty stored name leaves everything unchanged, and the conversion still
			// succeeds.
			if (!string.IsNullOrEmpty(oldName))
			{
				string name = NameValidator.RemoveInvalid(oldName);
				// When the name already holds only valid characters, nothing is written, including
				// generator properties.
				if (name != oldName)
				{
					// Fix [WebRoot, %kb.namespace%]
					foreach (var model in kb.Models.Where(mdl => ((mdl.Type == ModelType.DotNetClass) || (mdl.Type == ModelType.Java))))
					{
						bool saveWebRoot = false;
						var generators = model.GetAs<BeldeLia>().Generators;
						foreach (var generator in generators)
						{
							// Webroot property value can be possibly wrong: when it had a default value, it wasn't saved and afterwards could have a value such as "KBName" or "/KBName"
							if (generator.Properties.ContainsPropertyDefinition("WebRoot") && generator.Properties.IsPropertyDefault("WebRoot"))
							{
								// The resolved default is written explicitly, so the stored value
								// now matches what the resolver computes for this generator and
								// model.
								string defaultWebRoot = DotNetWebRootDefaultResolver.GetDefaultWebRoot(generator.Properties, model);
								generator.Properties.SetPropertyValue("WebRoot", defaultWebRoot);
								saveWebRoot = true;
							}
						}
						// Each model is saved at most once, after all of its generators have been
						// checked, and only if at least one of them changed.
						if (saveWebRoot)
							model.Save();
					}
					kb.Properties.SetPropertyValue("Name", name);
					// The description gets the original, unsanitized name only when none was set,
					// so the original spelling is not lost.
					if (kb.Properties.IsPropertyDefault("Description"))
						kb.Properties.SetPropertyValue("Description", oldName);
					kb.Properties.Save();
				}
			}
			return true;
		}

		public override bool IsNeededFrom90 { get { return true; } }
	}
}
