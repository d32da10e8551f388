/*
 * Before a build, gathers the properties that still need attention on the model, its data store,
 * its generator, its design model and its first Frontend generator, and asks for them in a paged
 * wizard. A property needs attention when it applies but holds an invalid value, or when it is
 * flagged to be shown. The wizard opens on the UI thread only when some of those entries need
 * input, and the model is saved when the user confirms. OneWizardDescriptor splits the entries
 * into a chain of pages that walk dotted paths, made of a prefix and a property name, from a
 * BeldeLiaWrapper. The remaining overrides return UI command types, and the build wrappers open
 * and close an output section and the progress bar around each build.
 */
using Jalnora.Elderen.Common.Commands;
using Jalnora.Elderen.Common;
using Jalnora.Udm.Framework;
using System.Collections.Generic;
using System;
using System.Linq;
using Jalnora.Architecture.Common.Objects;
using Jalnora.Common.Util;
using Jalnora.Common.Framework.Commands;
using Jalnora.Udm.Framework.Dependencies;
using Jalnora.Udm.Framework.Dependencies.Utility;
using Jalnora.Elderen.Common.Entities;
using Jalnora.Architecture.Common.Collections;
using Jalnora.Elderen.Common.Objects;
using Jalnora.Elderen.Common.Collections;
using System.Reflection;

namespace Jalnora.Packages.Elderen.UI.Commands
{
	public class BuildCommandFactoryUI : BuildCommandFactory
	{
		/// <summary>
		/// Appends prefix plus name for each property of obj's extender, and counts in
		/// extraProperties the added entries that should not by themselves open the wizard. An
		/// applicable property with an invalid value is added unless it carries
		/// ExcludeInRequiredWizardIfInvisible while hidden; if it is added while hidden, it counts
		/// as extra. A valid or inapplicable property is added only through ShowInRequiredWizard
		/// and always counts as extra. Example: one visible invalid property, one hidden invalid
		/// property without the exclusion flag and one flagged valid property give 3 entries and 2
		/// extras, so 3 &gt; 2 and the wizard opens.
		/// </summary>
		private static void AddRequired(Jalnora.Common.Properties.IExtendsProperties obj, string prefix, ICollection<string> propNeeded, ref int extraProperties)
		{
			System.ComponentModel.ICustomTypeDescriptor extender = obj.GetPropertiesExtender();
			foreach (Jalnora.Common.Properties.PropertyManager.PropertySpecDescriptor prop in extender.GetProperties())
			{
				if (!prop.IsValidValue(prop.GetValue(extender)) && prop.IsApplicable)
				{
					if (!prop.HasFlag("ExcludeInRequiredWizardIfInvisible") || prop.IsBrowsable)
					{
						propNeeded.Add(prefix + prop.Name);
						if (!prop.IsBrowsable)
							extraProperties++;
					}
				}
				else
				{
					if (prop.HasFlag("ShowInRequiredWizard", out string flagValue))
					{
						// An empty flag value shows the property unconditionally; otherwise
						// string.Equals(object) matches only when the current value is a string
						// with exactly that text.
						if ((flagValue.Equals(string.Empty)) || (flagValue.Equals(prop.GetValue(extender))))
						{
							propNeeded.Add(prefix + prop.Name);
							extraProperties++;
						}
					}
				}
			}
		}

		/// <summary>
		/// Returns false when the user cancels the wizard or authorization fails, and otherwise
		/// returns the base result. Pending navigator edits are saved before any property is read.
		/// </summary>
		public override bool AskRequiredProperties(KBModel model, bool onlyRunProperties)
		{
			Jalnora.Architecture.UI.Framework.Services.UIServices.Navigator.GetNavigator().SavePending();

			BeldeLia beldeLia = model.GetAs<BeldeLia>();
			bool result;
			// Entries counted here do not by themselves trigger the wizard; only a surplus of
			// other entries does.
			int extraProperties = 0;

			//Calculate the list of required properties
			IList<string> propNeeded = new List<string>();
			// With onlyRunProperties set, only the Frontend generator is examined, and the wizard
			// is told to hide its test button.
			if (!onlyRunProperties)
			{
				// The prefixes must match the property names of BeldeLiaWrapper (Model, DataStore,
				// Generator, Version, Frontend). The wizard walks each path by splitting on '.'.
				AddRequired(beldeLia, "Model.", propNeeded, ref extraProperties);
				AddRequired(beldeLia.DataStore, "DataStore.", propNeeded, ref extraProperties);
				AddRequired(beldeLia.Generator, "Generator.", propNeeded, ref extraProperties);
				// For models other than Base, the design model's properties are checked too, which
				// BeldeLiaWrapper.Version reads back through Model.Model.
				if (model.Type != ModelType.Base)
				{
					AddRequired(model.GetDesignModel().GetAs<BeldeLia>(), "Version.", propNeeded, ref extraProperties);
				}
			}
			foreach (var gen in beldeLia.Generators)
			{
				if (gen.GeneratorType == GeneratorType.Frontend)
				{
					AddRequired(gen, "Frontend.", propNeeded, ref extraProperties);
					// Only the first Frontend generator is checked, matching
					// BeldeLiaWrapper.Frontend, which returns a single generator.
					break;
				}
			}

			//If required properties are defined into the object/generator/dataStore, ask for a new value. 
			if (propNeeded.Count > extraProperties)
			{
				//Show the wizard only if there are required properties to be filled 
				if (!Jalnora.Architecture.UI.Framework.Services.UIServices.Environment.Invoke(delegate ()
				{
					// The dialog runs through Environment.Invoke; a false result ends the method
					// with false, so the base step is never reached.
					return AskPropertiesInUI(model, onlyRunProperties, propNeeded, beldeLia);
				}))
				{
					return false;
				}
			}
			// Reached with or without the wizard. A NotAuthorizedException from the base call
			// notifies the product, when one exists, and yields false instead of propagating.
			try
			{
				result = base.AskRequiredProperties(model, onlyRunProperties);
			}
			catch (Jalnora.Common.Exceptions.NotAuthorizedException)
			{
				// The product is cast directly, so it must implement IProductAuthorizer.
				if (Jalnora.Core.UI.CoreBase.Core.Product != null)
					((Jalnora.Architecture.Common.Product.IProductAuthorizer)Jalnora.Core.UI.CoreBase.Core.Product).OnAuthorizationRequired();
				result = false;
			}
			return result;
		}

		/// <summary>
		/// Builds the page descriptors from propNeeded, passing the model itself as the data the
		/// test button uses. It wraps beldeLia in BeldeLiaWrapper so the dotted names resolve, then
		/// shows the wizard modally over the main window. Only an OK result saves the model and
		/// returns true; any other result returns false, and this method saves nothing.
		/// </summary>
		private static bool AskPropertiesInUI(KBModel model, bool onlyRunProperties, IList<string> propNeeded, BeldeLia beldeLia)
		{
			//Display the wizard.
			Jalnora.Common.Wizard.IWizardDescriptor wd = new OneWizardDescriptor(
				model,
				propNeeded,
				Jalnora.Packages.Elderen.UI.Resources.Messages.SetRqdPropertiesInBuildProcess,
				Jalnora.Packages.Elderen.UI.Resources.Messages.TheFollowingPropMustBeSetBuildProcess,
				!onlyRunProperties);
			// The dialog is disposed when the block ends, before the model is saved.
			using (Jalnora.Common.Wizard.Wizard dialog = new Jalnora.Common.Wizard.Wizard(new ModelObjectWizard(new BeldeLiaWrapper(beldeLia), wd)))
			{
				if (Jalnora.Common.ProductVersionHelper.Info.ProductIcon != null)
					dialog.Icon = Jalnora.Common.ProductVersionHelper.Info.ProductIcon;
				if (dialog.ShowDialog(Jalnora.Architecture.UI.Framework.Services.UIServices.Environment.MainWindow) != System.Windows.Forms.DialogResult.OK)
					return false;
			}
			Jalnora.Architecture.UI.Framework.Services.UIServices.Objects.Save(model);
			return true;
		}

		/// <summary>
		/// Pairs the object the wizard edits with its descriptor; both are fixed at construction.
		/// </summary>
		public class ModelObjectWizard : Jalnora.Common.Wizard.IWizardObject
		{
			public ModelObjectWizard(object data, Jalnora.Common.Wizard.IWizardDescriptor descriptor)
			{
				Data = data;
				WizardDescriptor = descriptor;
			}

			public Jalnora.Common.Wizard.IWizardDescriptor WizardDescriptor { get; }

			public object Data { get; }
		}

		//Each wizard page contains a maximum of 5 properties.
		public class OnePageDescriptor : Jalnora.Common.Wizard.IWizardPageDescriptor
		{
			private readonly IEnumerable<string> m_PropToEdit;
			private readonly string m_Description;
			private readonly string m_PageId;
			private readonly bool m_ShowTest;
			/// <summary>
			/// FirstPage and NextPage are write-only links set by OneWizardDescriptor after
			/// construction: NextPage chains the pages in order, and FirstPage lets any page check
			/// the whole chain in CanFinish.
			/// </summary>
			private OnePageDescriptor m_FirstPage;
			private OnePageDescriptor m_NextPage;
			/// <summary>
			/// Holds the object given to OneWizardDescriptor; TestAction casts it to KBModel.
			/// </summary>
			public object Data { get; set; }

			public OnePageDescriptor(IEnumerable<string> propToEdit, string description, string pageId, bool showTest)
			{
				m_PropToEdit = propToEdit;
				m_Description = description;
				m_PageId = pageId;
				m_FirstPage = null;
				m_NextPage = null;
				m_ShowTest = showTest;
			}
			public OnePageDescriptor FirstPage
			{
				set
				{
					m_FirstPage = value;
				}
			}
			public OnePageDescriptor NextPage
			{
				set
				{
					m_NextPage = value;
				}
			}
			/// <summary>
			/// True when no path on this page ends at a browsable property, so the page has nothing
			/// to show. Each path is walked one segment at a time: a custom type descriptor is
			/// replaced by its property owner, the segment is found by name ignoring case, and
			/// every segment but the last yields the object for the next step. For a path like
			/// "Generator.P", the Generator of the data is read first, then P is looked up on it.
			/// </summary>
			public bool IsEmpty(object data)
			{
				foreach (string property in m_PropToEdit)
				{
					object obj = data;
					string[] props = property.Split('.');
					for (int propIndex = 0; propIndex < props.Length; propIndex++)
					{
						if (obj is System.ComponentModel.ICustomTypeDescriptor)
							obj = ((System.ComponentModel.ICustomTypeDescriptor)obj).GetPropertyOwner(null);
						System.ComponentModel.PropertyDescriptor prop = System.ComponentModel.TypeDescriptor.GetProperties(obj).Find(props[propIndex], true);
						if (propIndex < props.Length - 1)
						{
							obj = prop.GetValue(obj);
						}
						else if (prop.Attributes.Contains(System.ComponentModel.BrowsableAttribute.Yes))
						{
							return false;
						}
					}
				}
				return true;
			}

			/// <summary>
			/// Uses the same path walk as IsEmpty and returns true as soon as a browsable final
			/// property of type PropertySpecDescriptor holds an invalid value; hidden properties
			/// and other descriptor types never count.
			/// </summary>
			public bool RequiredNeeded(object data)
			{
				foreach (string property in m_PropToEdit)
				{
					object obj = data;
					string[] props = property.Split('.');
					for (int propIndex = 0; propIndex < props.Length; propIndex++)
					{
						if (obj is System.ComponentModel.ICustomTypeDescriptor)
							obj = ((System.ComponentModel.ICustomTypeDescriptor)obj).GetPropertyOwner(null);
						System.ComponentModel.PropertyDescriptor prop = System.ComponentModel.TypeDescriptor.GetProperties(obj).Find(props[propIndex], true);
						if (propIndex < props.Length - 1)
						{
							obj = prop.GetValue(obj);
						}
						else if (prop.Attributes.Contains(System.ComponentModel.BrowsableAttribute.Yes))
						{
							if (prop is Common.Properties.PropertyManager.PropertySpecDescriptor desc)
							{
								if (!desc.IsValidValue(desc.GetValue(obj)))
								{
									return true;
								}
							}
						}
					}
				}
				return false;
			}

			/// <summary>
			/// True when any later page has something to show; an empty next page is passed over by
			/// recursing into its own CanContinue. With page 1, an empty page 2 and a visible page
			/// 3, page 1 asks page 2, which finds page 3 not empty, so the result is true. The last
			/// page always returns false.
			/// </summary>
			public bool CanContinue(object data)
			{
				return m_NextPage != null && (!m_NextPage.IsEmpty(data) || m_NextPage.CanContinue(data));
			}

			/// <summary>
			/// Delegates to the first page, so every page in the chain, earlier ones included, must
			/// be free of invalid visible values before Finish is allowed. It relies on FirstPage
			/// having been set.
			/// </summary>
			public bool CanFinish(object data)
			{
				return m_FirstPage.InternalCanFinish(data);
			}

			private bool InternalCanFinish(object data)
			{
				if (RequiredNeeded(data))
					return false;
				return m_NextPage == null || m_NextPage.InternalCanFinish(data);
			}

			public bool CustomButtonVisible(object data)
			{
				return false;
			}

			/// <summary>
			/// Title and Group both return the description text that every page shares.
			/// </summary>
			string Common.Wizard.IWizardPageDescriptor.Title => m_Description;

			public string Group => m_Description;

			public string PageId => m_PageId;

			public IEnumerable<string> PropertiesToEdit => m_PropToEdit;

			public System.Windows.Forms.Control GetCustomControl()
			{
				return null;
			}

			/// <summary>
			/// Page ids start at "1", so the test button appears only on the first page, and only
			/// when showTest was set.
			/// </summary>
			public bool ShowTestButton()
			{
				return m_ShowTest && m_PageId == "1";
			}

			/// <summary>
			/// Runs a connection test against the model stored in Data.
			/// </summary>
			public void TestAction()
			{
				Jalnora.Packages.Elderen.UI.Dialogs.TestConnection testConnection = new Jalnora.Packages.Elderen.UI.Dialogs.TestConnection();
				testConnection.Model = (KBModel)Data;
				testConnection.Test();
			}
		}
		public class OneWizardDescriptor : Jalnora.Common.Wizard.IWizardDescriptor
		{
			private const int MAX_PER_PAGE = 5;
			private readonly string m_Title;
			private readonly IList<Jalnora.Common.Wizard.IWizardPageDescriptor> m_Pages;

			public OneWizardDescriptor(object data, IList<string> propToEdit, string title, string description, bool showTest) :
				this(data, propToEdit, title, description, showTest, MAX_PER_PAGE)
			{
			}

			/// <summary>
			/// Splits propToEdit into consecutive pages and links them. While more than maxPerPage
			/// entries remain, a full page of MAX_PER_PAGE entries is cut; the remainder, empty
			/// only when propToEdit is empty, forms the last page, so there is always at least one
			/// page. Page ids count up from "1". With 12 entries the pages hold 0-4, 5-9 and 10-11;
			/// with 10 entries they hold 0-4 and 5-9, since 5 remaining is not more than 5.
			/// </summary>
			public OneWizardDescriptor(object data, IList<string> propToEdit, string title, string description, bool showTest, int maxPerPage)
			{
				m_Title = title;
				m_Pages = new List<Jalnora.Common.Wizard.IWizardPageDescriptor>();

				int iPageCount = 1;
				int propIndex = 0;
				OnePageDescriptor currentPage;
				IList<string> propFound;
				OnePageDescriptor firstPage = null;
				OnePageDescriptor last = null;
				while (propToEdit.Count - propIndex > maxPerPage)
				{
					propFound = new List<string>();
					while (propFound.Count < MAX_PER_PAGE)
					{
						propFound.Add(propToEdit[propIndex]);
						propIndex++;
					}
					currentPage = new OnePageDescriptor(propFound, description, iPageCount.ToString(), showTest);
					if (firstPage == null)
					{
						firstPage = currentPage;
					}
					// Each page points back to the first page, and the previous page is linked
					// forward to this one.
					currentPage.FirstPage = firstPage;
					if (last != null)
					{
						last.NextPage = currentPage;
					}
					last = currentPage;
					// Every page receives the same data object, which TestAction reads.
					currentPage.Data = data;
					m_Pages.Add(currentPage);
					iPageCount++;

				}
				propFound = new List<string>();
				while (propIndex < propToEdit.Count)
				{
					propFound.Add(propToEdit[propIndex]);
					propIndex++;
				}
				currentPage = new OnePageDescriptor(propFound, description, iPageCount.ToString(), showTest);
				if (firstPage == null)
				{
					firstPage = currentPage;
				}
				currentPage.FirstPage = firstPage;
				if (last != null)
				{
					last.NextPage = currentPage;
				}
				currentPage.Data = data;
				m_Pages.Add(currentPage);
			}

			/// <summary>
			/// The constructor always adds at least one page, so index 0 exists.
			/// </summary>
			public Jalnora.Common.Wizard.IWizardPageDescriptor FirstPage => m_Pages[0];

			/// <summary>
			/// Relies on the page's CanContinue, which already looks past empty pages.
			/// </summary>
			public bool HasMorePages(Jalnora.Common.Wizard.IWizardPageDescriptor currentPage, object data)
			{
				return currentPage.CanContinue(data);
			}
			/// <summary>
			/// Starts after the current page and skips every page with nothing visible, returning
			/// null when none remain. A page not in the list gives IndexOf -1, so the search then
			/// starts at the first page.
			/// </summary>
			public Jalnora.Common.Wizard.IWizardPageDescriptor NextPage(Jalnora.Common.Wizard.IWizardPageDescriptor currentPage, object data)
			{
				int iPageIndex = m_Pages.IndexOf(currentPage) + 1;
				while (iPageIndex < m_Pages.Count && ((OnePageDescriptor)m_Pages[iPageIndex]).IsEmpty(data))
				{
					iPageIndex++;
				}
				if (iPageIndex >= m_Pages.Count)
				{
					return null;
				}
				return m_Pages[iPageIndex];
			}

			string Common.Wizard.IWizardDescriptor.Title => m_Title;

			/// <summary>
			/// The wizard shows no summary page and no custom button.
			/// </summary>
			public bool ShowSummaryPage => false;

			bool Common.Wizard.IWizardDescriptor.CustomButtonVisible => false;

			public string CustomButtonText => "";

			public System.Windows.Forms.DialogResult CustomButtonDialogResult => System.Windows.Forms.DialogResult.Cancel;
		}

		/// <summary>
		/// Root object for the wizard's dotted paths. Each getter reads through to the wrapped
		/// BeldeLia at access time, so Version fetches the design model again on every read, and
		/// Frontend returns whatever GetGenerator finds for the Frontend type.
		/// </summary>
		private class BeldeLiaWrapper
		{
			public BeldeLiaWrapper(BeldeLia model)
			{
				Model = model;
			}

			public BeldeLia Model { get; }
			public BeldeLia Version
			{
				get
				{
					return Model.Model.GetDesignModel().GetAs<BeldeLia>();
				}
			}

			public GxDataStore DataStore
			{
				get
				{
					return Model.DataStore;
				}
			}
			public GxGenerator Generator
			{
				get
				{
					return Model.Generator;
				}
			}
			public GxGenerator Frontend
			{
				get
				{
					return Model.GetGenerator(GeneratorType.Frontend);
				}
			}
		}

		/// <summary>
		/// Returns the UI reorganize command for the same working set and options.
		/// </summary>
		protected override Common.Framework.Commands.IGxCommand GetReorganizeCommand(Jalnora.Architecture.Common.Objects.DevelopmentWorkingSet modelSet, BuildOptions options)
		{
			return new ReorganizeCommandUI(modelSet, options);
		}

		protected override Common.Framework.Commands.IGxCommand GetCopyModelCommand(Jalnora.Architecture.Common.Objects.DevelopmentWorkingSet modelSet)
		{
			return new CopyModelCommand(modelSet);
		}

		/// <summary>
		/// Returns the UI execute command for the target model, main object key and parameters.
		/// </summary>
		protected override ExecuteCommand GetExecuteCommand(Jalnora.Architecture.Common.Objects.KBModel target, EntityKey mainKey, string executeParams)
		{
			return new ExecuteCommandUI(target, mainKey, executeParams);
		}

		/// <summary>
		/// With no target model, a true result from CreateNewEnvironment makes the current working
		/// environment the target: its design and target models are copied into args.ModelSet, and
		/// true is returned without the base check. In every other case the base class decides.
		/// </summary>
		protected override bool CheckExistingTarget(BuildArgs args)
		{
			if (args.TargetModel == null)
			{
				if (Managers.CommandManager.CreateNewEnvironment())
				{
					//use current environment as the target model for the package
					var env = Jalnora.Architecture.UI.Framework.Services.UIServices.KB.WorkingEnvironment;
					args.ModelSet.DesignModel = env.DesignModel;
					args.ModelSet.WorkingModel = env.TargetModel;
					return true;
				}
			}
			return base.CheckExistingTarget(args);
		}

		/// <summary>
		/// Wraps the build in BuildCommandWrapperUI, whose output section message is derived from
		/// the build options.
		/// </summary>
		protected override Common.Framework.Commands.IGxCommand GetCommandWrapped(Common.Framework.Commands.IGxCompositeCommand buildCommand, BuildEventArgs eventArgs, Action<BuildEventArgs> beforeBuild, Action<BuildEventArgs> cancelBuild, Action<BuildResultEventArgs> afterBuild, Guid trnGuid, BuildCommandFilter.CommandSet customBuild)
		{
			return new BuildCommandWrapperUI(buildCommand, eventArgs, beforeBuild, cancelBuild, afterBuild, trnGuid, customBuild);
		}

		/// <summary>
		/// Same wrapping, but with a fixed rebuild-artifacts message.
		/// </summary>
		protected override Common.Framework.Commands.IGxCommand GetCommandWrappedArtifact(Common.Framework.Commands.IGxCompositeCommand buildCommand, BuildEventArgs eventArgs, Action<BuildEventArgs> beforeBuild, Action<BuildEventArgs> cancelBuild, Action<BuildResultEventArgs> afterBuild, Guid trnGuid, BuildCommandFilter.CommandSet customBuild)
		{
			return new BuildArtifactCommandWrapperUI(buildCommand, eventArgs, beforeBuild, cancelBuild, afterBuild, trnGuid, customBuild);
		}

		/// <summary>
		/// Computes its message once at construction and uses it to open and close the "Build
		/// Process" output section around the build.
		/// </summary>
		private class BuildCommandWrapperUI : BuildCommandWrapper
		{
			private readonly string m_Message;

			public BuildCommandWrapperUI(Common.Framework.Commands.IGxCompositeCommand command, BuildEventArgs baseArgs, Action<BuildEventArgs> beforeCallback, Action<BuildEventArgs> cancelCallback, Action<BuildResultEventArgs> afterCallback, Guid trnGuid, BuildCommandFilter.CommandSet customBuild) : this(command, baseArgs, beforeCallback, cancelCallback, afterCallback, trnGuid, customBuild, GetBuildMessage(baseArgs))
			{
			}

			protected BuildCommandWrapperUI(Common.Framework.Commands.IGxCompositeCommand command, BuildEventArgs baseArgs, Action<BuildEventArgs> beforeCallback, Action<BuildEventArgs> cancelCallback, Action<BuildResultEventArgs> afterCallback, Guid trnGuid, BuildCommandFilter.CommandSet customBuild, string sectionMsg) : base(command, baseArgs, beforeCallback, cancelCallback, afterCallback, trnGuid, customBuild)
			{
				m_Message = sectionMsg;
			}

			/// <summary>
			/// Registers with the build service manager before base initialization and opens the
			/// output section after it; the progress bar is set last.
			/// </summary>
			protected override void InitializeCommand()
			{
				Services.BuildService.Manager.InitializeCommand(this);
				base.InitializeCommand();

				Jalnora.Architecture.Common.Services.CommonServices.Output.StartSection("Build Process", m_Message);
				//UI services can be used, since we are in a form and it is executed syncronously (like commands by the user does)
				Core.UI.UX.UXImprover.SetProgressBar(Core.UI.UX.UXImprover.ProgressBarState.Normal);
			}

			/// <summary>
			/// On failure, waits for generator finalization before closing the output section. The
			/// finally block resets the progress bar, runs base finalization and unregisters from
			/// the build service manager even if closing the section throws, undoing each step of
			/// InitializeCommand.
			/// </summary>
			protected override void FinalizeCommand(bool success)
			{
				try
				{
					if (!success)
					{
						Jalnora.Elderen.Common.Services.CalroRaServices.Generators.WaitFinalize();
					}

					Jalnora.Architecture.Common.Services.CommonServices.Output.EndSection("Build Process", m_Message, success);
				}
				finally
				{
					Core.UI.UX.UXImprover.SetProgressBar(Core.UI.UX.UXImprover.ProgressBarState.NoProgress);
					base.FinalizeCommand(success);
					Services.BuildService.Manager.FinalizeCommand(this);
				}
			}

			/// <summary>
			/// Chooses the section message from the build options. Without ExecuteStartupObject or
			/// ExecuteSpecifiedObjects, the impact or create database text is used. Otherwise
			/// specified is true when IgnoreDataModel is absent. Example: ExecuteStartupObject with
			/// Reorganize and IgnoreDataModel but no BuildAll gives run true, runSpec false,
			/// specified false, all false and reorg true. The rebuild-startup message with the
			/// startup names is used.
			/// </summary>
			private static string GetBuildMessage(BuildBaseEventArgs baseArgs)
			{
				bool run = baseArgs.BuildArgs.HasOption(BuildOptions.ExecuteStartupObject);
				bool runSpec = baseArgs.BuildArgs.HasOption(BuildOptions.ExecuteSpecifiedObjects);
				if (!run && !runSpec)
				{
					if (baseArgs.BuildArgs.HasOption(BuildOptions.ImpactDatabase))
					{
						return Jalnora.Packages.Elderen.UI.Resources.Strings.ImpactDatabase;
					}
					else
					{
						return Jalnora.Packages.Elderen.UI.Resources.Strings.CreateDatabase;
					}
				}
				else
				{
					bool reorg = baseArgs.BuildArgs.HasOption(BuildOptions.Reorganize);
					bool specified = !baseArgs.BuildArgs.HasOption(BuildOptions.IgnoreDataModel);
					bool all = baseArgs.BuildArgs.HasOption(BuildOptions.BuildAll);
					string toRet;
					// Under ExecuteSpecifiedObjects, a data-model build names the selected
					// objects. Otherwise the startup names are formatted as run-startup when
					// ExecuteStartupObject is also set, and as run-without-build when it is not.
					if (runSpec)
					{
						if (specified)
						{
							if (HasOnlyOneKeySelected(baseArgs.BuildObjects))
								toRet = Jalnora.Packages.Elderen.UI.Resources.Strings.RunSelectedObjectOnly;
							else
                                toRet = Jalnora.Packages.Elderen.UI.Resources.Strings.RunSelectedObjectsOnly;
						}
                        else if (run)
						{
							toRet = Jalnora.Packages.Elderen.UI.Resources.Messages.FormatRunStartup(GetStartupObjectName(baseArgs));
                        }
						else
						{
							toRet = Jalnora.Packages.Elderen.UI.Resources.Messages.FormatRunWithoutBuild(GetStartupObjectName(baseArgs));
                        }
					}
					else
					{
						if (specified)
						{
							if (HasOnlyOneKeySelected(baseArgs.BuildObjects))
								toRet = Jalnora.Packages.Elderen.UI.Resources.Strings.BuildSelectedObjectOnly;
							else
							{
								toRet = Jalnora.Packages.Elderen.UI.Resources.Strings.BuildSelectedObjectsOnly;
							}
						}
						else
						{
							if (all)
							{
								toRet = (reorg ? Jalnora.Packages.Elderen.UI.Resources.Strings.RebuildAll : Jalnora.Packages.Elderen.UI.Resources.Strings.BuildAll);
                            }
							else
							{
								if (reorg)
								{
									toRet = Jalnora.Packages.Elderen.UI.Resources.Messages.FormatRebuildStartup(GetStartupObjectName(baseArgs));
                                }
								else
								{
									toRet = Jalnora.Packages.Elderen.UI.Resources.Messages.FormatBuildStartup(GetStartupObjectName(baseArgs));
                                }
							}
						}

					}
					// A custom build appends its name to whichever message was chosen; the
					// database-only texts return earlier and never get it.
					if (baseArgs?.BuildArgs?.CustomBuild != null)
					{
						return Jalnora.Packages.Elderen.UI.Resources.Messages.FormatCustomBuildOutput(toRet, baseArgs.BuildArgs.CustomBuild.Name);
					}
					return toRet;
				}
			}
			/// <summary>
			/// Reads at most two items and is true only for exactly one key, so an empty selection
			/// gets the plural text.
			/// </summary>
			private static bool HasOnlyOneKeySelected(IEnumerable<EntityKey> buildObjects)
			{
				using (var enumerator = buildObjects.GetEnumerator())
				{
					return enumerator.MoveNext() && !enumerator.MoveNext();
				}
			}

			/// <summary>
			/// Lazily yields every selected key. When there are none, it yields the model's
			/// StartupObject key, or null if that property has no value.
			/// </summary>
			private static IEnumerable<EntityKey> GetSelectedObjects(BuildBaseEventArgs baseArgs)
			{
				bool any = false;
				foreach (EntityKey key in baseArgs.BuildObjects)
				{
					any = true;
					yield return key;
				}
				if (!any) //If none is selected, we obtain the startup object of the model.
				{
					KBObjectReference startupRef = baseArgs.TargetModel.GetPropertyValue<KBObjectReference>("StartupObject");
					yield return startupRef?.EntityKey;
				}
			}

			/// <summary>
			/// A null or empty key, including the null yielded when there is no startup object, is
			/// shown with the DeveloperMenu text; other keys are named through the model's objects.
			/// </summary>
			private static IEnumerable<string> GetSelectedObjectsNames(KBModel model, IEnumerable<EntityKey> mainKeys)
			{
				foreach (EntityKey key in mainKeys)
				{
					if ((EntityKey.IsNullOrEmpty(key)))
						yield return Jalnora.Packages.Elderen.UI.Resources.Messages.DeveloperMenu;
					else
						yield return model.Objects.GetName(key).ObjectName;
				}
			}

			private static string GetStartupObjectName(BuildBaseEventArgs baseArgs)
			{
				// Names are resolved in the design model and joined with ", ", so two selected
				// objects A and B give "A, B".
				return string.Join(", ", GetSelectedObjectsNames(baseArgs.DesignModel, GetSelectedObjects(baseArgs)));
			}
		}
		/// <summary>
		/// Behaves like BuildCommandWrapperUI but always uses the rebuild-artifacts text instead of
		/// deriving one from the options.
		/// </summary>
		private class BuildArtifactCommandWrapperUI : BuildCommandWrapperUI
		{

			public BuildArtifactCommandWrapperUI(Common.Framework.Commands.IGxCompositeCommand command, BuildEventArgs baseArgs, Action<BuildEventArgs> beforeCallback, Action<BuildEventArgs> cancelCallback, Action<BuildResultEventArgs> afterCallback, Guid trnGuid, BuildCommandFilter.CommandSet customBuild) : base(command, baseArgs, beforeCallback, cancelCallback, afterCallback, trnGuid, customBuild, Jalnora.Packages.Elderen.UI.Resources.Strings.RebuildArtifacts)
			{
			}
		}
	}
}
