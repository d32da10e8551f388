namespace Elderen.MsBuild.Tasks
{
	using System;
	using System.Collections.Generic;
	using System.Diagnostics;
	using System.Linq;
	using Jalnora.Architecture.BL.Framework.Services;
	using Jalnora.Architecture.Common;
	using Jalnora.Architecture.Common.Objects;
	using Jalnora.Architecture.Common.Services;
	using Jalnora.Architecture.Common.Services.KMW;
	using Jalnora.Common;
	using Jalnora.Common.Helpers.IO;
	using Jalnora.Common.Helpers.Enums;
	using Jalnora.MsBuild.Common;
	using Helper;
	using Microsoft.Build.Framework;
	using Microsoft.Build.Utilities;
	using Resources;

	/// <summary>Import objects from a Knowledge Manager export file (KMX).</summary>
	public class Import : JalnoraTask
	{
		private ImportOptions Options
		{
			get
			{
				// Options is created lazily so each property setter can be applied in any order
				// before Execute.
				if (m_Options == null)
				{
					m_Options = ImportOptions.Default;
				}

				return m_Options;
			}
		}

		private ImportOptions m_Options;

		private bool m_importKBInformation = true;

		private string exportFile;

		private ExportItemFilterHelper FilterHelper = new ExportItemFilterHelper();
		private ITaskItem[] _importedItems;

		/// <summary>Gets or sets the name of the export file.</summary>
		/// <value>The full path to the export file.</value>
		[Required]
		public string File
		{
			get
			{
				return exportFile;
			}
			set
			{
				exportFile = ResolveFilePath(value);
			}
		}

		/// <summary>Gets or sets the import type.</summary>
		/// <value>
		/// The different types of ImportType
		/// - <b>KnowledgeBase</b> means a fresh loaded KB. For this kind of importation, you need to have an empty knowledge base.
		/// - <b>Merge</b> Applies the source to the current knowledge base, without creating a package, except when there are conflicts.
		/// - <b>DontReplaceObjects</b> Applies the source to the current knowledge base, preserving objects in the current kb if they conflict with the source.
		/// - <b>ReplaceObjects</b> Applies the source to the current knowledge base, preserving objects in the source if they conflict with the current kb.
		/// - <b>ResolveConflicts</b> It will create and fill a SourceControlledPackage with the conflicts between the incoming file and the current knowledge base.
		/// </value>
		public string ImportType
		{
			get
			{
				return Options.ImportType.ToString();
			}
			set
			{
				// An unrecognised ImportType name yields null and leaves the current type
				// unchanged.
				ImportType iType = Jalnora.Architecture.Common.Services.ImportType.FromString(value);
				if (iType != null)
					Options.ImportType = iType;
			}
		}

		/// <summary>Gets or sets if it will create a backup previous any modification to the knowledge base.</summary>
		public bool AutomaticBackup
		{
			get { return Options.AutomaticBackup; }
			set { Options.AutomaticBackup = value; }
		}
		
		/// <summary>Gets or sets the format.</summary>
		/// <value>The format of the file to import.
		/// <para>Possible values: <b>IdentityOnly</b> or <b>ResolveByTypeName</b>.</para></value>
		public string Format
		{
			get
			{
				if (Options.IdentityType == ImportOptions.ObjectIdentityType.IdentityOnly)
					return "IdentityOnly";
                // Any identity type other than IdentityOnly reads back as ResolveByTypeName.
                return "ResolveByTypeName";
			}
			set
			{
				if (String.Equals(value, "IdentityOnly", StringComparison.OrdinalIgnoreCase))
					Options.IdentityType = ImportOptions.ObjectIdentityType.IdentityOnly;
				else if (String.Equals(value, "ResolveByTypeName", StringComparison.OrdinalIgnoreCase))
					Options.IdentityType = ImportOptions.ObjectIdentityType.ResolveByTypeName;
			}
		}

		/// <summary>Gets or sets whether the translations should be imported or not.</summary>
		/// <value>The name of a language translation option, such as <b>Import</b> or <b>DoNotImport</b>.</value>
		public string LanguageTranslations
		{
			get
			{
				return Options.LanguageTranslations.ToString();
			}
			set
			{
				ImportOptions.LanguageTranslationOptions val;
				// Invalid enum names are ignored, keeping the previous setting; the same rule
				// holds for the theme, index and class-conflict options.
				if (EnumHelper.TryParse(value, out val))
					Options.LanguageTranslations = val;
			}
		}

		/// <summary>Gets or sets whether external programs should be redefined.</summary>
		/// <value>True or False.</value>
		public bool RedefineExternalPrograms
		{
			get { return Options.RedefineExternalPrograms; }
			set { Options.RedefineExternalPrograms = value; }
		}

		/// <summary>Gets or sets whether the properties errors should be shown or not.</summary>   
		/// <value>True or False.</value>
		public bool ShowPropertiesErrors
		{
			get { return Options.ShowPropertiesErrors; }
			set { Options.ShowPropertiesErrors = value; }
		}

		/// <summary>Gets or sets whether the parent objects should be created.</summary>
		/// <value>True or False.</value>
		public bool AllowCreateParentObjects
		{
			get { return Options.AllowCreateParentObjects; }
			set { Options.AllowCreateParentObjects = value; }
		}
		
		/// <summary>Gets or sets whether the module object should created.</summary>
		/// <value>True or False.</value>
		public bool AllowCreateModuleObject
		{
			get { return Options.AllowCreateModuleObject; }
			set { Options.AllowCreateModuleObject = value; }
		}

		/// <summary>Gets or sets whether the styles, css or themes should be imported or not.
		/// <para>Possible values: IgnoreStyles, PreserveStylesInDestiny, PreserveStylesInSource.</para></summary>
		/// <value>IgnoreStyles, PreserveStylesInDestiny or PreserveStylesInSource.</value>
		public string ThemeImportBehavior
		{
			get { return Options.ThemeImportBehavior.ToString(); }
			set
			{
				ImportOptions.ThemeOptions val;
				if (EnumHelper.TryParse(value, out val))
					Options.ThemeImportBehavior = val;
			}
		}

		/// <summary>Gets or sets whether the indexes imported, preserved in destination or preserver in import.</summary>
		/// <value>PreserveIndexesInDestiny, PreserveIndexesInImport or AlwaysReplaceIndexes.</value>
		public string TableIndexesImportBehavior
		{
			get { return Options.TableIndexes.ToString(); }
			set
			{
				ImportOptions.TableIndexOptions val;
				if (EnumHelper.TryParse(value, out val))
					Options.TableIndexes = val;
			}
		}
		
		/// <summary>Gets or sets whether the classes replacement from importation should be with the class #1 or class #2.</summary>
		/// <value>ThemeClass1 or ThemeClass2.</value>
		public string ClassConflicts
		{
			get { return Options.ClassConflicts.ToString(); }
			set
			{
				ImportOptions.ThemeClassConflict val;
				if (EnumHelper.TryParse(value, out val))
					Options.ClassConflicts = val;
			}
		}
		
		/// <summary>Gets the objects that are selected to be imported.</summary>
		/// <value>The include items format: Guid or [Type]:[Name]:[QualifiedName]</value>
		public ITaskItem[] IncludeItems { get; set; }
		
		/// <summary>Gets the objects that are not selected to be imported.</summary>
		/// <value>The exclude items format: Guid or [Type]:[Name]:[QualifiedName]</value>
		public ITaskItem[] ExcludeItems { get; set; }
		
		/// <summary>Gets the items that would be imported. It doesn't import anything, it's useful for listing or sourcing the items in other tasks</summary>
		/// <value>true | false</value>
		public bool PreviewMode { get; set; }

		/// <summary>Gets or sets the list of the items that have been imported by the task.</summary>
		/// <value>The output including the action to take in each item.</value>
		[Output]
		public virtual ITaskItem[] ImportedItems
		{
			get
			{
				// Built on first read from the filter's selected items, so reading it before
				// Execute has run gives an empty array and caches it.
				if (_importedItems == null)
					_importedItems = CreateOutputItems();

				return _importedItems;
			}
			set { _importedItems = value; }
		}

		public override bool Execute()
		{
			bool ret = false;
			Stopwatch stopWatch = null;

			OutputSubscribe();

			try
			{
				CommonServices.Output.StartSection("Import Task", Messages.ImportTask);
				stopWatch = new Stopwatch();
				stopWatch.Start();

				if (KB != null)
				{
					ret = ImportObjects();
					// Runs after the import so items named in IncludeItems or ExcludeItems but
					// absent from the file are reported as warnings, not errors.
					WarnAboutNotFoundInputItems();
				}
				else
				{
					ret = false;
					CommonServices.Output.AddErrorLine(Messages.ImportErrorNoKB);
				}

				Log.LogMessage(MessageImportance.Low, Messages.ImportTime, stopWatch.Elapsed.TotalSeconds.ToString());
			}
			catch (Exception ex)
			{
				CommonServices.Output.AddErrorLine(ex);
				ret = false;
			}
			finally
			{
				stopWatch?.Stop();
				CommonServices.Output.EndSection("Import Task", Messages.ImportTask, ret);
				OutputUnsubscribe();
			}
			return ret;
		}

		private bool ImportObjects()
		{
			KBModel currentModel = KB.DesignModel;

			// m_importKBInformation is always true here, as no property sets it, so preview and
			// output lists include KB information items.
			Options.SetPropertyValue("ImportKBInformation", m_importKBInformation);

			ExploreExportOptions exploreExportOptions = new ExploreExportOptions(Options);
			// Exploring the file yields its items, actions and identity mapping, which the import
			// below needs in the same call order.
			exploreExportOptions.ReusableItems = false;

			IKnowledgeManagerService kmService = BLServices.KnowledgeManager;
			IList<IExportItem> exportItems;
			IList<ExportAction> actions;
			IList<IdentityMapItem> identityActions;
			KMFileInfo fileInfo;
			KMSourceInfo sourceInfo;
			kmService.ExploreExport(this.File, currentModel, exploreExportOptions, out exportItems, out actions, out identityActions, out fileInfo, out sourceInfo);			
			// Settings from the file are used when present, otherwise fresh default settings so
			// the import never sees null.
			Options.Settings = exploreExportOptions.Settings ?? new ExportSettings();
			// The import is prepared before filtering; in preview mode it is built but never run,
			// so nothing changes in the KB.
			IKnowledgeManagerImport kmImport = kmService.PrepareImport(fileInfo, sourceInfo, currentModel, Options);

			// Select objects.
			FilterHelper.Initialize(exportItems, this.IncludeItems, this.ExcludeItems);
			if (PreviewMode)
				return PreviewImport(FilterHelper.SelectedItems);
			else
				return kmImport.Import(FilterHelper.SelectedItems, actions, identityActions);
		}

		private static bool IsKBInformationItem(IExportItem item)
		{
			IKnowledgeManagerService kmService = BLServices.KnowledgeManager;
			return kmService.IsKBProperties(item) || kmService.IsVersionProperties(item) || kmService.IsEnvironmentProperties(item);
		}

		private bool PreviewImport(IEnumerable<IExportItem> selectedItems)
		{
			foreach (IExportItem item in selectedItems)
			{
				// KB properties, version properties and environment properties count as KB
				// information and are skipped when that import is off.
				if (!m_importKBInformation && IsKBInformationItem(item))
					continue; // Ignore KB informations items.

				CommonServices.Output.AddLine(String.Format(Messages.PreviewModeObjectSkipped, GetActionString(item), KBTaskItem.GetItemSpec(item)));
			}

			return true;
		}

		private ITaskItem[] CreateOutputItems()
		{
			var items = new List<ITaskItem>();

			if (this.FilterHelper.SelectedItems != null)
			{
				foreach (IExportItem exportItem in this.FilterHelper.SelectedItems)
				{
					if (!m_importKBInformation && IsKBInformationItem(exportItem))
						continue; // Ignore KB informations items.

					try
					{
						ITaskItem taskItem = this.CreateOutputItem(exportItem);
						items.Add(taskItem);
					}
					catch (Exception ex)
					{
						Log.LogWarning(Messages.ExceptionCreatingOutputItem, exportItem.DisplayName, ex.Message);
						// Logs which item failed, then rethrows so the whole output list fails
						// rather than returning a partial one.
						throw;
					}
				}
			}

			return items.ToArray();
		}

		private ITaskItem CreateOutputItem(IExportItem exportItem)
		{
			string action = GetActionString(exportItem);
			return CreateOutputItem(KBTaskItem.GetItemSpec(exportItem), action, exportItem.Status);
		}
		
		private ITaskItem CreateOutputItem(string itemSpec, string action, KBObjectStatus status)
		{
			var taskItem = new TaskItem(itemSpec);
			taskItem.SetMetadata("Action", action);
			taskItem.SetMetadata("Status", status.ToString());
			
			return taskItem;
		}

		private void WarnAboutNotFoundInputItems()
		{
			foreach (ITaskItem inputItem in FilterHelper.NotFoundInputItems)
				CommonServices.Output.AddWarningLine(String.Format(Messages.ItemNotFoundInExportFile, inputItem.ItemSpec));
		}

		private static string GetActionString(IExportItem exportItem)
		{
			// Every item not in Delete mode is reported as "Import", including items that would be
			// updated.
			return (exportItem.ExportItemMode == Mode.Delete) ? "Delete" : "Import";
		}
	}
}
