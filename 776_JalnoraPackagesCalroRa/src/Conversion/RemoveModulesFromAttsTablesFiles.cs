/*
 * Clears the parent module of every table, attribute and index that has one, in every KB version,
 * saving each object without creating a new version. A failure on a single object is traced and
 * makes the result false, but the other objects and types still run. An exception while listing or
 * walking the versions stops the whole run and also returns false.
 */
using System;
using Jalnora.Architecture.Common.Objects;
using Jalnora.Architecture.Common.Services;
using Jalnora.Architecture.Common;
using Jalnora.Common.Exceptions;
using Jalnora.Common.Tracing;
using Jalnora.Elderen.Common;
using Jalnora.Elderen.Common.Objects;
using Jalnora.Elderen.Common.Parts.SDT;
using Jalnora.Packages.CalroRa.Resources;
using Jalnora.Udm.Framework;

namespace Jalnora.Packages.CalroRa.Conversion
{
	internal class RemoveModulesFromAttsTablesFiles : BaseConversion
	{
		/// <summary>
		/// The three object types that are processed, in this order, for each version.
		/// </summary>
		Guid[] ToFixGuids = { typeof(Table).GUID, typeof(Jalnora.Elderen.Common.Objects.Attribute).GUID, typeof(Index).GUID };

		public override string Id => "RemoveModulesFromAttsTablesFiles";

		public override string Message => Messages.RemoveModulesFromAttsTablesFiles;

		public override bool Execute(KnowledgeBase kb)
		{
			bool ret = true;
			try
			{
				var kbVersions = KBVersion.GetAll(kb, true);

				foreach (var version in kbVersions)
				{
					CommonServices.Output.AddLine(version.Name);
					foreach (var type in ToFixGuids)
					{
						// Combining with &= keeps a failed type from stopping the later ones while
						// the overall result stays false.
						ret &= FixType(version.Model, type);
					}
				}
			}
			catch (Exception ex)
			{
				TraceManager.Error("Could not fix object's parent (module)", ex);
				ret = false;
			}

			return ret;
		}

		private bool FixType(KBModel model, Guid type)
		{
			bool ret = true;

			foreach (KBObject obj in model.Objects.GetAll(type))
			{
				// Objects that already have no parent are skipped, and so are indexes that have no
				// table.
				if (EntityKey.IsNullOrEmpty(obj.ParentKey) || !IsValidObject(obj))
					continue;

				string fullname = obj.GetFullName();
				try
				{
					CommonServices.Output.AddLine(Messages.FormatCreatingObjectThemeClassesCrossReferences(fullname));
					obj.Parent = null;
					// Saves with design restrictions relaxed, without a checksum and without a new
					// version.
					var options = new KBObjectSavePreferences { AllowSaveInNoDesign = true, SkipChecksum = true, CreateNewVersion = false };
					obj.Save(options);
				}
				catch (Exception ex)
				{
					TraceManager.Error($"Could not fix {fullname} parent (module)", ex);
					ret = false;
				}
			}

			return ret;
		}

		private bool IsValidObject(KBObject obj)
		{
			// Every non-index object passes; an index passes only if its Table is set.
			return !(obj is Index index) || index.Table != null;
		}
	}
}
