/*
 * Walks the KB versions, skips frozen ones, and sorts each generator category of the version's
 * model into default, reorg or both. If a reorg category was found, it deletes the default
 * category found, clears the reorg category's flag and saves it. The three category variables are
 * declared outside the version loop, so a category found in one version stays set while later
 * versions are processed.
 */
using Jalnora.Architecture.Common.Objects;
using Jalnora.Elderen.Common.Objects;
using Jalnora.Packages.CalroRa.Resources;

namespace Jalnora.Packages.CalroRa.Conversion
{
	internal class ConvertGxEnvironments : BaseConversion
	{
		public override string Id
		{
			get { return "CONVERT_GX_ENVIRONMENTS"; }
		}
		public override string Message
		{
			get { return Messages.ProcessingGenerators; }
		}
		public override bool Execute(KnowledgeBase kb)
		{
			GeneratorCategory oldDefCategory = null;
			GeneratorCategory oldReorgCategory = null;
			GeneratorCategory newReorgCategory = null;
			foreach (KBVersion version in KBVersion.GetAll(kb, true))
			{
				if (version.IsFrozen) // SC 55117 don't update frozen version generators.
					continue;

				foreach (GeneratorCategory genCategory in GeneratorCategory.GetCategories(version.Model))
				{
					// A category that is both default and reorg is handled like a plain reorg one.
					// If several match, the last one enumerated wins.
					if (genCategory.IsDefault && genCategory.IsReorg)
					{
						newReorgCategory = genCategory;
					}
					else if (genCategory.IsDefault)
					{
						oldReorgCategory = genCategory;
					}
					else if (genCategory.IsReorg)
					{
						newReorgCategory = genCategory;
					}
				}
				if (newReorgCategory != null)
				{
					if (oldDefCategory != null)
						oldDefCategory.Delete();
					if (oldReorgCategory != null)
						oldReorgCategory.Delete();
					newReorgCategory.IsReorg = false;
					newReorgCategory.Save();
				}
				else if (oldDefCategory != null && oldReorgCategory != null)
				{
					oldDefCategory.Delete();
				}
			}
			return true;
		}
	}
}
