/*
 * Generates the WatchKit interface storyboard and the Swift interface-controller classes for a
 * watch app. Generate starts with a scene for the app's main interface controller, then reads the
 * widgets from the app metadata file. Panel and work-with objects each add one scene per layout of
 * each panel, along with the Swift files for that scene, while dashboards only decide whether a
 * dashboard scene is needed and whether it has an image row. Swift files in the extension's
 * Base.lproj that this instance did not record are deleted. The scenes are laid out side by side
 * on the canvas, the dashboard scene is placed below them, and the storyboard is written to the
 * app's Base.lproj.
 */
using System;
using System.Collections.Generic;
using System.Text;

using Jalnora.Architecture.Common.Objects;
using static Jalnora.Generators.GeneratorEngine;
using Jalnora.Elderen.Common;
using Jalnora.Elderen.Common.Helpers;
using System.IO;
using SolneTo.SmartDevices.Helpers;
using Jalnora.Common.Helpers.IO;
using System.Linq;
using Jalnora.Udm.Framework;
using SolneTo.SmartDevices.ApplePlatforms.WatchOS.StoryboardModel;

using Antlr4.StringTemplate;
using Jalnora.Elderen.Common.Objects;
using SolneTo.SmartDevices.ApplePlatforms.WatchOS;
using System.Drawing;
using Jalnora.Generators.Metadata.WWSD;
using Jalnora.Architecture.Common.Services;
using Jalnora.Generators.Metadata.SDTheme;

namespace SolneTo.SmartDevices
{
	public class WatchOSInterfaceControllerGenerator : ICustomGenerator
	{
		private KBModel m_model;
		/// <summary>
		/// Holds lower-cased paths of every Swift file produced or kept, so the later clean-up can
		/// compare paths without regard to case.
		/// </summary>
		private readonly HashSet<string> m_writtenSwiftFilePaths;
		private string m_appResourcesDirectory;
		private string m_extensionsResourceDirectory;
		private string m_storyboardDirectory;

		public WatchOSInterfaceControllerGenerator(KBModel model)
		{
			this.m_model = model;
			this.m_writtenSwiftFilePaths = new HashSet<string>();
		}

		public bool Generate(object data, IDictionary<string, object> context)
		{
			MainData mainData = MainData.From(data, context);
			if (mainData == null || !mainData.HasWatchOSApp)
			{
				throw new System.ArgumentException();
			}

			if (!CreateIOSProjectFile.ValidateWatchMain(mainData))
			{
				return false;
			}

			BeldeLia beldeLia = this.m_model.GetAs<BeldeLia>();
			this.m_appResourcesDirectory = CreateIOSProjectFile.GetLocalWatchAppPath(beldeLia, mainData);
			this.m_extensionsResourceDirectory = CreateIOSProjectFile.GetLocalWatchExtensionPath(beldeLia, mainData);
			// The Swift controller files go here, under the extension path, while the storyboard
			// itself is saved under the app path.
			this.m_storyboardDirectory = Path.Combine(this.m_extensionsResourceDirectory, "Base.lproj");

			string extensionName = CreateIOSProjectFile.GetProjectName(mainData);

			KBObject appObject = mainData.WatchOSObject;
			string metadataDirectory = ApplicationMetadataGenerator.MetadataLocation(this.m_model);
			string appMetadataFilename = Path.Combine(metadataDirectory, ModelHelper.GetApplicationMetadataFileName(appObject));

			// Create your model.
			Storyboard storyboard = Storyboard.CreateWatchKitStoryboard();

			Scene interfaceControllerScene = new Scene();
			ControllerSceneObject interfaceController = new ControllerSceneObject();
			interfaceController.CustomClass = mainData.WatchMainInterfaceControllerClassName;
			interfaceController.CustomModule = CreateIOSProjectFile.GetWatchExtensionModuleName(extensionName);
			interfaceControllerScene.AddObject(interfaceController);
			storyboard.AddScene(interfaceControllerScene);

			// The 38mm theme is preferred and the 42mm one is the fallback; a global tint is set
			// only when the chosen theme's class defines an ActionTintColor.
			ThemeDefinition theme = mainData.WatchApp38mmThemeDefinition ?? mainData.WatchApp42mmThemeDefinition;
			Color? themeColor = theme?.GetThemeClassDefinition(ThemeClassName.Class)?.GetPropertyValue<Color?>(ThemeClassDefinition.WellKnownProperties.ActionTintColor);
			if (themeColor.HasValue)
			{
				storyboard.GlobalTintColor = new SRGBColor("WGlobalTintColor", themeColor.Value);
			}

			bool hasDashboard = false;
			bool dashboardHasImages = false;
			foreach (KeyValuePair<string, IDictionary<string, string>> widget in SmartDevicesReferences.SelectObjectsFromJson(appMetadataFilename, "Widgets"))
			{
				string objectType = widget.Value["ObjectType"];
				// Guid.Parse throws if the metadata holds a malformed objectGuid, which ends the
				// whole run.
				Guid guid = Guid.Parse(widget.Value["objectGuid"]);
				KBObject patternObject = KBObject.Get(this.m_model, guid, new QualifiedName(guid, objectType));

				FileInfo specList = new FileInfo(ApplicationMetadataGenerator.GetSpecListFileName(patternObject));
				string patternDefinitionFilename = Path.Combine(metadataDirectory, ModelHelper.GetPatterMetadataFileName(guid, objectType, ViewLayer.ModelPanelExtension));

				if (guid == ObjClass.Dashboard)
				{
					// Dashboard metadata is loaded only while no image-bearing dashboard has been
					// seen, because once one is found there is nothing left to learn. A dashboard
					// whose Control is "None" leaves hasDashboard false.
					if (!dashboardHasImages)
					{
						Jalnora.Generators.Metadata.Dashboard.DashboardPattern pattern = Jalnora.Generators.Tools.Metadata.Load<Jalnora.Generators.Metadata.Dashboard.DashboardPattern>(patternDefinitionFilename);

						if (pattern.Dashboard.Control != "None")
						{
							hasDashboard = true;
							if (pattern.Dashboard.Item.Exists(dashboardItem => !string.IsNullOrEmpty(dashboardItem.Image)))
							{
								dashboardHasImages = true;
							}
						}
					}
				}
				else if (guid == ObjClass.SDPanel || guid == ObjClass.WorkWithDevices)
				{
					string objectFQN = patternObject.QualifiedName.ToString();
					WorkWithDefinition workWithDefinition = Jalnora.Generators.Tools.Metadata.Load<WorkWithPattern>(patternDefinitionFilename).Instance;
					workWithDefinition.Model = this.m_model;
					// Starts true and is cleared by the first panel, so the error is reported only
					// when the definition yields no panels at all. For example, a definition with
					// two panels produces no error even if one of them has no layouts.
					bool hasLayout = true;
					foreach (PanelDefinition panelDef in workWithDefinition.GetPanels())
					{
						hasLayout = false;
						foreach (LayoutDefinition layoutDef in panelDef.Layout)
						{
							PanelInterfaceControllerModel panelControllerModel = new PanelInterfaceControllerModel(extensionName, objectType, objectFQN, guid, panelDef, layoutDef, mainData);
							storyboard.AddScene(panelControllerModel.Scene);
							GenerateSwiftFilesFromModels(specList, panelControllerModel);
						}
					}
					if (hasLayout)
					{
						CommonServices.Output.AddErrorLine(Strings.FormatNoValidLayout(objectType, KBObjectCategory.ContentsLayout));
					}
				}
			}

			// Deletes any .swift file in the storyboard directory that was not recorded, so
			// controllers for panels or layouts that are gone do not stay behind.
			DirectoryInfo swiftDirectory = new DirectoryInfo(this.m_storyboardDirectory);
			if (swiftDirectory.Exists)
			{
				foreach (FileInfo fileInfo in swiftDirectory.EnumerateFiles("*.swift"))
				{
					if (!m_writtenSwiftFilePaths.Contains(fileInfo.FullName.ToLowerInvariant()))
					{
						fileInfo.Delete();
					}
				}
			}

			// Places each scene 300 points to the right of the one before at y = 0: the main
			// controller goes at x 0, the first panel scene at 300, the next at 300 more. The
			// dashboard scene is added after this loop, so it keeps its own location of (0, 500)
			// below the row.
			Point location = Point.Empty;
			foreach (Scene scene in storyboard.Scenes)
			{
				scene.CanvasLocation = location;
				location.X += 300;
			}

			if (hasDashboard)
			{
				storyboard.AddScene(CreateDashboardScene(dashboardHasImages));
			}

			SaveStoryDashboard(storyboard);

			return true;
		}

		private void GenerateSwiftFilesFromModels(FileInfo specList, PanelInterfaceControllerModel panelModel)
		{
			string packageTemplatesLocation = Path.Combine(PathHelper.StartupPath, Constants.SD_PATTERN_PACKAGE_TEMPLATES_PATH);
			foreach (InterfaceControllerSwiftClassModel swiftClassModel in panelModel.SwiftClasses)
			{
				// This resolves to the same Base.lproj folder held in m_storyboardDirectory, which
				// is the folder the clean-up scans.
				string outputPath = Path.Combine(this.m_extensionsResourceDirectory, "Base.lproj", swiftClassModel.ClassName + ".swift");
				if (OutputSourceIsNewer(specList, outputPath))
				{
					GenerateFileFromStringTemplate(swiftClassModel, outputPath, packageTemplatesLocation, Jalnora.Common.Generator.Templates.WATCH_PANEL_INTERFACE_CONTROLLER);
				}
				// The path is recorded even when generation was skipped as up to date, so an
				// unchanged file is not deleted by the clean-up.
				this.m_writtenSwiftFilePaths.Add(outputPath.ToLowerInvariant());
			}
		}

		/// <summary>
		/// Builds the dashboard controller scene with a table wired to the "Table" outlet. With
		/// includeGroupTable false the table gets one row, a simple row holding only a label. With
		/// true it gets two rows, where row 1 is a group row that also holds an image connected to
		/// the "group" outlet. Each row's root group is wired to "Root", and each row's label is
		/// wired to "label".
		/// </summary>
		private Scene CreateDashboardScene(bool includeGroupTable)
		{
			int nbRows = includeGroupTable ? 2 : 1;
			Scene interfaceControllerScene = new Scene() { Description = "Dashboard", CanvasLocation = new Point(0, 500) };
			ControllerSceneObject interfaceController = new ControllerSceneObject() { Identifier = "WOS.DBD.Controller", CustomClass = "WKDashboardInterfaceController", CustomModule = "$(PRODUCT_MODULE_NAME)" };
			interfaceControllerScene.AddObject(interfaceController);

			TableItem table = new TableItem() { UserLabel = "EgTableInterfaceController" };
			interfaceController.AddItem(table);
			interfaceController.AddConnection(new OutletConnection(table.Id) { OutletPropertyName = "Table" });

			for (int nRow = 0; nRow < nbRows; nRow++)
			{
				bool hasImage = nRow != 0;

				TableRowItem row = new TableRowItem()
				{
					Identifier = hasImage ? "WOS.DBD.PrimaryGroupTableRow" : "WOS.DBD.SimpleTableRow",
					CustomClass = "WKDashboardGroupRow",
					CustomModule = "$(PRODUCT_MODULE_NAME)",
					Selectable = true,
					UserLabel = hasImage ? "WKDashboardItemGroupRow" : "WKDashboardItemSingleRow"
				};
				table.AddSubItem(row);

				GroupItem rootItem = new GroupItem() { UserLabel = "Dashboard Group", Key = "WOS.DBD.RootGroup" };
				row.RootItem = rootItem;
				row.AddConnection(new OutletConnection(rootItem.Id) { OutletPropertyName = "Root" });

				if (hasImage)
				{
					ImageItem image = new ImageItem() { UserLabel = "WKDashboardItemGroupImage" };
					rootItem.AddSubItem(image);
					row.AddConnection(new OutletConnection(image.Id) { OutletPropertyName = "group" });
				}

				LabelItem label = new LabelItem() { UserLabel = "WKDashboardItemGroupLabel", Text = "Label" };
				rootItem.AddSubItem(label);
				row.AddConnection(new OutletConnection(label.Id) { OutletPropertyName = "label" });
			}
			return interfaceControllerScene;
		}

		private void SaveStoryDashboard(Storyboard storyboard)
		{
			string storyboardPath = Path.Combine(this.m_appResourcesDirectory, "Base.lproj", "Interface.storyboard");
			FileInfo interfaceFile = new FileInfo(storyboardPath);
			CommonServices.Output.AddLine(Strings.FormatGenerating(interfaceFile.Name));
			storyboard.Serialize(storyboardPath);
		}

		// If the source is older than the target, it must not be overwritten.
		private bool OutputSourceIsNewer(FileInfo input, string outputPath)
		{
			// If the source doesn't exist for some reason, let it continue as usual.
			if (!input.Exists)
			{
				return true;
			}

			FileInfo output = new FileInfo(outputPath);
			// If the target doesn't exist, we must generate it.
			if (!output.Exists)
			{
				return true;
			}

			// When the timestamps are equal the spec list counts as not newer, so the file is left
			// as it is.
			return input.LastWriteTimeUtc > output.LastWriteTimeUtc;
		}

		private void GenerateFileFromStringTemplate(object model, string outputPath, string packageTemplatesLocation, string templateName)
		{
			FileInfo file = new FileInfo(outputPath);
			CommonServices.Output.AddLine(Strings.FormatGenerating(file.Name));
			// Creates the target's parent directory so that the write below cannot fail because
			// the folder is missing.
			file.Directory.Create();

			// The listener gathers the template errors during loading and rendering, and they are
			// checked only after the file is written. A render with errors therefore still leaves
			// its output on disk before the exception is thrown.
			GXSTErrorListener listener = new GXSTErrorListener();
			TemplateGroup group = new TemplateGroupFile(packageTemplatesLocation);
			group.Listener = listener;
			Template template = group.GetInstanceOf(templateName);

			template.Add("Model", model);

			File.WriteAllText(outputPath, template.Render(), Encoding.UTF8);

			if (listener.HasErrors)
			{
				throw new Exception(Strings.WinStringTemplateErrors);
			}
		}
	}
}
