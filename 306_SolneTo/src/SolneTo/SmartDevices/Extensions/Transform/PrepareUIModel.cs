/*
 * Builds UI model entries for a panel or dashboard while its metadata tree is walked. At the root
 * the component is chosen and the variable and UI element managers are initialized for it; for any
 * other kind of root the visitor returns true at once. Later nodes are matched by kind: grid, tab
 * control, user control, action bar, action group, timer or layout. Each is registered through
 * UIModelHelpers together with the properties the generated model tracks. Each visited UI element
 * is stamped with the id of the most recent layout, so a layout must be visited before any UI
 * element.
 */
using System;
using Jalnora.Core;
using Jalnora.Generators;
using Jalnora.Generators.Extensions;
using Jalnora.Generators.Metadata.WWSD.Common;
using SolneTo.SmartDevices.Extensions.Transform.UIModel;
using Jalnora.Architecture.Common.Services;
using Jalnora.Architecture.UI.Framework.Services;

namespace SolneTo.SmartDevices.Extensions.Transform
{
	public class PrepareUIModel : MetadataVisitor
	{
		private PanelDefinition panel;
		private ComponentDefinition component;
		private DashboardDefinition dashboard;
		/// <summary>
		/// Set only when a LayoutDefinition node is visited; the action bar branch and the
		/// layout-id stamping at the end both read it.
		/// </summary>
		private LayoutDefinition layout;
		private UIModelElementsManager uiElementsManager = new UIModelElementsManager();
		private MetadataVariablesManager variablesManager = new MetadataVariablesManager();

		public override bool Visitor(string path, Type t, object o, out object oOut)
		{
			oOut = o;

			//initialize required metadata objects on ComponentDefinition node
			if (path == "/")
			{
				component = RootNode as ComponentDefinition;
				if (component is PanelDefinition)
				{
					panel = component as PanelDefinition;
					variablesManager.Initialize(panel);
					uiElementsManager.Initialize(panel);
				}
				else if (component is DashboardDefinition)
				{
					dashboard = component as DashboardDefinition;
					variablesManager.Initialize(dashboard);
					uiElementsManager.Initialize(dashboard);
				}
				else
				{
					return true;
				}
			}

			if (o is IUIGridElement)
			{
				IUIGridElement e = o as IUIGridElement;
				UIModelHelpers.RegisterGridItemsUIModel(panel, uiElementsManager, e, UIModelHelpers.UI_MODEL_GRID_BASE_CLASS);
			}
			else if (o is ATabElement)
			{
				ATabElement e = o as ATabElement;
				UIElementAndContext parentObj = new UIElementAndContext(e, null);
				UIModelHelpers.RegisterUIModel(panel, uiElementsManager, parentObj); //ui model data

				//TabControl
				UIModelHelpers.RegisterUIModelProperty(panel, e.ControlName, "activePage", parentObj);
				// Pages are numbered in the order they are listed, so a tab control with three
				// pages gives them Order 0, 1 and 2. Each page also records the tab control's name
				// as its container.
				int order = 0;
				foreach (TabPageDefinition tabPage in e.Item)
				{
					tabPage.Order = order++;
					tabPage.ContainerName = e.ControlName;
					UIElementAndContext childObj = new UIElementAndContext(tabPage, null);
					UIModelHelpers.RegisterUIModel(component, uiElementsManager, childObj); //ui model data

					//TabPage
					UIModelHelpers.RegisterUIModelProperty(component, tabPage.ControlName, "parent", childObj);
				}
			}
			else if (o is UsercontrolDefinition)
			{
				UsercontrolDefinition e = o as UsercontrolDefinition;
				// Query viewers are always included in the UI model; other user controls are
				// included only when at least one custom property is bound to a variable.
				if (e.ControlType == "SDQueryViewer")
				{
					UIModelHelpers.RegisterUIModel(component, uiElementsManager, new UIElementAndContext(e, null)).IncludeInUIModel = true;
				}
				else
				{
					foreach (string key in e.CustomProperties.Keys)
					{
						if (UCHelpers.IsPropertyBoundToVariable(e.CustomProperties[key]))
						{
							UIModelHelpers.RegisterUIModel(component, uiElementsManager, new UIElementAndContext(e, null)).IncludeInUIModel = true;
							// One bound property is enough, and stopping here keeps the control
							// from being registered more than once.
							break;
						}
					}
				}
			}
			else if (o is AActionBarDefinition)
			{
				ActionBarDefinition e = o as ActionBarDefinition;
				// The current layout is registered as well. Its applicationBar property is set to
				// a reference to this bar, for example "this.Bar1" when the bar's control name is
				// Bar1.
				UIElementAndContext layoutObj = new UIElementAndContext(layout, null);
				PanelUIControl pUIControl = UIModelHelpers.RegisterUIModel(component, uiElementsManager, layoutObj);
				UIModelHelpers.RegisterUIModelProperty(component, e.ControlName, "Caption", layoutObj);
				UIModelHelpers.SetProperty(pUIControl, "applicationBar", String.Format("this.{0}", e.ControlName));

				UIElementAndContext partObj = new UIElementAndContext(e, null); //ui model data
				UIModelHelpers.RegisterUIModel(component, uiElementsManager, partObj);
				UIModelHelpers.RegisterUIModelProperty(component, e.ControlName, "ApplicationBarsClass", partObj);
				UIModelHelpers.RegisterUIModelProperty(component, e.ControlName, "ShowApplicationBars", partObj);
				UIModelHelpers.RegisterUIModelProperty(component, e.ControlName, "Caption", partObj);
				UIModelHelpers.RegisterUIModelProperty(component, e.ControlName, "ShowBackButton", partObj);
				UIModelHelpers.RegisterUIModelProperty(component, e.ControlName, "EnableHeaderRowPattern", partObj);
				UIModelHelpers.RegisterUIModelProperty(component, e.ControlName, "HeaderRowPatternCssClass", partObj);

				foreach (IUIElement element in e.Action)
				{
					// Only action items are flagged for inclusion in the UI model, but every
					// action, whatever its kind, gets the same six properties registered.
					if (element is ActionBarActionItem)
					{
						UIModelHelpers.RegisterUIModel(panel, uiElementsManager, new UIElementAndContext(element, null)).IncludeInUIModel = true;
					}
					UIElementAndContext childObj = new UIElementAndContext(element, null);
					UIModelHelpers.RegisterUIModelProperty(component, element.ControlName, "Id", childObj);
					UIModelHelpers.RegisterUIModelProperty(component, element.ControlName, "Caption", childObj);
					UIModelHelpers.RegisterUIModelProperty(component, element.ControlName, "Class", childObj);
					UIModelHelpers.RegisterUIModelProperty(component, element.ControlName, "Visible", childObj);
					UIModelHelpers.RegisterUIModelProperty(component, element.ControlName, "Enabled", childObj);
					UIModelHelpers.RegisterUIModelProperty(component, element.ControlName, "Priority", childObj);
				}
			}
			else if (o is AActionGroupItem)
			{
				UIElementAndContext obj;
				AActionGroupItem e = o as AActionGroupItem;
				obj = new UIElementAndContext(e, null);
				UIModelHelpers.RegisterUIModel(component, uiElementsManager, obj).IncludeInUIModel = true;
			}
			else if (o is ATimerElement)
			{
				ATimerElement e = o as ATimerElement;
				UIElementAndContext obj = new UIElementAndContext(e as IUIElement, null);
				UIModelHelpers.RegisterUIModel(component, uiElementsManager, obj).IncludeInUIModel = true;
			}
			else if (o is LayoutDefinition)
			{
				this.layout = o as LayoutDefinition;
			}

			// Needs the layout field to have been set by an earlier LayoutDefinition node in the
			// walk.
			if (o is IUIElement)
			{
				(o as IUIElement).UIElementLayoutId = this.layout.LayoutId;
			}

			return false;
		}
	}
}
