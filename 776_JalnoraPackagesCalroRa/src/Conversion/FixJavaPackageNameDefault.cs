/*
 * Clears the PACKAGE property to an empty string on generators with id 12 or 11 whose value is
 * still the default. This covers every non-backup version that has at most one non-interface
 * module. Any exception ends the run, is traced as an error, and makes Execute return false.
 */
using System;
using System.Linq;
using Jalnora.Architecture.Common.Helpers;
using Jalnora.Architecture.Common.Objects;
using Jalnora.Common.Tracing;
using Jalnora.Elderen.Common;
using Jalnora.Elderen.Common.Entities;

namespace Jalnora.Packages.CalroRa.Conversion
{
	internal class FixJavaPackageNameDefault : BaseConversion
	{
		public override string Id
		{
			get { return "FixJavaPackageNameDefault"; }
		}

		public override bool Execute(KnowledgeBase kb)
		{
			bool success = true;
			try
			{
				foreach (KBVersion version in KBVersion.GetAll(kb, true))
				{
					if (version.IsBackup)
						continue;

					// Versions with two or more non-interface modules are skipped; those with zero
					// or one are processed.
					if (Module.GetAll(version.Model).Count(module => !module.IsInterface) > 1)
						continue;

					foreach (KBModel model in version.Environment.Models)
					{
						foreach (GxGenerator generator in model.GetAs<BeldeLia>().Generators.Where(e => e.Generator == 12 || e.Generator == 11))
						{
							if (generator.Properties.GetPropertyDescriptor("PACKAGE").IsDefaultValue)
							{
								generator.Properties.SetPropertyValue("PACKAGE", "");
								// The model is saved once per changed generator, so a model with
								// both generators changed is saved twice.
								model.Save();
							}
						}
					}
				}
			}
			catch (Exception ex)
			{
				TraceManager.Error("Could not fix Java Package name property", ex);
				success = false;
			}
			return success;
		}

		public override bool IsNeededFrom90
		{
			get { return true; }
		}
	}
}
