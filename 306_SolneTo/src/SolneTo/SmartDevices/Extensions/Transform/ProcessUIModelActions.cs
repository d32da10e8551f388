/*
 * Five metadata visitors that rewrite a panel's or dashboard's UI model metadata during
 * transformation, each through an override of Visitor that receives a path and a node and returns
 * a boolean. The first three act on the node at path "/" by storing the root component and
 * initializing a variables manager and a UI-elements manager; later nodes are resolved against
 * that stored state, so the root must be visited before anything else. ProcessUIModelActions
 * registers event-bound actions and redirects refresh, select and deselect calls on list and map
 * elements to the UI actions variable. RegisterUIModelUsage records which controls are referenced
 * by property, method or dynprop nodes, and UpdateUIModelExpressions rewrites those references
 * into UI model expressions and property bindings. PrepareRatingControls and ProcessEnterEvent
 * copy custom properties of cells into typed fields.
 */
using SolneTo.SmartDevices.Extensions.Transform.UIModel;
using Jalnora.Generators;
using Jalnora.Generators.Extensions;
using Jalnora.Generators.Metadata.WWSD.Common;
using SolneTo.SmartDevices.Extensions.Transform.Actions;
using System.Collections.Generic;
using System;
using SolneTo.SmartDevices.Extensions.Types;
using Web.Generator.Services;

namespace SolneTo.SmartDevices.Extensions.Transform
{
	/// <summary>
	/// Registers UI model actions for controls that have event-bound actions, and rewrites refresh,
	/// select and deselect calls made on list and map elements.
	/// </summary>
	public class ProcessUIModelActions : MetadataVisitor
	{
		/// <summary>
		/// Keyed by data provider name; when several definitions share a provider name, collectDPs
		/// keeps the first one found.
		/// </summary>
		private Dictionary<string, DataDefinition> dataProviders = new Dictionary<string, DataDefinition>();

		private MetadataVariablesManager variablesManager = new MetadataVariablesManager();
		private UIModelElementsManager uiElementsManager = new UIModelElementsManager();
		
		/// <summary>
		/// Set when the root is visited and read for every later node; it stays null if the root is
		/// not an AComponentUIModel.
		/// </summary>
		AComponentUIModel component = null;
		/// <summary>
		/// oOut is always the incoming node, so this visitor edits nodes in place and never
		/// replaces them.
		/// </summary>
		public override bool Visitor(string path, Type t, object o, out object oOut)
		{
			oOut = o;

			if (path == "/")
			{
				component = RootNode as AComponentUIModel;
				variablesManager.Initialize(RootNode as AComponentUIModel);
				collectDPs(RootNode as ComponentDefinition);
				if (component is PanelDefinition)
				{
					PanelDefinition p = (component as PanelDefinition);
					variablesManager.Initialize(p);
					uiElementsManager.Initialize(p);
				}
				else if (component is DashboardDefinition)
				{
					DashboardDefinition d = (component as DashboardDefinition);
					variablesManager.Initialize(d);
					uiElementsManager.Initialize(d);
				}
				else
				{
					// A root that is neither a panel nor a dashboard returns here, before any of
					// the checks below run on it.
					return true;
				}
			}
			
			if (o is IUIElement)
			{
				IUIElement ctrl = o as IUIElement;
				
				// Iterates over the actions whose EventBindingType is "object_event" and whose
				// Source equals this control's name; the control's UI model is registered once per
				// matching action.
				foreach (UIAction act in this.findControlAction(component, ctrl.UIElementControlName))
				{
					PanelUIControl uiModel = UIModelHelpers.RegisterUIModel (component, uiElementsManager, new UIElementAndContext(ctrl));
					// Drops the first character and lowercases the rest, so an Event of "xTap"
					// gives "tap"; Event must be at least one character long, or Substring throws.
					string eventName = act.Event.Substring (1).ToLower ();
					
					// If the type service maps this event for the control's model type, the mapped
					// name becomes the binding name; otherwise the lowercased event name is used
					// as is.
					IReference mappedReferenceEvent = Services.Types.GetEventReference (uiModel, eventName);
					string bindingName = mappedReferenceEvent != null ? mappedReferenceEvent.GetName () : eventName;
						
					UIModelHelpers.RegisterUIModelAction(uiModel, act.Event, act.Name);
					UIModelHelpers.SetUIElementActionBinding (ctrl, eventName, bindingName);

					// Each control with at least one bound action is marked DisabledOnLoad, and
					// action items are marked regardless of whether they have actions.
					ctrl.UIActionsInfo["DisabledOnLoad"] = true;
				}
				if (ctrl is IActionItem)
				{
					ctrl.UIActionsInfo["DisabledOnLoad"] = true;
				}
			}
			
			// Only calls of the form variable.Control.method() qualify, because the property's own
			// target must be a variable expression.
			if (o is MethodExpression){
				MethodExpression mbe = (o as MethodExpression);
				
				PropertyExpression ctrlPe = mbe.Target as PropertyExpression;
				if (ctrlPe != null && ctrlPe.Target is VariableExpression) {
					GeneratorType ctrlType = GeneratorType.FromType(ctrlPe.ExprDataType);
					
					if (mbe.MethName.ToLower() == "refresh"){
					
						// Only list and map element types get a Refresh action registered; refresh
						// calls on other control types are left as they are.
						if (ctrlType.Type == "UIListElement" || ctrlType.Type == "UIMapElement"){
							PropertyExpression ctrlPeMap = mbe.Target as PropertyExpression;
							if (ctrlPeMap != null) {
								// The control is looked up by the property name, meaning the
								// control name in variable.Control.
								UIElementAndContext ctrlMap = uiElementsManager.Find (ctrlPeMap.PropName);
								PanelUIControl mapUIModel = UIModelHelpers.RegisterUIModel (component, uiElementsManager, ctrlMap);
								
								// The action name is the UI model name plus "Refresh", so a model
								// named "Grid1" gets "Grid1Refresh".
								UIModelHelpers.RegisterUIModelAction(mapUIModel, "Refresh", mapUIModel.Name + "Refresh");
								// Replaces the variable the call was made on with the UI actions
								// variable, so the call now goes through the UI actions object of
								// this component.
								ctrlPeMap.Target = ExpressionsHelper.CreateVariableExpression (UIModelHelpers.UI_ACTIONS_VARIABLE_NAME, UIModelHelpers.GetUIActionsType (component)); 
							}
						}
					}
				}
			}

			// Runs on the same node as the refresh block; the method-name checks exclude each
			// other, so at most one of the two blocks changes a given call.
			if (o is MethodExpression){
				MethodExpression mbe = (o as MethodExpression);
				
				PropertyExpression ctrlPe = mbe.Target as PropertyExpression;
				if (ctrlPe != null && ctrlPe.Target is VariableExpression) {
					GeneratorType ctrlType = GeneratorType.FromType(ctrlPe.ExprDataType);
					
					if (mbe.MethName.ToLower() == "select" || mbe.MethName.ToLower() == "deselect"){
					
						if (ctrlType.Type == "UIListElement" || ctrlType.Type == "UIMapElement"){
							PropertyExpression ctrlPeMap = mbe.Target as PropertyExpression;
							if (ctrlPeMap != null) {
								UIElementAndContext ctrlMap = uiElementsManager.Find (ctrlPeMap.PropName);
								PanelUIControl mapUIModel = UIModelHelpers.RegisterUIModel (component, uiElementsManager, ctrlMap);
								
								// Select and deselect both register a single "Select" action,
								// named for example "Grid1Select".
								UIModelHelpers.RegisterUIModelAction(mapUIModel, "Select", mapUIModel.Name + "Select");
								ctrlPeMap.Target = ExpressionsHelper.CreateVariableExpression (UIModelHelpers.UI_ACTIONS_VARIABLE_NAME, UIModelHelpers.GetUIActionsType (component)); 
						
							}

							// Deselect becomes a call to "select" with an added boolean parameter
							// selected=false, so Grid1.Deselect() is emitted as
							// select(selected=false). The rename happens after the target rewrite
							// above.
							if (mbe.MethName.ToLower() == "deselect") {
								mbe.MethName = "select";
								mbe.Parameters.Parameter.Add (ExpressionsHelper.CreateCallParameter(
									"selected", 
									"false", 
									ExpressionsHelper.CreateConstantExpression("false"), 
									GeneratorType.FromType("boolean", 0, 0)));
							}
						}
					}
				}
			}
			
			return false;
		}
		/// <summary>
		/// Walks the component and, when it is a detail definition, each of its sections
		/// recursively; a null component adds nothing.
		/// </summary>
		private void collectDPs(AComponentUIModel compDef)
		{
			if (compDef == null)
			{
				return;
			}

			foreach (DataDefinition dp in compDef.Data)
			{
				if (!dataProviders.ContainsKey(dp.DataProvider))
				{
					dataProviders.Add(dp.DataProvider, dp);
				}
			}

			if (compDef is WWDetailDefinition)
			{
				foreach (WWSectionDefinition s in (compDef as WWDetailDefinition).Sections.Section)
				{
					collectDPs(s);
				}
			}
		}
		/// <summary>
		/// Lazily yields the matching actions cast to UIAction; nothing is yielded when the panel
		/// or its action list is null.
		/// </summary>
		private IEnumerable<UIAction> findControlAction(AComponentUIModel panel, string controlName)
		{
			if (panel != null && panel.Actions != null)
			{
				foreach (ActionDefinitionBase act in panel.Actions.Action.FindAll(delegate(ActionDefinitionBase act) { return (act.EventBindingType == "object_event" && act.Source == controlName); }))
				{
					yield return act as UIAction;
				}
			}
		}
	}
	/// <summary>
	/// Records which controls are used by property accesses, method calls and dynprop nodes,
	/// registering their UI models and flagging the enclosing action as one that updates the UI
	/// model.
	/// </summary>
	public class RegisterUIModelUsage : MetadataVisitor
	{
		ComponentDefinition component = null;
		PanelDefinition panel = null;
		DashboardDefinition dashboard = null;

		MetadataVariablesManager variablesManager = new MetadataVariablesManager();
		UIModelElementsManager uiElementsManager = new UIModelElementsManager();
		/// <summary>
		/// The last IActionUpdatesUIModel node reached; it stays set until another such node is
		/// visited, so later control references are credited to it.
		/// </summary>
		IActionUpdatesUIModel currentAction = null;
		public override bool Visitor(string path, Type t, object o, out object oOut)
		{
			bool visitChildren = false;
			oOut = o;

			if (path == "/")
			{
				component = RootNode as ComponentDefinition;
				if (component is PanelDefinition)
				{
					panel = (component as PanelDefinition);
					variablesManager.Initialize(panel);
					uiElementsManager.Initialize(panel);
				}
				else if (component is DashboardDefinition)
				{
					dashboard = (component as DashboardDefinition);
					variablesManager.Initialize(dashboard);
					uiElementsManager.Initialize(dashboard);
				}
				else
				{
					return true;
				}
			}
			
			if (o is IActionUpdatesUIModel)
			{
				currentAction = o as IActionUpdatesUIModel;
			}
			
			// A property read on a control registers both the control's model and that property,
			// but only when the control is found in a layout.
			if (o is PropertyExpression) {
				PropertyExpression pe = (o as PropertyExpression);
				
				if (pe.Target != null) {
					ControlExpression ctrlPe = pe.Target as ControlExpression;
					if (ctrlPe != null) {
						UIElementAndContext element = uiElementsManager.Find (ctrlPe.ExprValue);
						if (element != null) {
							UIModelHelpers.RegisterUIModel (component, uiElementsManager, element);
							UIModelHelpers.RegisterUIModelProperty (component, ctrlPe.ExprValue, pe.PropName, element);
							this.setActionUpdatesUIModel();
						}
					}
				}
			}
			else
			{
				MethodExpression me = o as MethodExpression;
				if (me != null)
				{
					// Method calls register the model and mark it as having methods, without
					// recording which method was called.
					if (me.Target is ControlExpression)
					{
						ControlExpression ctrlPf = me.Target as ControlExpression;
						UIElementAndContext element = uiElementsManager.Find(ctrlPf.ExprValue); ;
						if (element != null)
						{
							UIModelHelpers.RegisterUIModel (component, uiElementsManager, element);
							UIModelHelpers.RegisterUIModelMethod (component, element);
							this.setActionUpdatesUIModel();
						}
					}

				}
				else
				{
					// Dynprop nodes set MustLoadDynprops only when at least one element matches
					// the control, and register the listed properties only for elements whose
					// model registration returns non-null.
					DynpropControl dpControll = o as DynpropControl;
					if (dpControll != null)
					{
						foreach (UIElementAndContext element in uiElementsManager.FindAll(dpControll.Control))
						{
							component.MustLoadDynprops = true;
							if (UIModelHelpers.RegisterUIModel(component, uiElementsManager, element) != null)
							{
								foreach (string dpProperty in dpControll.Property)
								{
									UIModelHelpers.RegisterUIModelProperty(component, dpControll.Control, dpProperty, element);
								}
							}
						}
						// Returns true for dynprop nodes; every other node not stopped at the root
						// returns false.
						return true;
					}
				}
			}
			
			return visitChildren;
		}
		/// <summary>
		/// Flags the current action, if any, as one that updates the UI model.
		/// </summary>
		private void setActionUpdatesUIModel() {
			if (this.currentAction != null) {
				this.currentAction.ActionUpdatesUIModel = true;
			}
		}
	}
	/// <summary>
	/// Rewrites control references into UI model expressions and fills property bindings for
	/// controls, contained layouts, dynprops, tabs and action bars.
	/// </summary>
	public class UpdateUIModelExpressions : MetadataVisitor
	{
		AComponentUIModel component = null;
		/// <summary>
		/// Holds the panel Caption or dashboard Title and serves as the default value of the action
		/// bar's caption binding.
		/// </summary>
		string objectCaption;

		MetadataVariablesManager variablesManager = new MetadataVariablesManager();
		UIModelElementsManager uiElementsManager = new UIModelElementsManager();
		public override bool Visitor(string path, Type t, object o, out object oOut)
		{
			bool visitChildren = false;
			oOut = o;

			if (path == "/")
			{
				component = RootNode as AComponentUIModel;
				if (component is PanelDefinition)
				{
					PanelDefinition p = (component as PanelDefinition);
					this.objectCaption = p.Caption; 
					variablesManager.Initialize(p);
					uiElementsManager.Initialize(p);
				}
				else if (component is DashboardDefinition)
				{
					DashboardDefinition d = (component as DashboardDefinition);
					this.objectCaption = d.Title;
					variablesManager.Initialize(d);
					uiElementsManager.Initialize(d);
				}
				else
				{
					return true;
				}
			}
			
			//Add expression for UIElements (controls & actions)
			
			if (o is IUIElement)
			{
				IUIElement uiElement = o as IUIElement;
				
				// A control can occur in several contexts, so each occurrence gets its own
				// property expression.
				foreach(UIElementAndContext element in uiElementsManager.FindAll(uiElement.UIElementControlName))
				{
					UIModelHelpers.SetUIElementPropertyExpression (element, variablesManager, component);
				}
			}

			//
			// Add binding information
			//
			
			if (o is SolneTo.SmartDevices.Extensions.Transform.ProcessComponents.ContainedLayoutComponent) {
				SolneTo.SmartDevices.Extensions.Transform.ProcessComponents.ContainedLayoutComponent container = o as SolneTo.SmartDevices.Extensions.Transform.ProcessComponents.ContainedLayoutComponent;	
				
				UIModelHelpers.FindUIModelControl (component, container.ControlName);
				// The container's context expression is copied from the element's UIModelInfo only
				// if the control has a UI model; it is set to null when the model exists but no
				// element is found.
				if (UIModelHelpers.HasUIModel (component, container.ControlName)){
					UIElementAndContext element = uiElementsManager.Find (container.ControlName);
					if (element != null) {
						container.UIElementContextExpression = (element.UIElement.UIModelInfo ["UIElementContextExpression"] as Expression);
					} else {
						container.UIElementContextExpression = null;
					}
				}
			} else 
			if (o is PropertyExpression)
			{
				PropertyExpression pe = o as PropertyExpression;
				if (pe.Target != null && pe.Target is ControlExpression)
				{
					ControlExpression ctrlPf = pe.Target as ControlExpression;
					
					if (uiElementsManager.Find(ctrlPf.ExprValue) != null) {
						// The target is rewritten once, then each occurrence of the control gets a
						// binding whose name comes from the type service mapping for the rewritten
						// target's type.
						pe.Target =	toUIElementTarget(component, pe.Target, false);
						foreach (UIElementAndContext element in uiElementsManager.FindAll(ctrlPf.ExprValue))
						{
							//pe.Target will contain the UIModel information for the parent the control regardless its real parent and context.
							string mappedName = this.GetPropertyName(GeneratorType.FromType(pe.Target.ExprDataType), pe.PropName);
							// For dashboards the cast yields null, so bindings are set without a
							// panel.
							UIModelHelpers.SetUIElementPropertyBinding (this.component as PanelDefinition, element.UIGridElementInContext?.ControlName, element.UIElement, pe.PropName, mappedName);
						}
					} else {
						// A control not present in any layout becomes a local variable named
						// control_property, for example "Btn1" and "Visible" give "Btn1_Visible",
						// declared on the component, which must implement IVariablesContainer.
						string localVariableName = $@"{ctrlPf.ExprValue}_{pe.PropName}";
						GeneratorType type = GeneratorType.FromType(pe.ExprDataType);
						MetadataVariablesManager.DeclareVariable((IVariablesContainer)component, localVariableName, type, false);
						oOut = ExpressionsHelper.CreateVariableExpression(localVariableName, type);
						// Returning true here follows the replacement of the node by the new
						// variable expression.
						visitChildren = true;
					}
				}
			}
			else 
			if (o is MethodExpression)
			{
				MethodExpression me = o as MethodExpression;
				
				if (me.Target is ControlExpression)
				{
					ControlExpression ctrlPf = me.Target as ControlExpression;
					UIElementAndContext element = uiElementsManager.Find(ctrlPf.ExprValue);
					if (element != null) {
							//pe.Target will contain the UIModel information for the parent the control regardless its real parent and context.
						me.Target = toUIElementTarget(component, me.Target, true);
						
						
						// Method names are compared case-sensitively here; show and hide register
						// the Visible property and bind it to "visible" on every occurrence.
						if (me.MethName == "show" || me.MethName == "hide") {
							UIModelHelpers.RegisterUIModelProperty(component, ctrlPf.ExprValue, "Visible", element);
							foreach (UIElementAndContext methElement in uiElementsManager.FindAll(ctrlPf.ExprValue)){
								UIModelHelpers.SetUIElementPropertyBinding (this.component as PanelDefinition, methElement.UIGridElementInContext?.ControlName,  methElement.UIElement, "Visible", "visible");
							}
						}
					} else {
						// A call on a missing control is replaced by a comment such as "Btn1.show
						// - Btn1 is not present in any applicable layout." and the visitor returns
						// true.
						oOut = ExpressionsHelper.CreateCommentExpression (string.Format ("{0}.{1} - {0} is not present in any applicable layout.", ctrlPf.ExprValue, me.MethName));
						return true;
					}
				}
			}
			else 
			{
				if (o is DynpropControl)
				{
					DynpropControl dp = o as DynpropControl;
					UIElementAndContext element = uiElementsManager.Find(dp.Control);
					if (element != null) {
						foreach (string prop in dp.Property)
						{
							// Bindings are set for every listed property on every occurrence of
							// the control, using the mapped name for the model's type.
							PanelUIControl uiModel = UIModelHelpers.FindUIModelControl (component, element);
							foreach (UIElementAndContext methElement in uiElementsManager.FindAll(dp.Control))
							{
								string mappedName = this.GetPropertyName(GeneratorType.FromType(uiModel.GeneratorType), prop);
								UIModelHelpers.SetUIElementPropertyBinding (this.component as PanelDefinition, methElement.UIGridElementInContext?.ControlName, methElement.UIElement, prop, mappedName);
							}
						}
					}
					return true;
				}
				if (o is ATabElement) {
					ATabElement tabElement = o as ATabElement;
					// Each page's model gets parent "this.<tab control name>", and the page with
					// Order 0 is also marked active and selected.
					foreach (TabPageDefinition page in tabElement.Item) {
						PanelUIControl uiModel = UIModelHelpers.FindUIModelControl (component, page.UIElementControlName);
						UIModelHelpers.SetProperty (uiModel, "parent", string.Format ("this.{0}", tabElement.ControlName));
						if (page.Order == 0) {
							UIModelHelpers.SetProperty (uiModel, "active", "true");
							UIModelHelpers.SetProperty (uiModel, "selected", "true");
						}
					}
				} else if (o is AActionBarDefinition ) {
					// The node is tested against AActionBarDefinition but read as
					// ActionBarDefinition for its ControlName and actions.
					ActionBarDefinition actionBar = o as ActionBarDefinition;
					foreach (UIElementAndContext element in uiElementsManager.FindAll(actionBar.ControlName)){
						UIModelHelpers.SetUIElementPropertyBinding (this.component as PanelDefinition, null, element.UIElement, "ApplicationBarsClass", "class");
						UIModelHelpers.SetUIElementPropertyBinding (this.component as PanelDefinition, null, element.UIElement, "ShowApplicationBars", "visible");
						// Caption defaults to the component caption or title, and ShowBackButton
						// defaults to "False".
						UIModelHelpers.SetUIElementPropertyBinding (this.component as PanelDefinition, null, element.UIElement, "Caption", "caption", this.objectCaption);
						UIModelHelpers.SetUIElementPropertyBinding (this.component as PanelDefinition, null, element.UIElement, "ShowBackButton", "showBackButton", "False");
						UIModelHelpers.SetUIElementPropertyBinding (this.component as PanelDefinition, null, element.UIElement, "EnableHeaderRowPattern", "enableHeaderRowPattern");
						UIModelHelpers.SetUIElementPropertyBinding (this.component as PanelDefinition, null, element.UIElement, "HeaderRowApplicationBarsClass", "headerRowPatternCssClass");
					}
					// Each action on the bar gets the same six bindings, mapping ControlName to
					// "id" and the others to lowercase names.
					foreach (IUIElement action in actionBar.Action) {
						foreach (UIElementAndContext element in uiElementsManager.FindAll(action.ControlName)){
							UIModelHelpers.SetUIElementPropertyBinding (this.component as PanelDefinition, null, element.UIElement, "ControlName", "id");
							UIModelHelpers.SetUIElementPropertyBinding (this.component as PanelDefinition, null, element.UIElement, "Caption", "caption");
							UIModelHelpers.SetUIElementPropertyBinding (this.component as PanelDefinition, null, element.UIElement, "Class", "class");
							UIModelHelpers.SetUIElementPropertyBinding (this.component as PanelDefinition, null, element.UIElement, "Visible", "visible");
							UIModelHelpers.SetUIElementPropertyBinding (this.component as PanelDefinition, null, element.UIElement, "Enabled", "enabled");
							UIModelHelpers.SetUIElementPropertyBinding (this.component as PanelDefinition, null, element.UIElement, "Priority", "priority");
						}
					}
				}
			}
			
			return visitChildren;
		}

		/// <summary>
		/// Turns a control reference into a property named after the control on a base expression:
		/// the grid's current-entity expression when the control sits inside a grid, otherwise the
		/// UI model variable. A method target on a user control other than SDQueryViewer keeps its
		/// original target, as does any target that is not a found control.
		/// </summary>
		Expression toUIElementTarget (AComponentUIModel panel, Expression target, bool isMethodTarget)
		{
			ControlExpression ctrlPf = target as ControlExpression;
			
			if (ctrlPf != null) {
				string elementId = ctrlPf.ExprValue;
				UIElementAndContext element = uiElementsManager.Find(elementId);
				if (element != null) {
					PanelUIControl uiModel = UIModelHelpers.FindUIModelControl (panel, element);

					Expression uiModelTarget; 
					if (element.UIGridElementInContext != null) {
						uiModelTarget = element.UIGridElementInContext.BindingInfo.UIEntityCurrentExpression;
					} else
					{
						uiModelTarget = ExpressionsHelper.CreateVariableExpression(UIModelHelpers.UI_MODEL_VARIABLE_NAME, UIModelHelpers.GetUIModelType (panel));						
					}

					GeneratorType type = GeneratorType.FromType (uiModel.GeneratorType);

					if (!isMethodTarget || !type.Type.StartsWith ("USERCONTROL/") || type.Type == "USERCONTROL/SDQueryViewer"  ) {
						return ExpressionsHelper.CreatePropertyExpression(elementId, GeneratorType.FromType(uiModel.GeneratorType), uiModelTarget);
					}
				}
				
			}
			
			return target;
		}
		/// <summary>
		/// Returns the name the type service maps the property to for this control type, falling
		/// back to the property name itself.
		/// </summary>
		private string GetPropertyName(GeneratorType ctrlType, string ptyName) {
			IReference sdMappedName = Services.Types.GetPropertyReference (ctrlType, ptyName);
			if (sdMappedName != null) {
				return sdMappedName == null ? ptyName : sdMappedName.GetName ();
			}
			return ptyName;
		}
	}
	
	/// <summary>
	/// Copies the rating maximum and step from custom properties into typed fields, defaulting to 5
	/// and 1 when absent.
	/// </summary>
	public class PrepareRatingControls : MetadataVisitor
	{
		public override bool Visitor(string path, Type t, object o, out object oOut)
		{
			oOut = o;
			if (o is RatingCellDefinition)
			{
				RatingCellDefinition r = o as RatingCellDefinition;
				if (r.CustomProperties.ContainsKey("@RatingMaxValue"))
				{
					// Convert.ToInt32 throws for a value it cannot parse as an integer.
					r.MaxValue = Convert.ToInt32(r.CustomProperties["@RatingMaxValue"]);
				}
				else
				{
					r.MaxValue = 5;
				}
				if (r.CustomProperties.ContainsKey("@RatingStep"))
				{
					r.Step = Convert.ToInt32(r.CustomProperties["@RatingStep"]);
				}
				else
				{
					r.Step = 1;
				}
				// Returns true only for rating cells; all other nodes return false.
				return true;
			}
			return false;
		}

	}
	public class ProcessEnterEvent : MetadataVisitor
	{
		public override bool Visitor(string path, Type t, object o, out object oOut)
		{
			bool visitChildren = false;
			oOut = o;

			if (o is AEnterEventCellDefinition)
			{
				AEnterEventCellDefinition cleDfn = o as AEnterEventCellDefinition;
								
				string enterEvent = "";
				if (cleDfn.CustomProperties.ContainsKey ("@IdEnterEvent"))
				{
					enterEvent = cleDfn.CustomProperties["@IdEnterEvent"];
				}
				
				if (!string.IsNullOrEmpty (enterEvent) && enterEvent != "<Platform Default>" && enterEvent != "<none>"){
					
					if (enterEvent == "<Go To Next Field>"){
						cleDfn.FocusNext = true;
						cleDfn.EnterAction = null;
					} else {
						// Any other value is treated as an action name, normalized, and turns
						// focus-next off.
						cleDfn.EnterAction = ExpressionsHelper.NormalizeActionName (enterEvent);
						cleDfn.FocusNext = false;
					}
				}
			}
			
			return visitChildren;
		}
	}
}
