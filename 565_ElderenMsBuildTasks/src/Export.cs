namespace Elderen.MsBuild.Tasks
{
	using System;
	using Jalnora.Architecture.BL.Framework.Services;
	using Jalnora.Architecture.Common.Objects;
	using Jalnora.Architecture.Common.Services;
	using Jalnora.Common.Helpers;
	using Jalnora.Common.Helpers.Enums;
	using Microsoft.Build.Framework;
	using System.Diagnostics;
	using Jalnora.Architecture.Common.Helpers;
	using System.Collections.Generic;
	using System.Linq;
	using Jalnora.MsBuild.Common;
	using Resources;
	using Jalnora.Architecture.Common.Modules;
	using Jalnora.Common.Properties;

	/// <summary>Export knowledge objects to a new KMX file.</summary>
	public class Export : JalnoraTask
	{
		private string m_ExportFile;
		private Jalnora.Architecture.Common.Services.ExportOptions Options => m_Options;
		/// <summary>
		/// Options starts from ExportOptions.Default, and every public option setter below writes
		/// straight into it, so property order among setters doesn't matter.
		/// </summary>
		private Jalnora.Architecture.Common.Services.ExportOptions m_Options = ExportOptions.Default;
		private string m_Objects;
		
		private bool m_ExportKBInfo = true;

		/// <summary>
		/// DateTime.MinValue means no timestamp was given, so Execute exports the latest design
		/// model.
		/// </summary>
		private DateTime m_ExportAtTimestamp = DateTime.MinValue;

		/// <summary>Gets or sets the name of the output file.</summary>
		/// <value>The name of the output file.</value>
		[Required]
		public string File
		{
			get => m_ExportFile; 
			set => m_ExportFile = ResolveFilePath(value);
		}

		/// <summary>Gets or sets the list of objects to be exported. <para>If it's empty then all objects in the KB are exported.</para></summary>
		/// <remarks>
		/// The format for this list is: KBObjectType:KBObjectName[:QualifiedName], for example: Procedure:Selection:Selection.First.
		/// KBObjectType could be an object type or an object type group (e.g. DataProvider).
		/// </remarks>
		public string Objects
		{
			get => m_Objects; 
			set => m_Objects = value;
		}

		/// <summary>Gets or sets whether KnowledgeBase information is exported. True is the default value.</summary>
		public bool ExportKBInfo
		{
			get { return m_ExportKBInfo; }
			set { m_ExportKBInfo = value; }
		}

		/// <summary>Gets or sets whether all, hard, minimal or no references will be exported.</summary>
		public string ReferenceType
		{
			get
			{
				if (Options.References == DependenciesTypes.All)
					return "All";
				if (Options.References == DependenciesTypes.Hard)
					return "Hard";
				if (Options.References == DependenciesTypes.Minimal)
					return "Minimal";
				if (Options.References == DependenciesTypes.None)
					return "None";
				// Returns null when the current reference type is none of the four names mapped
				// here.
				return null;
			}
			set
			{
				// An empty or null value keeps the current setting; an unrecognised name is
				// silently ignored too.
				if (string.IsNullOrEmpty(value))
					return;
				if (string.Compare(value, "All", true) == 0)
					Options.References = DependenciesTypes.All;
				else if (string.Compare(value, "Hard", true) == 0)
					Options.References = DependenciesTypes.Hard;
				else if (string.Compare(value, "Minimal", true) == 0)
					Options.References = DependenciesTypes.Minimal;
				else if (string.Compare(value, "None", true) == 0)
					Options.References = DependenciesTypes.None;
			}
		}

		/// <summary>Gets or sets stage export options to solve dependencies.</summary>
		public string DependencyType
		{
			get
			{
				if (Options.DependencyType == Jalnora.Architecture.Common.Services.DependencyType.ReferencedBy)
					return "ReferencedBy";
				if (Options.DependencyType == Jalnora.Architecture.Common.Services.DependencyType.ReferencesTo)
					return "ReferencesTo";
				return null;
			}
			set
			{
				if (string.IsNullOrEmpty(value))
					return;

				if (string.Compare(value, "ReferencedBy", true) == 0)
					Options.DependencyType = Jalnora.Architecture.Common.Services.DependencyType.ReferencedBy;
				else if (string.Compare(value, "ReferencesTo", true) == 0)
					Options.DependencyType = Jalnora.Architecture.Common.Services.DependencyType.ReferencesTo;
			}
		}

		/// <summary>Gets or sets whether all children will be exported.</summary>
		public bool IncludeChildren
		{
			// IncludeChildren is stored as the string property "IncludeChildren"; any value other
			// than "None" reads back as true.
			get { PropertiesObject options = Options;  return options.GetPropertyValue<string>("IncludeChildren") != "None"; }
			set { PropertiesObject options = Options;  options.SetPropertyValue("IncludeChildren", value ? "All" : "None"); }
		}

		/// <summary>Gets or sets whether the export file should include user-defined (true) or both user-defined and GeneXus predefined messages (false).</summary>
		public bool IncludeGXMessages
		{
			get { return Options.IncludeGeneXusMessages; }
			set { Options.IncludeGeneXusMessages = value; }
		}

		/// <summary>Gets or sets whether the export file should include only translated messages (false) or if this and untranslated (true).</summary>
		public bool IncludeUntranslatedMessages
		{
			get { return Options.IncludeUntranslatedMessages; }
			set { Options.IncludeUntranslatedMessages = value; }
		}

		/// <summary>Gets or sets whether the export is complete (true) or it only takes dirty objects.</summary>
		public bool ExportAll
		{
			get { return Options.ExportAll; }
			set { Options.ExportAll = value; }
		}

		/// <summary>Gets or sets the date from when objects will be exported.</summary>
		public DateTime ExportAtTimestamp
		{
			get { return m_ExportAtTimestamp; }
			set { m_ExportAtTimestamp = value; }
		}

		/// <summary>Gets or sets whether the export should include transactions definitions (false) or just entities Data Providers from transactions structures.</summary>
		public bool OnlyStructuresForTransactions
		{
			get { return Options.OnlyStructuresForTransactions; }
			set { Options.OnlyStructuresForTransactions = value; }
		}

		/// <summary>Run the task.</summary>
		public override bool Execute()
		{
			bool result = true;

			// With no KB open the task does nothing and reports success.
			if (KB != null)
			{
				Stopwatch stopWatch = null;

				OutputSubscribe();

				try
				{
					CommonServices.Output.StartSection("Export", Messages.Export);
					stopWatch = new Stopwatch();
					stopWatch.Start();
					Options.ExportKBInfo = ExportKBInfo;
					// using the latest version by default
					KBModel model = null;
					// unless passed a timestamp
					if (ExportAtTimestamp > DateTime.MinValue)
						model = KB.Models.GetVersion(KB.DesignModel.Key, m_ExportAtTimestamp);
					else
						model = KB.DesignModel;

					// ExportAll takes precedence over Objects: an empty key array is passed and
					// the list is ignored.
					if (Options.ExportAll)
						result = BLServices.KnowledgeManager.Export(model, new EntityKey[0], File, Options);
					else if (string.IsNullOrEmpty(Objects))
						BLServices.KnowledgeManager.Export(model, File, Options);
					else
					{
						List<EntityKey> keys = new List<EntityKey>();
						foreach (KBObject kbObject in ObjectNameListHelper.GetObjects(KB.DesignModel, Objects))
						{
							// interfaces return their own module, which usually differs from the interface module,
							// so the root interface module is exported instead.
							Module m;
							if (kbObject.IsInterface && ((m = ObjectModuleHelper.GetRootInterfaceModule(kbObject.Module)) != null))
								keys.Add(m.Key);
							else
								keys.Add(kbObject.Key);
						}

						// The key set is expanded with references or children only when asked;
						// with References None and IncludeChildren false, exactly the listed
						// objects are exported.
						if (Options.References != DependenciesTypes.None || IncludeChildren)
							keys = BLServices.KnowledgeManager.GetExportObjectSet(KB.DesignModel, keys, Options);

						BLServices.KnowledgeManager.Export(KB.DesignModel, keys, File, Options);
					}
					// Elapsed.Seconds is only the seconds component, so an export of 75 seconds
					// reports 15.
					CommonServices.Output.AddLine(Messages.FormatExportTimeSeconds(stopWatch.Elapsed.Seconds.ToString()));
				}
				catch (Exception ex)
				{
					CommonServices.Output.AddErrorLine(ex.Message);
					result = false;
				}
				finally
				{
					if (stopWatch != null)
						stopWatch.Stop();

					CommonServices.Output.EndSection("Export", Messages.Export, result);

					OutputUnsubscribe();
				}
			}
			return result;
		}
	}
}
