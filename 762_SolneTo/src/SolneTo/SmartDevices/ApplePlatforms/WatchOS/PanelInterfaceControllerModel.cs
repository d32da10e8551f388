/*
 * Describes one panel layout as a watchOS storyboard scene plus the Swift class that backs it. The
 * Scene getter first processes the panel's layouts, then builds a controller scene object and
 * walks the layout's root table control through AddSceneObjectMembers. That method creates one
 * storyboard item per control and recurses through table rows, cells and grid row controllers,
 * with per-type Apply methods setting text, alignment, theme colors, fonts and images. SwiftClass
 * walks the same control tree through AddSwiftClassModelMemberForControl to record outlets, action
 * selectors and grids. The storyboard connections and the Swift members take their names from the
 * same static helpers, so the two stay in step. Theme data is read through the shared
 * GeneratorState, preferring the 38mm watch theme over the 42mm one.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using Jalnora.Architecture.Common.Objects;
using Jalnora.Architecture.Common.Packages;
using Jalnora.Elderen.Common;
using Jalnora.Elderen.Common.Objects;
using Jalnora.Generators.Metadata.SDTheme;
using Jalnora.Generators.Metadata.WWSD;

namespace SolneTo.SmartDevices.ApplePlatforms.WatchOS
{
	/// <summary>
	/// Model for one layout of a panel or component on watchOS. It lazily caches the root control
	/// model, the storyboard scene and the Swift class, so each is built at most once per instance,
	/// the root control and Swift class only on first access.
	/// </summary>
	public class PanelInterfaceControllerModel : InterfaceControllerModel, IPanelModel
	{
		/// <summary>
		/// Every reference argument must be non-null. The same ArgumentNullException is also thrown
		/// when mainData reports no watchOS app, so this model can only exist for projects that
		/// have one.
		/// </summary>
		public PanelInterfaceControllerModel(string projName, string name, string qualifiedName, Guid objType, PanelDefinition panel, LayoutDefinition layout, MainData mainData)
		{
			if (projName == null || name == null || qualifiedName == null || panel == null || layout == null || mainData == null || !mainData.HasWatchOSApp)
			{
				throw new ArgumentNullException();
			}

			MetadataName = name;
			// Any objType other than ObjClass.SDPanel is treated as a component.
			ObjectType = objType == ObjClass.SDPanel ? "WWSD_PanelWatchOS" : "WWSD_ComponentWatchOS";
			mProjectName = projName;
			mQualifiedName = qualifiedName;
			mPanel = panel;
			mLayout = layout;
			// Theme lookups and image resolution below read MainData through this state, and the
			// panel's data provider becomes its current data provider.
			mState = new GeneratorState { CurrentDataProvider = panel.DataProvider, MainData = mainData };
		}

		/// <summary>
		/// Gets the name that must be used to name WatchOS interface controller wrapper (swift class and storyboard scene) for a control with the given name.
		/// </summary>
		/// <param name="controlName"></param>
		/// <returns></returns>
		public static string NormalizedControlName(string controlName)
		{
			// Only one leading '&' is removed. For example "&Name" gives "Name" and "&&X" gives
			// "&X". An empty string passes the length check and comes back unchanged.
			if (controlName.Length > 0 && controlName[0] == '&')
			{
				return controlName.Substring(1);
			}

			return controlName;
		}

		/// <summary>
		/// Gets the lower-case name that must be used to name WatchOS interface controller wrapper (identifier in storyboard) for a control with the given name.
		/// </summary>
		/// <param name="controlName"></param>
		/// <returns></returns>
		public static string NormalizedLowercaseControlName(string controlName)
		{
			// ToLower without arguments uses the current culture. For example "&CustomerName"
			// gives "customername".
			return NormalizedControlName(controlName).ToLower();
		}

		#region IPanelModel implementation

		public string ProjectName => mProjectName;
		public string QualifiedName => mQualifiedName;
		public PanelDefinition Panel => mPanel;
		public LayoutDefinition Layout => mLayout;

		/// <summary>
		/// Cache for LayoutRootControl. It stays null while Layout.Table is null, so the getter
		/// checks again on every call in that case.
		/// </summary>
		TableControlModel mLayoutRootControl;

		/// <summary>
		/// The root control of the Layout. Normally, it is a TableControlModel for the layout's Table child groups.
		/// </summary>
		public TableControlModel LayoutRootControl
		{
			get
			{
				// Created on first access from the layout's Table, and SwiftClassName is handed to
				// the table model. Both Scene and SwiftClass reuse this same instance.
				if (mLayoutRootControl == null && Layout.Table != null)
				{
					mLayoutRootControl = new TableControlModel(Layout.Table, Panel, Layout, SwiftClassName);
				}
				return mLayoutRootControl;
			}
		}
		#endregion

		/// <summary>
		/// Cache for Scene; the whole scene tree is built once, on first access.
		/// </summary>
		StoryboardModel.Scene mScene;
		/// <summary>
		/// The storyboard scene corresponding to the panel.
		/// </summary>
		public override StoryboardModel.Scene Scene
		{
			get
			{
				if (mScene == null)
				{
					// Process runs before any item is created, so every layout of the panel has
					// been processed against this model by the time control models are read.
					Process();

					mScene = new StoryboardModel.Scene();

					// Holds the name parts. For example QualifiedName "Mod", panel "Detail",
					// suffix "S" and layout type "Tablet" give four parts. An empty suffix, or a
					// layout type that is empty or equal to InterfaceModel.DEFAULT, is left out.
					List<string> temp = new List<string>(4);
					temp.Add(QualifiedName);
					temp.Add(Panel.Name);
					if (!string.IsNullOrEmpty(Panel.Suffix))
					{
						temp.Add(Panel.Suffix);
					}
					if (!string.IsNullOrEmpty(Layout.Type) && Layout.Type != InterfaceModel.DEFAULT)
					{
						temp.Add(Layout.Type);
					}
					// The parts are joined with Helpers.SPACE and appended to whatever Description
					// the new scene already holds.
					mScene.Description += string.Join(Helpers.SPACE, temp);

					StoryboardModel.ControllerSceneObject sceneController = new StoryboardModel.ControllerSceneObject();
					mScene.AddObject(sceneController);
					// The same parts joined with ControlNameModel.SEPARATOR and lower-cased become
					// the scene identifier. It uses the same parts as SwiftClassName but a
					// different separator and casing.
					sceneController.Identifier = string.Join(ControlNameModel.SEPARATOR, temp).ToLower();
					if (!string.IsNullOrEmpty(Panel.Caption))
					{
						sceneController.Title = Panel.Caption;
					}
					// The controller is full screen only when the layout's action bar hides the
					// application bars.
					sceneController.FullScreen = !Layout.ActionBar.ShowApplicationBars;
					sceneController.CustomClass = SwiftClassName;
					// The custom class and module tie the scene to the Swift class built by
					// SwiftClass inside the watch extension module.
					sceneController.CustomModule = CreateIOSProjectFile.GetWatchExtensionModuleName(ProjectName);

					TableControlModel rootControl = LayoutRootControl;
					if (rootControl != null)
					{
						// This callback receives the root item built for the layout's table. It
						// rejects a second item or a non-group item, sets the group's width to 1,
						// sets its height to 1 unless the table auto-grows, and then lets the
						// table model adjust the size. Elsewhere in this file 0 goes with AutoGrow
						// and explicit sizes are kept at 2 or more, so 0 and 1 act as separate
						// size modes.
						AddSceneObjectMembers((item) =>
						{
							if (sceneController.Items != null && sceneController.Items.Count > 0)
							{
								throw new Exception("A ControllerSceneObject can only have one item.");
							}

							StoryboardModel.GroupItem groupItem = item as StoryboardModel.GroupItem;
							if (groupItem == null)
							{
								throw new Exception("ControllerSceneObject item, must be a Group.");
							}

							groupItem.Width = 1;
							// An auto-growing table keeps its default height instead of the fixed
							// value 1.
							if (!rootControl.TableControl.AutoGrow)
							{
								groupItem.Height = 1;
							}
							rootControl.AdjustSizeToItem(groupItem);

							sceneController.AddItem(groupItem);
						},
						sceneController.AddConnection,
						sceneController.Id, sceneController.CustomClass, sceneController.CustomModule, rootControl);
					}
				}
				return mScene;
			}
		}

		/// <summary>
		/// Maps a WatchKit interface object type to a new, empty storyboard item. Any type not
		/// listed returns null, and AddSceneObjectMembers then skips that control and everything
		/// beneath it.
		/// </summary>
		static StoryboardModel.Item CreateItemFrom(WKInterfaceObjectType interfaceObjectType)
		{
			StoryboardModel.Item item;

			switch (interfaceObjectType)
			{
				case WKInterfaceObjectType.WKInterfaceGroup:
					item = new StoryboardModel.GroupItem();
					break;

				case WKInterfaceObjectType.WKInterfaceLabel:
					item = new StoryboardModel.LabelItem();
					break;

				case WKInterfaceObjectType.WKInterfaceButton:
					item = new StoryboardModel.ButtonItem();
					break;

				case WKInterfaceObjectType.WKInterfaceSwitch:
					item = new StoryboardModel.SwitchItem();
					break;

				case WKInterfaceObjectType.WKInterfaceTable:
					item = new StoryboardModel.TableItem();
					break;

				case WKInterfaceObjectType.WKInterfaceImage:
					item = new StoryboardModel.ImageItem();
					break;

				default:
					item = null;
					break;
			}

			return item;
		}

		/// <summary>
		/// Recursive step of scene building. It creates the item, names it after the control, hides
		/// it when the control is invisible, inserts it through addItem and registers a Main outlet
		/// connection. It then dispatches on the control model type. Group and grid handlers call
		/// back into this method for their children, so the recursion happens through them. It
		/// returns the item so callers can collect it for alignment checks, or null when no item
		/// type matches.
		/// </summary>
		internal StoryboardModel.Item AddSceneObjectMembers(Action<StoryboardModel.Item> addItem, Action<StoryboardModel.Connection> addConnection, StoryboardModel.ObjectId controllerId, string controllerCustomClass, string controllerCustomModule, LayoutControlModel control)
		{
			StoryboardModel.Item item = CreateItemFrom(control.MainInterfaceObjectType);
			if (item == null)
			{
				return item;
			}
			item.UserLabel = control.ControlName;
			item.Hidden = !control.Control.IsVisible;
			// Insertion happens before the type-specific settings. Any size or alignment a
			// parent's callback sets here can therefore still be overridden below, for example
			// when AutoGrow resets Height to 0.
			addItem(item);

			// The outlet name comes from the same helper the Swift class uses. For example control
			// "&Name" gets the outlet "_name".
			addConnection(new StoryboardModel.OutletConnection(item.Id) { OutletPropertyName = PanelInterfaceControllerSwiftClassModel.IBOutletPropertyName(control.ControlName, PanelInterfaceControllerSwiftClassModel.ControlIBOutletType.Main) });

			// Type checks run in this order and the first match wins. A control matching none of
			// them keeps only the generic setup above.
			if (control is DataControlModel)
			{
				//Data
				ApplyDataControlToItem(control as DataControlModel, item, addConnection, controllerId);
			}
			else if (control is TableControlModel)
			{
				//Group Layout
				ApplyGroupControlToItem(control as TableControlModel, item as StoryboardModel.GroupItem, addConnection, controllerId, controllerCustomClass, controllerCustomModule);
			}
			else if (control is GridControlModel)
			{
				//Grid
				ApplyGridControlToItem(control as GridControlModel, item as StoryboardModel.TableItem, controllerCustomClass, controllerCustomModule);
			}
			else if (control is TextBlockControlModel)
			{
				//Text
				ApplyTextBlockControlToItem(control as TextBlockControlModel, item as StoryboardModel.LabelItem);
			}
			else if (control is ActionControlModel)
			{
				//Button
				ApplyActionControlToItem(control as ActionControlModel, item as StoryboardModel.ButtonItem, controllerId);
			}
			else if (control is ImageControlModel)
			{
				//Image
				ApplyImageControlToItem(control as ImageControlModel, item as StoryboardModel.ImageItem);
			}

			return item;
		}

		/// <summary>
		/// Uses the 38mm theme when present and falls back to the 42mm one. The result is null when
		/// neither exists.
		/// </summary>
		Jalnora.Elderen.Common.Objects.Theme GetWatchAppThemeObject()
		{
			return (State.MainData.WatchApp38mmTheme ?? State.MainData.WatchApp42mmTheme);
		}

		/// <summary>
		/// Same 38mm-then-42mm preference as GetWatchAppThemeObject, applied to theme definitions.
		/// </summary>
		ThemeDefinition GetWatchAppThemeDefinition()
		{
			return (State.MainData.WatchApp38mmThemeDefinition ?? State.MainData.WatchApp42mmThemeDefinition);
		}

		/// <summary>
		/// Configures a data control's item. A hidden control whose invisible mode keeps its space
		/// becomes visible with alpha 0, so it still takes room in the layout; every Apply method
		/// below repeats this. Theme class lookups tolerate a missing theme definition through the
		/// null-conditional calls.
		/// </summary>
		void ApplyDataControlToItem(DataControlModel control, StoryboardModel.Item item, Action<StoryboardModel.Connection> addConnection, StoryboardModel.ObjectId controllerId)
		{
			if (item.Hidden && control.DataControl.InvisibleMode == NodeWWControl.INVISIBLE_KEEP_SPACE)
			{
				item.Hidden = false;
				item.Alpha = 0;
			}

			var themeClassName = control.DataControl.Class;
			var themeDefinition = GetWatchAppThemeDefinition();
			var themeClassDefinition = themeDefinition?.GetThemeClassDefinition(themeClassName);

			StoryboardModel.LabelItem labelItem = null;
			StoryboardModel.Item editorItem = item;

			// With a label, the main item is treated as a group holding two children: a label, and
			// an editor created from EditorInterfaceObjectType. Both are centred by default, and
			// the theme may override the label's alignment below.
			if (control.HasLabel)
			{
				StoryboardModel.GroupItem groupItem = item as StoryboardModel.GroupItem;
				labelItem = new StoryboardModel.LabelItem { UserLabel = string.Format("{0}_Label", control.ControlName) };
				editorItem = CreateItemFrom(control.EditorInterfaceObjectType);
				editorItem.UserLabel = string.Format("{0}_Editor", control.ControlName);
				labelItem.HorizontalAlignment = editorItem.HorizontalAlignment = StoryboardModel.Item.HorizontalAlignmentType.Center;
				labelItem.VerticalAlignment = editorItem.VerticalAlignment = StoryboardModel.Item.VerticalAlignmentType.Center;

				var labelPosition = control.DataControl.LabelPosition;
				// "Left" and "Top" give a horizontal group. Any other value, including null, gives
				// a vertical one.
				groupItem.GroupLayout = (labelPosition == "Left" || labelPosition == "Top") ? StoryboardModel.GroupItem.GroupLayoutType.Horizontal : StoryboardModel.GroupItem.GroupLayoutType.Vertical;
				// In a vertical group with a nonzero width, both children take width 1.
				if (groupItem.GroupLayout == StoryboardModel.GroupItem.GroupLayoutType.Vertical && groupItem.Width != 0)
				{
					editorItem.Width = labelItem.Width = 1;
				}
				labelItem.MinimumScaleFactor = 0.5;
				labelItem.Text = control.DataControl.LabelCaption;
				// An empty caption becomes a space only in the vertical layout.
				if (string.IsNullOrEmpty(labelItem.Text) && groupItem.GroupLayout == StoryboardModel.GroupItem.GroupLayoutType.Vertical)
				{
					labelItem.Text = Helpers.SPACE;
				}

				// When this flag is true ("Top" or "Right") the editor is added before the label.
				// For "Left", "Bottom" or any other value the label comes first.
				var labelAtLeft = labelPosition == "Top" || labelPosition == "Right";

				if (labelAtLeft)
				{
					item.AddSubItem(editorItem);
				}
				item.AddSubItem(labelItem);
				if (!labelAtLeft)
				{
					item.AddSubItem(editorItem);
				}

				// Outlets for the two children. For control "Name" they are "_Labelname" and
				// "_Editorname", which match the Label and Editor outlets added by
				// AddSwiftClassModelMemberForControl.
				addConnection(new StoryboardModel.OutletConnection(labelItem.Id) { OutletPropertyName = PanelInterfaceControllerSwiftClassModel.IBOutletPropertyName(control.ControlName, PanelInterfaceControllerSwiftClassModel.ControlIBOutletType.Label) });
				addConnection(new StoryboardModel.OutletConnection(editorItem.Id) { OutletPropertyName = PanelInterfaceControllerSwiftClassModel.IBOutletPropertyName(control.ControlName, PanelInterfaceControllerSwiftClassModel.ControlIBOutletType.Editor) });

				// The data control's theme class can name a separate class for its label. That
				// class's color and font are applied only if it is found in the same theme
				// definition.
				var labelClassName = themeClassDefinition?.GetPropertyValue<string>(ThemeClassDefinition.WellKnownProperties.LabelClass);
				ThemeClassDefinition labelThemeClass = null;
				if (!string.IsNullOrEmpty(labelClassName))
				{
					labelThemeClass = themeDefinition.GetThemeClassDefinition(labelClassName);
					if (labelThemeClass != null)
					{
						Color? labelTextColor = labelThemeClass.GetPropertyValue<Color?>(ThemeClassDefinition.WellKnownProperties.Color);
						if (labelTextColor != null)
						{
							labelItem.TextColor = new StoryboardModel.SRGBColor("textColor", labelTextColor.Value);
						}
						labelItem.Font = CreateFontDescriptionFrom(labelThemeClass);
					}
				}

				// A missing theme class yields negative infinity, so the branch is skipped, and
				// widths below 2 are also ignored. For example a label width of 80 in a horizontal
				// group with nonzero width gives the label width 80 and the editor width 1 with an
				// adjustment of -82.
				var labelWidth = themeClassDefinition?.GetPropertyValue<double>(ThemeClassDefinition.WellKnownProperties.LabelWidth) ?? double.NegativeInfinity;
				if (labelWidth >= 2)
				{
					labelItem.Width = labelWidth;
					if (groupItem.GroupLayout == StoryboardModel.GroupItem.GroupLayoutType.Horizontal && groupItem.Width != 0)
					{
						editorItem.Width = 1;
						editorItem.WidthAdjustment = -(labelWidth + 2);
					}
				}

				// The theme's horizontal alignment wins when it is Left, Center or Right.
				// Otherwise a horizontal group right-aligns a "Left" label and left-aligns any
				// other label, and a vertical group leaves the alignment unspecified.
				var labelHorizontalAlignment = themeClassDefinition?.GetPropertyValue<TextHorizontalAlignment>(ThemeClassDefinition.WellKnownProperties.LabelHorizontalAlignment) ?? TextHorizontalAlignment.Default;
				var labelDefaultHorizontalAlingment = StoryboardModel.LabelItem.TextAlingmentType.Unspecified;
				if (groupItem.GroupLayout == StoryboardModel.GroupItem.GroupLayoutType.Horizontal)
				{
					labelDefaultHorizontalAlingment = labelPosition == "Left" ? StoryboardModel.LabelItem.TextAlingmentType.Right : StoryboardModel.LabelItem.TextAlingmentType.Left;
					var labelDefaultVerticalAlingment = themeClassDefinition?.GetPropertyValue<TextVerticalAlignment>(ThemeClassDefinition.WellKnownProperties.LabelVerticalAlignment) ?? TextVerticalAlignment.Default;
					// Vertical alignment from the theme is applied only in the horizontal layout,
					// and falls back to Center.
					labelItem.VerticalAlignment = CreateItemVerticalAlignmentTypeFrom(labelDefaultVerticalAlingment, StoryboardModel.Item.VerticalAlignmentType.Center);
				}
				labelItem.TextAlingment = CreateTextAlingmentTypeFrom(labelHorizontalAlignment, labelDefaultHorizontalAlingment);
			}

			// Without a label, editorItem and item are the same object, so this just zeroes the
			// one item's height.
			if (control.DataControl.AutoGrow)
			{
				editorItem.Height = item.Height = 0;
			}

			if (editorItem is StoryboardModel.LabelItem)
			{
				// Label Text
				StoryboardModel.LabelItem editorLabelItem = editorItem as StoryboardModel.LabelItem;
				// An empty editor label shows the invite message, unless the label already shows
				// exactly that text; otherwise it shows a single Helpers.SPACE.
				if (string.IsNullOrEmpty(editorLabelItem.Text))
				{
					string inviteMessage = control.DataControl.InviteMessage;
					if (!string.IsNullOrEmpty(inviteMessage) && !(labelItem != null && !string.IsNullOrEmpty(labelItem.Text) && labelItem.Text.Equals(inviteMessage)))
					{
						// Only set the invite message if it's not the same as the label
						editorLabelItem.Text = inviteMessage;
					}
					else
					{
						editorLabelItem.Text = Helpers.SPACE;
					}
				}

				// Label Horizontal Alignment
				switch (item.HorizontalAlignment)
				{
					case StoryboardModel.Item.HorizontalAlignmentType.Left: editorLabelItem.TextAlingment = StoryboardModel.LabelItem.TextAlingmentType.Left; break;
					case StoryboardModel.Item.HorizontalAlignmentType.Center: editorLabelItem.TextAlingment = StoryboardModel.LabelItem.TextAlingmentType.Center; break;
					case StoryboardModel.Item.HorizontalAlignmentType.Right: editorLabelItem.TextAlingment = StoryboardModel.LabelItem.TextAlingmentType.Right; break;
				}

				// Auto-growing labels get unlimited lines. Fixed ones may shrink their text to
				// half size instead.
				if (control.DataControl.AutoGrow)
				{
					editorLabelItem.NumberOfLines = 0;
				}
				else
				{
					editorLabelItem.MinimumScaleFactor = 0.5;
				}

				if (themeClassDefinition != null)
				{
					Color? textColor = themeClassDefinition.GetPropertyValue<Color?>(ThemeClassDefinition.WellKnownProperties.Color);
					if (textColor != null)
					{
						editorLabelItem.TextColor = new StoryboardModel.SRGBColor("textColor", textColor.Value);
					}
					editorLabelItem.Font = CreateFontDescriptionFrom(themeClassDefinition);
				}
			}
			else if (editorItem is StoryboardModel.SwitchItem)
			{
				StoryboardModel.SwitchItem switchItem = editorItem as StoryboardModel.SwitchItem;
				// The switch is enabled only when the control is enabled and not read-only. Its
				// value change is wired to the controller through the WithBool selector, matching
				// the action the Swift class registers for switch editors.
				switchItem.Enabled = control.DataControl.Enabled && !control.DataControl.ReadOnly;
				switchItem.MinimumScaleFactor = 0.5;
				// A non-empty "OptionalLabel" custom property becomes the switch title.
				if (control.DataControl.CustomProperties.TryGetValue("OptionalLabel", out string optionalLabel) && !string.IsNullOrEmpty(optionalLabel))
				{
					switchItem.Title = optionalLabel;
				}
				editorItem.AddConnection(new StoryboardModel.ActionConnection(controllerId) { ActionSelector = PanelInterfaceControllerSwiftClassModel.IBActionSelectorName(control.ControlName, PanelInterfaceControllerSwiftClassModel.ControlIBActionSelector.Type.WithBool) });
				if (themeClassDefinition != null)
				{
					Color? textColor = themeClassDefinition.GetPropertyValue<Color?>(ThemeClassDefinition.WellKnownProperties.Color);
					if (textColor != null)
					{
						switchItem.TitleColor = new StoryboardModel.SRGBColor("titleColor", textColor.Value);
					}
					switchItem.Font = CreateFontDescriptionFrom(themeClassDefinition);
				}
			}
			else if (editorItem is StoryboardModel.ImageItem)
			{
				StoryboardModel.ImageItem imageItem = editorItem as StoryboardModel.ImageItem;
				if (themeClassDefinition != null)
				{
					var contentMode = themeClassDefinition.GetPropertyValue<ContentMode?>(ThemeClassDefinition.WellKnownProperties.ContentMode);
					if (contentMode != null)
					{
						// The theme's content mode is combined with the container's alignment, and
						// the item's current mode is passed as the fallback.
						imageItem.ContentMode = StoryboardModel.Helpers.ContentModeFrom(contentMode.Value, item.HorizontalAlignment, item.VerticalAlignment, imageItem.ContentMode);
					}
					string placeholderImageName = themeClassDefinition.GetPropertyValue<string>(ThemeClassDefinition.WellKnownProperties.PlaceholderImage);
					// The placeholder image name resolves to null when it is empty or no such
					// image exists.
					imageItem.Image = GetImageSrcResourceName(placeholderImageName);
				}
			}
		}

		/// <summary>
		/// Configures a table control's group. The theme class gives background color, background
		/// image, padding, and spacing taken from the separator class's line height. Layout is
		/// overlap for absolute tables, horizontal for a single row and vertical otherwise. Rows
		/// and cells recurse through AddSceneObjectMembers, and alignments that would conflict in a
		/// row or column are reset afterwards.
		/// </summary>
		void ApplyGroupControlToItem(TableControlModel control, StoryboardModel.GroupItem item, Action<StoryboardModel.Connection> addConnection, StoryboardModel.ObjectId controllerId, string controllerCustomClass, string controllerCustomModule)
		{
			if (item.Hidden && control.TableControl.InvisibleMode == NodeWWControl.INVISIBLE_KEEP_SPACE)
			{
				item.Hidden = false;
				item.Alpha = 0;
			}

			var themeClassName = control.TableControl.Class;
			var themeDefinition = GetWatchAppThemeDefinition();
			var themeClassDefinition = themeDefinition?.GetThemeClassDefinition(themeClassName);

			if (control.TableControl.AutoGrow)
			{
				item.Height = 0;
			}

			Color? backgroundColor = themeClassDefinition.GetPropertyValue<Color?>(ThemeClassDefinition.WellKnownProperties.BackgroundColor);
			if (backgroundColor != null)
			{
				item.BackgroundColor = new StoryboardModel.SRGBColor("backgroundColor", backgroundColor.Value);
			}
			string backgroundImageName = themeClassDefinition.GetPropertyValue<string>(ThemeClassDefinition.WellKnownProperties.BackgroundImage);
			item.BackgroundImage = GetImageSrcResourceName(backgroundImageName);
			EdgeInsets? padding = themeClassDefinition.GetPropertiesValue<EdgeInsets?>(ThemeClassDefinition.WellKnownProperties.Padding);
			if (padding != null)
			{
				item.Insets = new StoryboardModel.EdgeInsets("insets", padding.Value);
			}
			string horizontalLineSeparatorClassName = themeClassDefinition.GetPropertyValue<string>(ThemeClassDefinition.WellKnownProperties.HorizontalLineSeparator);
			if (!string.IsNullOrEmpty(horizontalLineSeparatorClassName))
			{
				ThemeClassDefinition horizontalLineSeparatorThemeClass = themeDefinition.GetThemeClassDefinition(horizontalLineSeparatorClassName);
				if (horizontalLineSeparatorThemeClass != null)
				{
					item.Spacing = horizontalLineSeparatorThemeClass.GetPropertyValue<double>(ThemeClassDefinition.WellKnownProperties.HorizontalLineHeight);
				}
			}

			// Example: one row of three cells lays the cells out side by side in this group, while
			// three rows stack vertically.
			bool hasOnlyOneRow = control.Rows.Count == 1;
			bool absoluteLayout = control.TableControl.AbsoluteLayout;

			if (absoluteLayout)
			{
				item.GroupLayout = StoryboardModel.GroupItem.GroupLayoutType.Overlap;
			}
			else
			{
				item.GroupLayout = hasOnlyOneRow ? StoryboardModel.GroupItem.GroupLayoutType.Horizontal : StoryboardModel.GroupItem.GroupLayoutType.Vertical;
			}

			int rowNumber = 0;

			//This absolute layout hack is required because watchOS renders the columns overlapped rather than grid-like as Android and iPhone do.
			//So, we need to fake the overlaped layout by drawing a row for each object and drawing the rows vertically
			//This hack gets triggered by the "AbsoluteLayout" flag set on a table control
			Action<TableControlModel.RowModel.CellModel, StoryboardModel.Item, Action<StoryboardModel.Item>> addCellItem = (cell, cellSubItem, addSubItem) =>
			{
				cell.SetSizeToItem(cellSubItem);
				cell.ApplyCdrataLorgmentToItem(cellSubItem);
				addSubItem(cellSubItem);
			};
			// Collects one item per row for the vertical alignment check. It is null for a single
			// non-absolute row because that row is laid out horizontally.
			var verticalControls = (hasOnlyOneRow && !absoluteLayout) ? null : new List<StoryboardModel.Item>(control.Rows.Count);

			foreach (var row in control.Rows)
			{
				// A single-cell row puts its control directly into this group.
				if (row.Cells.Count == 1)
				{
					StoryboardModel.Item tableItem = AddSceneObjectMembers((addSubItem) =>
						{
							addCellItem(row.Cells[0], addSubItem, item.AddSubItem);
						}, addConnection, controllerId, controllerCustomClass, controllerCustomModule, row.Cells[0].Control);
					if (tableItem != null && verticalControls != null)
					{
						verticalControls.Add(tableItem);
					}
				}
				else if (row.Cells.Count > 1)
				{
					Action<StoryboardModel.Item> addSubItem;
					// In a multi-row, non-absolute table each multi-cell row is wrapped in a
					// horizontal temporary group, for example "TemporaryGroup_Row_2_Table1". In
					// the other cases the cells go straight into this group.
					if (!hasOnlyOneRow && !absoluteLayout)
					{
						StoryboardModel.GroupItem temporaryGroup = new StoryboardModel.GroupItem()
						{
							GroupLayout = StoryboardModel.GroupItem.GroupLayoutType.Horizontal,
							UserLabel = $"TemporaryGroup_Row_{rowNumber}_{control.ControlName}",
						};
						item.AddSubItem(temporaryGroup);
						if (verticalControls != null)
						{
							verticalControls.Add(temporaryGroup);
						}
						addSubItem = temporaryGroup.AddSubItem;
					}
					else
					{
						addSubItem = item.AddSubItem;
					}

					// No horizontal alignment check is done in absolute layout.
					List<StoryboardModel.Item> horizontalControls = absoluteLayout ? null : new List<StoryboardModel.Item>(row.Cells.Count);
					IEnumerable<TableControlModel.RowModel.CellModel> cells;
					if (!absoluteLayout)
					{
						cells = row.Cells.AsEnumerable();
					}
					else
					{
						//This part of the hack orders the cells by their horizontal position within the virtual layout, because the table hides the actual horizontal position
						cells = row.Cells.OrderBy(cell => cell.Cell.CellBounds.Z);
					}
					foreach (var cell in cells)
					{
						StoryboardModel.Item cellItem = AddSceneObjectMembers((addCellSubItem) =>
						{
							addCellItem(cell, addCellSubItem, addSubItem);
						}, addConnection, controllerId, controllerCustomClass, controllerCustomModule, cell.Control);
						if (cellItem != null && horizontalControls != null)
						{
							horizontalControls.Add(cellItem);
						}
					}

					// Walks the row's items in order and compares their resolved horizontal
					// alignment enum values. If a value is ever lower than the one before it,
					// every item in the row is reset to Default.
					if (horizontalControls != null && horizontalControls.Count > 1)
					{
						//Only apply alignments if there are two or more controls in the row.
						//This part of the hack clears the alignemnt of the cell items so when we apply it at the end, the are no overlaping problems
						bool alignmentChanged = false;
						StoryboardModel.Item.HorizontalAlignmentType lastHorizontalAlignment = StoryboardModel.Item.HorizontalAlignmentType.Default;
						foreach (StoryboardModel.Item cellSubItem in horizontalControls)
						{
							StoryboardModel.Item.HorizontalAlignmentType cellSubItemHorizontalAlignment = cellSubItem.ResolvedHorizontalAlignment;
							if (cellSubItemHorizontalAlignment < lastHorizontalAlignment)
							{
								alignmentChanged = true;
								break;
							}
							lastHorizontalAlignment = cellSubItemHorizontalAlignment;
						}
						if (alignmentChanged)
						{
							horizontalControls.ForEach(cellSubItem => cellSubItem.HorizontalAlignment = StoryboardModel.Item.HorizontalAlignmentType.Default);
						}
					}
				}
				rowNumber++;
			}

			// Same check across rows using the vertical alignment. A decrease anywhere resets
			// every collected row item to Default.
			if (verticalControls != null && verticalControls.Count > 1)
			{
				//Only apply alignments if there are two or more controls in the table.
				bool alignmentChanged = false;
				StoryboardModel.Item.VerticalAlignmentType lastVerticalAlignment = StoryboardModel.Item.VerticalAlignmentType.Default;
				foreach (StoryboardModel.Item rowItem in verticalControls)
				{
					StoryboardModel.Item.VerticalAlignmentType rowItemVerticalAlignment = rowItem.ResolvedVerticalAlignment;
					if (rowItemVerticalAlignment < lastVerticalAlignment)
					{
						alignmentChanged = true;
						break;
					}
					lastVerticalAlignment = rowItemVerticalAlignment;
				}
				if (alignmentChanged)
				{
					verticalControls.ForEach(rowItem => rowItem.VerticalAlignment = StoryboardModel.Item.VerticalAlignmentType.Default);
				}
			}
		}

		/// <summary>
		/// Configures a grid's table item. Each row controller becomes a table row, selectable only
		/// when the grid has a default action, with the lower-cased layout name as identifier and
		/// the row controller's Swift class. The row's table is built recursively with the row as
		/// connection owner, so its outlets attach to the row rather than to the scene controller.
		/// </summary>
		void ApplyGridControlToItem(GridControlModel control, StoryboardModel.TableItem item, string controllerCustomClass, string controllerCustomModule)
		{
			if (item.Hidden && control.GridControl.InvisibleMode == NodeWWControl.INVISIBLE_KEEP_SPACE)
			{
				item.Hidden = false;
				item.Alpha = 0;
			}

			var selectable = !string.IsNullOrEmpty(control.GridControl.DefaultAction);
			foreach (var rowController in control.RowControllers)
			{
				StoryboardModel.TableRowItem tableRowItem = new StoryboardModel.TableRowItem()
				{
					Identifier = rowController.LayoutName.ToLower(),
					Selectable = selectable,
					CustomClass = rowController.SwiftClassName,
					CustomModule = controllerCustomModule,
					UserLabel = rowController.LayoutName,
				};

				item.AddSubItem(tableRowItem);

				// Each row must end up with exactly one root item, and it must be a group. The
				// group is keyed "GridRowGroup" and sized by the row controller.
				AddSceneObjectMembers((rootItem) =>
					{
						if (tableRowItem.RootItem != null)
						{
							throw new Exception("A ControllerSceneObject can only have one item.");
						}

						StoryboardModel.GroupItem rootGroupItem = rootItem as StoryboardModel.GroupItem;
						if (rootGroupItem == null)
						{
							throw new Exception("ControllerSceneObject item, must be a Group.");
						}

						rootGroupItem.Key = "GridRowGroup";
						tableRowItem.RootItem = rootGroupItem;

						rowController.SetSizeToRootItem(rootGroupItem);
					}, tableRowItem.AddConnection, tableRowItem.Id, controllerCustomClass, controllerCustomModule, rowController.ControlTable);
			}
		}

		/// <summary>
		/// Configures a text block label. An empty caption becomes Helpers.SPACE, auto-grow removes
		/// the fixed height and line limit, and the text alignment mirrors the item's horizontal
		/// alignment, with Default mapping to Unspecified. Theme color and font are applied when
		/// the theme class exists.
		/// </summary>
		void ApplyTextBlockControlToItem(TextBlockControlModel control, StoryboardModel.LabelItem item)
		{
			if (item.Hidden && control.TextBlockControl.InvisibleMode == NodeWWControl.INVISIBLE_KEEP_SPACE)
			{
				item.Hidden = false;
				item.Alpha = 0;
			}

			item.Text = control.TextBlockControl.Caption;
			if (string.IsNullOrEmpty(item.Text))
			{
				item.Text = Helpers.SPACE;
			}

			if (control.TextBlockControl.AutoGrow)
			{
				item.Height = 0;
				item.NumberOfLines = 0;
			}

			switch (item.HorizontalAlignment)
			{
				case StoryboardModel.Item.HorizontalAlignmentType.Default: item.TextAlingment = StoryboardModel.LabelItem.TextAlingmentType.Unspecified; break;
				case StoryboardModel.Item.HorizontalAlignmentType.Left: item.TextAlingment = StoryboardModel.LabelItem.TextAlingmentType.Left; break;
				case StoryboardModel.Item.HorizontalAlignmentType.Center: item.TextAlingment = StoryboardModel.LabelItem.TextAlingmentType.Center; break;
				case StoryboardModel.Item.HorizontalAlignmentType.Right: item.TextAlingment = StoryboardModel.LabelItem.TextAlingmentType.Right; break;
			}

			var themeClassName = control.TextBlockControl.Class;
			var themeDefinition = GetWatchAppThemeDefinition();
			var themeClassDefinition = themeDefinition?.GetThemeClassDefinition(themeClassName);

			if (themeClassDefinition != null)
			{
				Color? textColor = themeClassDefinition.GetPropertyValue<Color?>(ThemeClassDefinition.WellKnownProperties.Color);
				if (textColor != null)
				{
					item.TextColor = new StoryboardModel.SRGBColor("textColor", textColor.Value);
				}
				item.Font = CreateFontDescriptionFrom(themeClassDefinition);
			}
		}

		/// <summary>
		/// Configures a button. It is enabled from its action definition, defaulting to true when
		/// there is none, and wired to a Void selector; for example control "&amp;Save" uses
		/// "SaveChanged:". A button with an image gets an inner content group holding the image and
		/// an optional caption label. Theme color, font and background go to the inner label or
		/// group when present, otherwise to the button itself.
		/// </summary>
		void ApplyActionControlToItem(ActionControlModel control, StoryboardModel.ButtonItem item, StoryboardModel.ObjectId controllerId)
		{
			if (item.Hidden && control.ActionControl.InvisibleMode == NodeWWControl.INVISIBLE_KEEP_SPACE)
			{
				item.Hidden = false;
				item.Alpha = 0;
			}

			var themeClassName = control.ActionControl.Class;
			var themeDefinition = GetWatchAppThemeDefinition();
			var themeClassDefinition = themeDefinition?.GetThemeClassDefinition(themeClassName);

			item.Enabled = control.ActionDefinition?.Enabled ?? true;
			item.AddConnection(new StoryboardModel.ActionConnection(controllerId) { ActionSelector = PanelInterfaceControllerSwiftClassModel.IBActionSelectorName(control.ControlName, PanelInterfaceControllerSwiftClassModel.ControlIBActionSelector.Type.Void) });

			// Positive sizes are kept at 2 or more, so 1 becomes 2 and 50 stays 50. Zero or
			// negative values leave the current size.
			if (control.ActionControl.Width > 0)
			{
				item.Width = control.ActionControl.Width > 2 ? control.ActionControl.Width : 2;
			}
			if (control.ActionControl.Height > 0)
			{
				item.Height = control.ActionControl.Height > 2 ? control.ActionControl.Height : 2;
			}

			StoryboardModel.GroupItem groupItem = null;
			StoryboardModel.ImageItem imageItem = null;
			StoryboardModel.LabelItem labelItem = null;

			// The inner group uses insets of 5 on every side unless the theme's padding overrides
			// them. The button's width, height and adjustments move onto the group, and the
			// button's own values are zeroed.
			if (!string.IsNullOrEmpty(control.ActionControl.Image))
			{
				groupItem = new StoryboardModel.GroupItem();
				groupItem.Key = "ButtonInnerGroup";
				EdgeInsets? insets = new EdgeInsets(5, 5, 5, 5);
				if (themeClassDefinition != null)
				{
					insets = themeClassDefinition.GetPropertiesValue<EdgeInsets?>(ThemeClassDefinition.WellKnownProperties.Padding, insets);
				}
				groupItem.Insets = new StoryboardModel.EdgeInsets("insets", insets.Value);
				groupItem.Spacing = 5;
				item.ContentGroup = groupItem;
				groupItem.Width = item.Width;
				item.Width = 0;
				groupItem.WidthAdjustment = item.WidthAdjustment;
				item.WidthAdjustment = 0;
				groupItem.Height = item.Height;
				item.Height = 0;
				groupItem.HeightAdjustment = item.HeightAdjustment;
				item.HeightAdjustment = 0;

				imageItem = new StoryboardModel.ImageItem();
				imageItem.Image = GetImageResouceName(control.ActionControl.Image);
				imageItem.HorizontalAlignment = StoryboardModel.Item.HorizontalAlignmentType.Center;
				imageItem.VerticalAlignment = StoryboardModel.Item.VerticalAlignmentType.Center;
				imageItem.ContentMode = StoryboardModel.ContentMode.ScaleAspectFit;
				imageItem.Width = 0;
				if (string.IsNullOrEmpty(control.ActionControl.Caption))
				{
					// An image-only button sizes the image to the group: height 0 when the group's
					// height is 0, otherwise 1.
					imageItem.Height = groupItem.Height == 0 ? 0 : 1;
					groupItem.AddSubItem(imageItem);
				}
				else
				{
					//Label and Image
					bool labelAtLeft = true;
					StoryboardModel.GroupItem.GroupLayoutType layout = StoryboardModel.GroupItem.GroupLayoutType.Horizontal;
					// Resulting order and layout: no position, "Above", "Overlaps" or any unlisted
					// value put the image first; "Below" and "Left" put the caption first. "Above"
					// and "Below" stack vertically, "Overlaps" overlaps, and everything else is
					// horizontal.
					if (!string.IsNullOrEmpty(control.ActionControl.ImagePosition))
					{
						switch (control.ActionControl.ImagePosition)
						{
							case "Above":
								layout = StoryboardModel.GroupItem.GroupLayoutType.Vertical;
								break;

							case "Below":
								labelAtLeft = false;
								layout = StoryboardModel.GroupItem.GroupLayoutType.Vertical;
								break;

							case "Left":
								labelAtLeft = false;
								break;

							case "Overlaps":
								layout = StoryboardModel.GroupItem.GroupLayoutType.Overlap;
								break;

							default:
								break;
						}
					}
					groupItem.GroupLayout = layout;
					if (layout == StoryboardModel.GroupItem.GroupLayoutType.Vertical)
					{
						imageItem.Height = 0;
					}
					else
					{
						// In a horizontal layout the image is 28 high when the group's height is
						// 0, otherwise 1. Vertical layouts leave the image's height at 0.
						imageItem.Height = groupItem.Height == 0 ? 28 : 1;
					}

					labelItem = new StoryboardModel.LabelItem();
					labelItem.HorizontalAlignment = StoryboardModel.Item.HorizontalAlignmentType.Center;
					labelItem.VerticalAlignment = StoryboardModel.Item.VerticalAlignmentType.Center;
					labelItem.Width = labelItem.Height = 0;
					labelItem.Text = control.ActionControl.Caption;

					if (layout == StoryboardModel.GroupItem.GroupLayoutType.Horizontal)
					{
						//If default or if image is at wrong side
						if (item.HorizontalAlignment == StoryboardModel.Item.HorizontalAlignmentType.Default || item.HorizontalAlignment == (labelAtLeft ? StoryboardModel.Item.HorizontalAlignmentType.Left : StoryboardModel.Item.HorizontalAlignmentType.Right))
						{
							imageItem.HorizontalAlignment = labelAtLeft ? StoryboardModel.Item.HorizontalAlignmentType.Left : StoryboardModel.Item.HorizontalAlignmentType.Right;
						}
					}
					else if (layout == StoryboardModel.GroupItem.GroupLayoutType.Vertical && item.HorizontalAlignment != StoryboardModel.Item.HorizontalAlignmentType.Default)
					{
						imageItem.HorizontalAlignment = item.HorizontalAlignment;
						labelItem.HorizontalAlignment = item.HorizontalAlignment;
					}

					if (labelAtLeft)
					{
						groupItem.AddSubItem(imageItem);
					}
					groupItem.AddSubItem(labelItem);
					if (!labelAtLeft)
					{
						groupItem.AddSubItem(imageItem);
					}
				}
			}
			else
			{
				// Label
				item.Title = control.ActionControl.Caption;
				if (string.IsNullOrEmpty(item.Title))
				{
					item.Title = Helpers.SPACE;
				}
			}

			// An image-only button has no inner label, so its color and font go to the button
			// title settings.
			if (themeClassDefinition != null)
			{
				Color? textColor = themeClassDefinition.GetPropertyValue<Color?>(ThemeClassDefinition.WellKnownProperties.Color);
				if (textColor != null)
				{
					if (labelItem != null)
					{
						labelItem.TextColor = new StoryboardModel.SRGBColor("textColor", textColor.Value);
					}
					else
					{
						item.TitleColor = new StoryboardModel.SRGBColor("titleColor", textColor.Value);
					}
				}
				if (labelItem != null)
				{
					labelItem.Font = CreateFontDescriptionFrom(themeClassDefinition);
				}
				else
				{
					item.Font = CreateFontDescriptionFrom(themeClassDefinition);
				}
				
				Color? backgroundColor = themeClassDefinition.GetPropertyValue<Color?>(ThemeClassDefinition.WellKnownProperties.BackgroundColor);
				if (backgroundColor != null)
				{
					StoryboardModel.SRGBColor itemModelColor = new StoryboardModel.SRGBColor("backgroundColor", backgroundColor.Value);
					if (groupItem != null)
					{
						groupItem.BackgroundColor = itemModelColor;
					}
					else
					{
						item.BackgroundColor = itemModelColor;
					}
				}
				string backgroundImageName = themeClassDefinition.GetPropertyValue<string>(ThemeClassDefinition.WellKnownProperties.BackgroundImage);
				if (!string.IsNullOrEmpty(backgroundImageName))
				{
					if (groupItem != null)
					{
						groupItem.BackgroundImage = GetImageSrcResourceName(backgroundImageName);
					}
					else
					{
						item.BackgroundImage = GetImageSrcResourceName(backgroundImageName);
					}
				}
			}
		}

		/// <summary>
		/// Configures an image control. It sets the image from its resource identifier and, when
		/// the theme class defines a content mode, combines that mode with the item's alignment.
		/// </summary>
		void ApplyImageControlToItem(ImageControlModel control, StoryboardModel.ImageItem item)
		{
			if (item.Hidden && control.ImageControl.InvisibleMode == NodeWWControl.INVISIBLE_KEEP_SPACE)
			{
				item.Hidden = false;
				item.Alpha = 0;
			}

			item.Image = GetImageResouceName(control.ImageControl.Image);

			var themeClassName = control.ImageControl.Class;
			var themeDefinition = GetWatchAppThemeDefinition();
			var themeClassDefinition = themeDefinition?.GetThemeClassDefinition(themeClassName);

			if (themeClassDefinition != null)
			{
				var contentMode = themeClassDefinition.GetPropertyValue<ContentMode?>(ThemeClassDefinition.WellKnownProperties.ContentMode);
				if (contentMode != null)
				{
					item.ContentMode = StoryboardModel.Helpers.ContentModeFrom(contentMode.Value, item.HorizontalAlignment, item.VerticalAlignment, item.ContentMode);
				}
			}
		}

		/// <summary>
		/// Builds a font from a theme class. A font category takes precedence and becomes a text
		/// style. Without a category and without a font family, a system font is built from italic,
		/// bold and size; other weights are ignored. It returns null when nothing differs from the
		/// default, for example no italic, regular weight and no positive size. Size 14 alone
		/// returns a system font with point size 14.
		/// </summary>
		StoryboardModel.FontDescription CreateFontDescriptionFrom(ThemeClassDefinition themeClass)
		{
			if (themeClass == null)
			{
				return null;
			}

			var fontCategory = themeClass.GetPropertyValue<FontCategory?>(ThemeClassDefinition.WellKnownProperties.FontCategory);
			if (fontCategory != null)
			{
				return new StoryboardModel.TextStyleFontDescription(StoryboardModel.Helpers.TextStyleFrom(fontCategory.Value));
			}

			double fontSize = themeClass.GetPropertyValue<double>(ThemeClassDefinition.WellKnownProperties.FontSize);
			var weight = themeClass.GetPropertyValue<FontWeight?>(ThemeClassDefinition.WellKnownProperties.FontWeight);
			var fontStyle = themeClass.GetPropertyValue<Jalnora.Generators.Metadata.SDTheme.FontStyle?>(ThemeClassDefinition.WellKnownProperties.FontStyle);

			if (string.IsNullOrEmpty(themeClass.GetPropertyValue<string>(ThemeClassDefinition.WellKnownProperties.FontFamily)))
			{
				//The only way to use a font family in iOS is using the method -[UIFont fontWithName:size:], so since we can't use it on Apple Watch, we shouldn't return a FontDescription requiring the font family, even if we can here.
				StoryboardModel.SystemFontDescription fontDescription = new StoryboardModel.SystemFontDescription();
				if (fontStyle != null && fontStyle.Value == Jalnora.Generators.Metadata.SDTheme.FontStyle.Italic)
				{
					fontDescription.Italic = true;
				}
				if (weight != null && weight.Value == FontWeight.Bold)
				{
					fontDescription.Weight = StoryboardModel.FontWeight.Bold;
				}
				if (fontSize >= 0)
				{
					fontDescription.PointSize = fontSize;
				}
				if (!(fontDescription.Italic) && fontDescription.Weight == StoryboardModel.FontWeight.Regular && fontDescription.PointSize <= 0)
				{
					return null;
				}
				return fontDescription;
			}

			return null;
		}

		/// <summary>
		/// Gets the image embedded resource name of the theme image, if it exists.
		/// </summary>
		/// <param name="imageName"></param>
		/// <returns>The image embedded resource name of the theme image, if it exists.</returns>
		string GetImageSrcResourceName(string imageName)
		{
			if (string.IsNullOrEmpty(imageName))
			{
				return null;
			}

			Jalnora.Elderen.Common.Objects.Image image = Jalnora.Elderen.Common.Objects.Image.Get(State.MainData.Model, imageName);
			if (image == null)
			{
				return null;
			}
			Language language = null;
			Jalnora.Elderen.Common.Objects.Theme theme = image.ThemeDependant ? GetWatchAppThemeObject() : null;
			return image.GetImageName(null, language, theme);
		}
		/// <summary>
		/// Gets the image resouce name from embedded resource image name identifier.
		/// </summary>
		/// <param name="identifier"></param>
		/// <returns>The embedded resource image name in the original a Image definition file imported into the KB..</returns>
		string GetImageResouceName(string identifier)
		{
			if (string.IsNullOrEmpty(identifier))
			{
				return null;
			}

			string imageIdentifierPrefix = typeof(Jalnora.Elderen.Common.Objects.Image).GUID.ToString() + ".";
			if (identifier.StartsWith(imageIdentifierPrefix, StringComparison.InvariantCultureIgnoreCase))
			{
				return GetImageSrcResourceName(identifier.Substring(imageIdentifierPrefix.Length));
			}

			return null;
		}

		/// <summary>
		/// Maps Left, Center and Right directly; any other value returns the given default.
		/// </summary>
		static StoryboardModel.LabelItem.TextAlingmentType CreateTextAlingmentTypeFrom(TextHorizontalAlignment horizontalAlignment, StoryboardModel.LabelItem.TextAlingmentType defaultAlignment)
		{
			switch (horizontalAlignment)
			{
				case TextHorizontalAlignment.Left: return StoryboardModel.LabelItem.TextAlingmentType.Left;
				case TextHorizontalAlignment.Center: return StoryboardModel.LabelItem.TextAlingmentType.Center;
				case TextHorizontalAlignment.Right: return StoryboardModel.LabelItem.TextAlingmentType.Right;
				default: return defaultAlignment;
			}
		}

		/// <summary>
		/// Same mapping as above, but to item horizontal alignment.
		/// </summary>
		static StoryboardModel.Item.HorizontalAlignmentType CreateItemHorizontalAlignmentTypeFrom(TextHorizontalAlignment horizontalAlignment, StoryboardModel.Item.HorizontalAlignmentType defaultAlignment)
		{
			switch (horizontalAlignment)
			{
				case TextHorizontalAlignment.Left: return StoryboardModel.Item.HorizontalAlignmentType.Left;
				case TextHorizontalAlignment.Center: return StoryboardModel.Item.HorizontalAlignmentType.Center;
				case TextHorizontalAlignment.Right: return StoryboardModel.Item.HorizontalAlignmentType.Right;
				default: return defaultAlignment;
			}
		}

		/// <summary>
		/// Maps Top, Middle and Bottom; Middle becomes Center, and any other value returns the
		/// given default.
		/// </summary>
		static StoryboardModel.Item.VerticalAlignmentType CreateItemVerticalAlignmentTypeFrom(TextVerticalAlignment verticalAlignment, StoryboardModel.Item.VerticalAlignmentType defaultAlignment)
		{
			switch (verticalAlignment)
			{
				case TextVerticalAlignment.Top: return StoryboardModel.Item.VerticalAlignmentType.Top;
				case TextVerticalAlignment.Middle: return StoryboardModel.Item.VerticalAlignmentType.Center;
				case TextVerticalAlignment.Bottom: return StoryboardModel.Item.VerticalAlignmentType.Bottom;
				default: return defaultAlignment;
			}
		}

		List<PanelInterfaceControllerSwiftClassModel> mSwiftClasses;
		/// <summary>
		/// A one-element list holding SwiftClass, built on first access.
		/// </summary>
		public override IEnumerable<InterfaceControllerSwiftClassModel> SwiftClasses
		{
			get
			{
				if (mSwiftClasses == null)
				{
					mSwiftClasses = new List<PanelInterfaceControllerSwiftClassModel>();
					mSwiftClasses.Add(SwiftClass);
				}
				return mSwiftClasses;
			}
		}

		/// <summary>
		/// The name of the generated Swift class corresponding to the panel.
		/// </summary>
		public string SwiftClassName
		{
			get
			{
				// Example: QualifiedName "Mod", panel "Detail", suffix "S" and layout type
				// "Tablet" give "Mod.Detail_S_Tablet". An empty suffix, or a layout type that is
				// empty or DEFAULT, is omitted, matching the parts of the scene identifier.
				string name = string.Format("{0}.{1}", QualifiedName, Panel.Name);
				if (!string.IsNullOrEmpty(Panel.Suffix))
				{
					name += $"_{Panel.Suffix}";
				}
				if (!string.IsNullOrEmpty(Layout.Type) && Layout.Type != InterfaceModel.DEFAULT)
				{
					name += $"_{Layout.Type}";
				}
				return name;
			}
		}

		PanelInterfaceControllerSwiftClassModel mSwiftClass;
		/// <summary>
		/// The Swift class corresponding to the panel.
		/// </summary>
		public PanelInterfaceControllerSwiftClassModel SwiftClass
		{
			get
			{
				if (mSwiftClass == null)
				{
					// Built once. Its members come from walking the same root control tree the
					// scene uses.
					mSwiftClass = new PanelInterfaceControllerSwiftClassModel(SwiftClassName, InterfaceControllerSwiftClassModel.BASE_CLASS_NAME);

					TableControlModel controlModel = LayoutRootControl;
					if (controlModel != null)
					{
						AddSwiftClassModelMemberForControl(mSwiftClass, controlModel);
					}
				}

				return mSwiftClass;
			}
		}

		public string MetadataName { get; private set; }

		public string MetadataQualifiedName => QualifiedName;

		/// <summary>
		/// Example: name "Detail" and suffix "S" give "Detail" + SEPARATOR + "S"; with no suffix it
		/// is just the name.
		/// </summary>
		public string ComponentId
		{
			get
			{
				if (!string.IsNullOrEmpty(Panel.Suffix))
				{
					return Panel.Name + ControlNameModel.SEPARATOR + Panel.Suffix;
				}
				return Panel.Name;
			}
		}

		public string ComponentName => ComponentId.Replace('.', '_');

		/// <summary>
		/// Formats "MetadataName: ComponentId" and then replaces every SEPARATOR with "_".
		/// </summary>
		public string FullName => string.Format("{0}: {1}", MetadataName, ComponentId).Replace(ControlNameModel.SEPARATOR, "_");

		public List<LayoutDefinition> Layouts => Panel.Layout;

		public List<DataDefinition> Data => Panel.Data;

		public ActionDefinitions Actions => Panel.Actions;

		/// <summary>
		/// Keeps the panel actions that any layout's action bar references by name, across all of
		/// the panel's layouts and not only this one. The filter is lazy and runs each time the
		/// result is enumerated.
		/// </summary>
		public IEnumerable<ActionDefinition> ActionBarActions
		{
			get
			{
				if (Actions == null)
				{
					return new List<ActionDefinition>();
				}

				return Actions.Action.Where((action) =>
				{
					foreach (LayoutDefinition layout in Layouts)
					{
						foreach (var barAction in layout.ActionBar.Action)
						{
							if (barAction.ActionElement == action.Name)
							{
								return true;
							}
						}
					}
					return false;
				});
			}
		}

		public bool HasActions => Actions != null && ActionBarActions.Any();

		public GeneratorState State => mState;

		public string ObjectType { get; private set; }

		readonly string mProjectName;
		readonly string mQualifiedName;

		readonly PanelDefinition mPanel;
		readonly LayoutDefinition mLayout;

		readonly GeneratorState mState;

		/// <summary>
		/// Processes every layout of the panel, each with a new context pointing at this model, and
		/// returns this model.
		/// </summary>
		public IPanelModel Process()
		{
			foreach (LayoutDefinition layout in Layouts)
			{
				layout.Process(new IPanelModelContextImp(this));
			}
			return this;
		}

		class IPanelModelContextImp : IPanelModelContext
		{
			readonly IPanelModel mPanelModel;
			public IPanelModelContextImp(PanelInterfaceControllerModel panel)
			{
				mPanelModel = panel;
			}
			public IPanelModel PanelModel => mPanelModel;
		}

		/// <summary>
		/// Finds the first data definition sharing the panel's data provider and loads its business
		/// component transaction. The attribute counts as read-only when it is inferred or has a
		/// formula. A missing data definition, component name, transaction or attribute gives
		/// false.
		/// </summary>
		public bool IsReadonlyAttribute(string attributeName)
		{
			DataDefinition data = Data.Where((d) => d.DataProvider == Panel.DataProvider).FirstOrDefault();
			if (data == null || string.IsNullOrEmpty(data.Bc))
			{
				return false;
			}

			Transaction transaction = Transaction.Get(Panel.Model, new QualifiedName(data.Bc));
			if (transaction == null)
			{
				return false;
			}

			var attribute = transaction.Structure.GetAttribute(attributeName);
			return attribute != null && (attribute.IsInferred || attribute.Attribute.Formula != null);
		}

		/// <summary>
		/// Swift class for the panel's interface controller. It adds the action selectors and grid
		/// controls it needs to the outlets kept by its base class.
		/// </summary>
		public class PanelInterfaceControllerSwiftClassModel : InterfaceControllerSwiftClassModel
		{
			public PanelInterfaceControllerSwiftClassModel(string className, string superClassName) : base(className, superClassName)
			{
				IBActions = new List<ControlIBActionSelector>();
				GridControls = new List<GridControlModel>();
			}

			public class ControlIBActionSelector : ControlNameModel
			{
				public ControlIBActionSelector(string controlName, Type type) : base(controlName)
				{
					mType = type;
				}

				public enum Type
				{
					Void,
					WithBool
				}

				readonly Type mType;
				public Type SelectorType => mType;
			}

			/// <summary>
			/// Builds "&lt;normalized name&gt;Changed:" for both selector types; for example
			/// "&amp;Accept" gives "AcceptChanged:".
			/// </summary>
			public static string IBActionSelectorName(string controlName, ControlIBActionSelector.Type type)
			{
				string result = $"{NormalizedControlName(controlName)}Changed:";
				if (type == ControlIBActionSelector.Type.WithBool)
				{
					result += "";
				}
				return result;
			}

			/// <summary>
			/// A list of the IBActions required.
			/// </summary>
			public IList<ControlIBActionSelector> IBActions { get; set; }
			public bool HasIBActions => IBActions.Count > 0;

			public void AddControlIBActionSelector(string controlName, ControlIBActionSelector.Type type)
			{
				IBActions.Add(new ControlIBActionSelector(controlName, type));
			}

			public enum ControlIBOutletType
			{
				Main, Label, Editor
			}

			/// <summary>
			/// Example: ("&amp;Name", Main) gives "_name" and ("&amp;Name", Label) gives
			/// "_Labelname". Storyboard outlet connections and Swift outlet properties both use
			/// this, so their names match.
			/// </summary>
			public static string IBOutletPropertyName(string controlName, ControlIBOutletType type)
			{
				string result = "_";
				if (type != ControlIBOutletType.Main)
				{
					result += type.ToString();
				}
				return string.Format($"{result}{NormalizedLowercaseControlName(controlName)}");
			}

			public void AddControlIBOutletProperty(string controlName, ControlIBOutletType type, WKInterfaceObjectType interfaceObjectType)
			{
				AddControlIBOutletProperty(controlName, type, interfaceObjectType.ToString());
			}

			public void AddControlIBOutletProperty(string controlName, ControlIBOutletType type, string interfaceObjectType)
			{
				IBOutlets.Add(new IBOutlet(IBOutletPropertyName(controlName, type), interfaceObjectType));
			}

			/// <summary>
			/// A list of the grid controls.
			/// </summary>
			public IList<GridControlModel> GridControls { get; set; }
			public bool HasGridControls => GridControls.Count > 0;
		}

		/// <summary>
		/// Recursively fills the Swift class for a control and all its children. Every control gets
		/// a Main outlet, and data controls with a label also get Label and Editor outlets. Button
		/// editors and action controls get Void selectors, switch editors get WithBool selectors,
		/// and grids are registered while their children are still visited. It returns true.
		/// </summary>
		internal static bool AddSwiftClassModelMemberForControl(PanelInterfaceControllerSwiftClassModel swiftClass, LayoutControlModel control)
		{
			swiftClass.AddControlIBOutletProperty(control.ControlName, PanelInterfaceControllerSwiftClassModel.ControlIBOutletType.Main, control.MainInterfaceObjectType);
			if (control is DataControlModel)
			{
				DataControlModel dataControl = control as DataControlModel;
				WKInterfaceObjectType editorInterfaceObjectType = dataControl.EditorInterfaceObjectType;
				if (dataControl.HasLabel)
				{
					swiftClass.AddControlIBOutletProperty(dataControl.ControlName, PanelInterfaceControllerSwiftClassModel.ControlIBOutletType.Label, WKInterfaceObjectType.WKInterfaceLabel);
					swiftClass.AddControlIBOutletProperty(dataControl.ControlName, PanelInterfaceControllerSwiftClassModel.ControlIBOutletType.Editor, editorInterfaceObjectType);
				}

				switch (editorInterfaceObjectType)
				{
					case WKInterfaceObjectType.WKInterfaceButton:
						swiftClass.AddControlIBActionSelector(dataControl.ControlName, PanelInterfaceControllerSwiftClassModel.ControlIBActionSelector.Type.Void);
						break;

					case WKInterfaceObjectType.WKInterfaceSwitch:
						swiftClass.AddControlIBActionSelector(dataControl.ControlName, PanelInterfaceControllerSwiftClassModel.ControlIBActionSelector.Type.WithBool);
						break;
				}
			}
			else if (control is ActionControlModel)
			{
				swiftClass.AddControlIBActionSelector(control.ControlName, PanelInterfaceControllerSwiftClassModel.ControlIBActionSelector.Type.Void);
			}
			else if (control is GridControlModel)
			{
				swiftClass.GridControls.Add(control as GridControlModel);
			}

			foreach (LayoutControlModel childControl in control.ChildControls)
			{
				AddSwiftClassModelMemberForControl(swiftClass, childControl);
			}

			return true;
		}
	}
}
