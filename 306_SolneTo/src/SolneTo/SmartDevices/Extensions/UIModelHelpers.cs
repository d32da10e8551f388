/*
 * Builds and maintains a per-panel UI model, a tree of PanelUIControl entries that records which
 * layout elements need a model object, which of their properties and events are bound, and their
 * initial values. RegisterUIModel is the entry point. For an element inside a grid, it first
 * registers the grid's items model, going up through any parent grids. It then declares the
 * uiModel and uiActions variables and upserts the element's entry, nesting it under the grid's
 * entry when there is one. Lookups use a recursive search of the tree by control name or by
 * attribute. Property and event names are translated through static case-insensitive tables, and
 * property initial values are stored per layout and container.
 */
using System;
using SolneTo.SmartDevices.Extensions.Transform;
using SolneTo.SmartDevices.Extensions.Transform.Layout;
using Jalnora.Generators;
using Jalnora.Generators.Metadata.WWSD.Common;
using System.Collections.Generic;
using SolneTo.SmartDevices.Extensions.Transform.UIModel;
using System.Collections;
using Jalnora.Generators.Metadata.WWSD;
using PanelDefinition = Jalnora.Generators.Metadata.WWSD.Common.PanelDefinition;
using DataDefinition = Jalnora.Generators.Metadata.WWSD.Common.DataDefinition;
using Expression = Jalnora.Generators.Metadata.WWSD.Common.Expression;
using CellDefinition = Jalnora.Generators.Metadata.WWSD.Common.CellDefinition;
using TabDefinition = Jalnora.Generators.Metadata.WWSD.Common.TabDefinition;
using LayoutDefinition = Jalnora.Generators.Metadata.WWSD.Common.LayoutDefinition;
using ActionBind = SolneTo.SmartDevices.Extensions.Transform.UIModel.ActionBind;
using System.Linq;
using SolneTo.SmartDevices.Extensions.Types;
using Web.Generator.Services;

namespace SolneTo.SmartDevices.Extensions
{
    /// <summary>
    /// Every member is static, and the class holds no instance state beyond the shared lookup
    /// tables, so all callers share the same maps.
    /// </summary>
    public class UIModelHelpers
    {
        /// <summary>
        /// Returned by UIElementToControl when an element is neither a non-built-in user control,
        /// nor a special case, nor an instance of any type in typeToControlMap.
        /// </summary>
        public static string UI_DEFAULT_CONTROL = "UIElement";

        /// <summary>
        /// Name of the panel variable declared in RegisterUIModel; SetUIElementPropertyExpression
        /// uses it as the context expression for elements outside a data-bound grid.
        /// </summary>
        public static string UI_MODEL_VARIABLE_NAME = "uiModel";

        /// <summary>
        /// Name of the actions variable declared in RegisterUIModel; SetUIElementActionBinding
        /// builds every action expression over a constant with this name.
        /// </summary>
        public static string UI_ACTIONS_VARIABLE_NAME = "uiActions";

        public static string UI_MODEL_GRID_BASE_CLASS = "UIListElementItem";

        /// <summary>
        /// UIElementToControl scans this map and returns the value of the first key type the
        /// element is an instance of. An element that derives from more than one key type gets
        /// whichever match the enumeration reaches first. Several element types share a control
        /// name, for example both grid kinds give UIListElement.
        /// </summary>
        private static Dictionary<Type, string> typeToControlMap = new Dictionary<Type, string>()
        {
            {typeof(ATimerElement), "UITimerElement"},
            {typeof(ARatingElement), "UIRatingElement"},
            {typeof(ATabElement), "UITabElement"},
            {typeof(ATabPageElement), "UITabpageElement"},
            {typeof(AEditElement), "UIEditElement"},
            {typeof(ATableElement), "UITableElement"},
            {typeof(ATextblockElement), "UITextblockElement"},
            {typeof(AImageElement), "UIImageElement"},
            {typeof(AMapGridElement), "UIMapElement"},
            {typeof(AGridElement), "UIListElement"},
            {typeof(ATabularGridElement), "UIListElement"},
            {typeof(AActionBarGroupDefinition), "UIGroupElement"},
            {typeof(AActionGroupItem), "UIGroupElement"},
            {typeof(ALayoutAction), "UIButtonElement"},
            {typeof(AActionBarActionItem), "UIButtonElement"},
            {typeof(ALayoutComponent), "UIComponentElement"},
            {typeof(ADashboardDefinitionItem), "UIDashboardElement"},
            {typeof(AGroupDefinition), "UILayoutGroupElement"},
            {typeof(AFormElement), "UIFormElement"},
            {typeof(AActionBarDefinition), "UIActionBarElement"},
        };

        // User controls classified by their category:

        private static HashSet<string> builtInUserControls = new HashSet<string>
        {
            // Data Input
            "Rating",
            "SDWheel",
            "SDWheel-Values",
            "SDWheel-Range",
            "SDWheel-Attributes",
            "SDWheel-DataProvider",

            // GPS
            "EldeRen.Geolocation",

            // User Controls Library
            "SD LinearGauge",
            "SDPhysicalMeasure",
            "SDChronometer",
            "SDSwitch",
            "SDGeoLocation",
            "SDSlider",
            "SDFacebookButton",
            "Scanner",

            //File Control
            "SDFileControl"
        };

        /// <summary>
        /// Translates a metadata property name, compared case-insensitively, into the key written
        /// to the element's UIModelInfo. Names not listed here are left unbound by the table path
        /// of SetUIElementPropertyBinding. Some aliases share a key: "applicationbarsclass" and
        /// "class" both give ClassProperty, and "showapplicationbars" and "visible" both give
        /// VisibleProperty.
        /// </summary>
        private static Hashtable propertyBindingMap = new Hashtable(StringComparer.InvariantCultureIgnoreCase)
        {
            { "enabled", "EnabledProperty"},
            { "visible", "VisibleProperty"},
            { "class", "ClassProperty"},
            { "caption", "CaptionProperty" },
            { "maxvalue", "MaxValue" },
            { "step", "Step" },
            { "activepage", "ActivePageProperty" },
            { "systemclass", "SystemClassProperty" },
            { "rowsperpageportrait", "RowsPerPagePortraitProperty" },
            { "columnsperpageportrait", "ColumnsPerPagePortraitProperty" },
            { "rowsperpagelandscape", "RowsPerPageLandscapeProperty" },
            { "columnsperpagelandscape", "ColumnsPerPageLandscapeProperty" },
            { "object", "ObjectProperty" },

            // Action bar bindings
            { "applicationbarsclass", "ClassProperty" },
            { "showapplicationbars", "VisibleProperty" },
            { "showbackbutton", "ShowBackButtonProperty" },

            // Grid bindings
            { "enableheaderrowpattern", "EnableHeaderRowPatternProperty" },
            { "headerrowapplicationbarsclass", "HeaderRowApplicationBarsClassProperty"},

            // ActionGroup bindings
            { "priority", "PriorityProperty"},

            // Form
            { "controlname", "ControlNameProperty"},
            { "selectedclass", "SelectedClassProperty"},
        };

        /// <summary>
        /// Renames a property before the reflection lookup in getUIModelInitialValueFormMetadata,
        /// so "selectedclass" is read from the element's SelClass property. Any other name is
        /// looked up unchanged.
        /// </summary>
        private static Hashtable propertyToModelMap = new Hashtable(StringComparer.InvariantCultureIgnoreCase)
        {
            { "selectedclass", "SelClass" }, // Image with pattern
        };

        /// <summary>
        /// Translates an event name, compared case-insensitively, into the key written to
        /// UIActionsInfo; SetUIElementActionBinding ignores events that are not listed here.
        /// </summary>
        private static Hashtable actionMap = new Hashtable(StringComparer.InvariantCultureIgnoreCase)
        {
            //Common
            { "tap", "TapAction" },
            { "doubletap", "DoubleTapAction" },
            { "longtap", "LongTapAction" },
            { "swipe", "SwipeAction" },
            { "swipeleft", "SwipeLeftAction" },
            { "swiperight", "SwipeRightAction" },
            { "swipedown", "SwipeDownAction" },
            { "swipeup", "SwipeUpAction" },
            { "controlvaluechanged", "ControlValueChangedAction" },
            { "controlvaluechanging", "ControlValueChangingAction" },
            { "activepagechanged", "ActivePageChangedAction" },
            { "selectionchanged", "SelectionChangedAction" },
            { "pullrelease", "PullReleaseAction" },
            { "pagechanged", "PageChangedAction" },
            { "tick", "TickAction" },
        };

        /// <summary>
        /// Adds an ActionBind to the control unless an entry with the same event and action names
        /// already exists, so repeated calls are no-ops. Returns the same control instance so calls
        /// can be chained.
        /// </summary>
        public static PanelUIControl RegisterUIModelAction(PanelUIControl uiModelControl, string eventName, string actionName)
        {
            var existingAction = uiModelControl.Actions.Find(act => act.EventName == eventName && act.ActionName == actionName);

            if(existingAction == null)
            {
                // The event reference is looked up with the event name's first character removed
                // and the rest lowercased. An empty eventName makes Substring throw.
                IReference actionReference = Web.Generator.Services.Services.Types.GetEventReference(uiModelControl, eventName.Substring(1).ToLower());

                // When no event reference is found, the raw event name, including its first
                // character, becomes the binding.
                string actionBinding = actionReference != null ? actionReference.GetName() : eventName;

                // BindedToActions is set only when a new binding is actually added.
                uiModelControl.BindedToActions = true;
                uiModelControl.Actions.Add(new ActionBind { EventName = eventName, ActionName = actionName, EventBinding = actionBinding });
            }

            return uiModelControl;
        }

        /// <summary>
        /// Property names are stored lowercased, so "Caption" and "caption" register once. The
        /// control is found through FindUIModelControl, so the element must already have been
        /// registered with RegisterUIModel.
        /// </summary>
        public static void RegisterUIModelProperty(AComponentUIModel panel, string controlName, string propName, UIElementAndContext uiec)
        {
            var uiElement = uiec.UIElement;

            PanelUIControl uiModelControl = UIModelHelpers.FindUIModelControl(panel, uiec);

            // If no model entry exists for the element, the call does nothing and the control is
            // not marked for inclusion.
            if (uiModelControl != null && !uiModelControl.Properties.Contains(propName.ToLower()))
            {
                uiModelControl.IncludeInUIModel = true;
                uiModelControl.Properties.Add(propName.ToLower());
            }
        }
        
        /// <summary>
        /// Only flags an already registered control for inclusion in the generated model. It does
        /// nothing when the element has no entry.
        /// </summary>
        public static void RegisterUIModelMethod(AComponentUIModel panel, UIElementAndContext uiec)
        {
            PanelUIControl uiModelControl = UIModelHelpers.FindUIModelControl(panel, uiec);

            if (uiModelControl != null)
            {
                uiModelControl.IncludeInUIModel = true;
            }
        }

        /// <summary>
        /// Has two paths. A user-control element always gets the property added once to its render
        /// list, bound to uiModelProperty and marked ModelUpdated. If its custom properties hold a
        /// value for the derived key, that value becomes the initial value and the method returns.
        /// Every other case falls through to the propertyBindingMap path, which writes UIModelInfo
        /// and records an initial value built by getPropertyInitializationExpression.
        /// </summary>
        public static void SetUIElementPropertyBinding(PanelDefinition panel, string containerName, IUIElement uiElement, string propertyName, string uiModelProperty, string propertyDefaultValue = null)
        {
            if (UCHelpers.IsUserControlElement(uiElement))
            {
                var ucElement = UCHelpers.GetUserControlElement(uiElement);
                if (!ucElement.RenderProperties.Contains(propertyName))
                    ucElement.RenderProperties.Add(propertyName);

                ucElement.RenderPropertiesBinding[propertyName] = uiModelProperty;
                ucElement.ModelUpdated = true;

                // The key is "@" + control type without dots + property name, all lowercased. For
                // example, ControlType "EldeRen.Geolocation" and property "Value" give
                // "@elderengeolocationvalue".
                string propKey = "@" + (ucElement.ControlType.Replace(".", "") + propertyName).ToLower();

                // When no key matches, FirstOrDefault yields a default pair whose Value is null,
                // which sends control on to the table path below.
                string propValue = ucElement.CustomProperties.FirstOrDefault(x => string.Equals(x.Key, propKey, StringComparison.OrdinalIgnoreCase)).Value;

                if (propValue != null)
                {
                    var expValue = ExpressionsHelper.CreateStringExpression(propValue);
                    // Here the initialization is recorded under propertyName, while the table path
                    // below records it under uiModelProperty.
                    SetDefaultUIModelPropetyValue(panel, containerName, uiElement, propertyName, expValue);
                    return;
                }
            }

            // The Hashtable indexer returns null for a missing key, so an unlisted property leaves
            // the element unbound and records no initial value.
            var propGM = propertyBindingMap[propertyName] as string;
            if (!string.IsNullOrEmpty(propGM))
            {
                // The UIModelInfo key comes from the table, for example "caption" gives
                // CaptionProperty, and its value is the model property name.
                uiElement.UIModelInfo[propGM] = uiModelProperty;
                // A null result here lets the caller's propertyDefaultValue take over in
                // getPropertyInitializationExpression.
                string initialValue = getUIModelInitialValueFormMetadata(uiElement, propertyName);

                // The expression kind is chosen from uiModelProperty, not from the metadata
                // property name, so the caption, id, visible and other cases depend on the
                // model-side name.
                var propValue = getPropertyInitializationExpression(panel, uiModelProperty, initialValue, propertyDefaultValue);

                if (propValue != null)
                {
                    SetDefaultUIModelPropetyValue(panel, containerName, uiElement, uiModelProperty, propValue);
                }
            }
        }

        /// <summary>
        /// Reads the initial value from the element by reflection, using a public instance property
        /// matched case-insensitively after renaming through propertyToModelMap. The special
        /// fallbacks are tried only when no such property exists. A property that exists but holds
        /// null gives an empty string through Convert.ToString, not null, so the caller's default
        /// is then not used.
        /// </summary>
        private static string getUIModelInitialValueFormMetadata(IUIElement uiElement, string propertyName)
        {
            //Get Initial Value for the UI Model.
            string metadataPropertyName = propertyToModelMap.ContainsKey(propertyName) ? propertyToModelMap[propertyName] as string : $"{propertyName}";

            var clrProperty = uiElement.GetType().GetProperty(metadataPropertyName, System.Reflection.BindingFlags.IgnoreCase | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Public);

            if (clrProperty != null)
            {
                // Non-string values are converted, so a bool property gives "True" or "False"; the
                // visible and enabled cases later lowercase these.
                return Convert.ToString(clrProperty.GetValue(uiElement));
            }
            else if (propertyName.ToLower() == "caption" && uiElement is CellDefinition)
            {
                var cellDef = (uiElement as CellDefinition);

                //CheckBox with line break its caption is its child labeleditor, so I have to look for its original defined title
                if (cellDef.ControlType == "Check Box" && cellDef.CustomProperties.ContainsKey("@ControlTitle"))
                {
                    return cellDef.CustomProperties["@ControlTitle"];
                }
            }
            else if (uiElement is TabDefinition && propertyName.ToLower() == "activepage")
            {
                // A tab element with no active-page property starts with the value "1".
                return "1";
            }

            return null;
        }

        /// <summary>
        /// Chooses propertyValue when it is non-null and otherwise defaultValue, then builds the
        /// expression from the property name compared case-insensitively. For example, with panel
        /// FullName "Orders", id "Btn" gives the string "Orders_Btn". Visible "True" gives the
        /// constant true, and an empty visible or enabled value gives false. An empty maxvalue or
        /// step gives 0. An empty caption skips translation and falls to the plain string case.
        /// </summary>
        private static Expression getPropertyInitializationExpression(PanelDefinition panel, string propertyName, string propertyValue, string defaultValue)
        {
            string propValue = propertyValue != null ? propertyValue : defaultValue;

            if (propertyName.ToLower() == "caption" && !string.IsNullOrEmpty(propValue))
            {
                return ExpressionsHelper.CreateTranslatedStringExpression(propValue);
            }
            else if (propertyName.ToLower() == "id")
            {
                return ExpressionsHelper.CreateStringExpression(panel.FullName + "_" + propValue);
            }
            else if (propertyName.ToLower() == "visible" || propertyName.ToLower() == "enabled")
            {
                if (string.IsNullOrEmpty(propValue))
                {
                    return ExpressionsHelper.CreateConstantExpression("false");
                }
                return ExpressionsHelper.CreateConstantExpression(propValue.ToLower());
            }
            else if (propertyName.ToLower() == "maxvalue" || propertyName.ToLower() == "step")
            {
                if (string.IsNullOrEmpty(propValue))
                {
                    return ExpressionsHelper.CreateConstantExpression("0");
                }
                return ExpressionsHelper.CreateConstantExpression(propValue);
            }
            else
            {
                return ExpressionsHelper.CreateStringExpression(propValue);
            }
        }

        /// <summary>
        /// Records an initial value for one control property within a layout's container entry. A
        /// null panel returns at once. UpdateUIModel is set even when no layout matches or the
        /// value is null. If the container entry has no entry for that control yet, one is created.
        /// Once a value is stored for a control and property, later calls with another value keep
        /// the first one.
        /// </summary>
        public static void SetDefaultUIModelPropetyValue(PanelDefinition panel, string containerName, IUIElement uiElement, string propertyName, Expression propertyValue)
        {
            if (panel == null)
                return;

            panel.UpdateUIModel = true;

            // Only the first layout whose id equals the element's layout id is updated.
            LayoutDefinition layout = panel.Layout.Find(l => l.LayoutId == uiElement.UIElementLayoutId);

            if (layout != null && propertyValue != null)
            {
                var controlName = uiElement.UIElementControlName;
                var uiModelBindingsInitCont = layout.UIModelBindingsInitialization.Find(l => l.ContainerControlName == containerName);

                if (uiModelBindingsInitCont != null)
                {
                    // The property name match ignores case, so "Caption" and "caption" are treated
                    // as one entry.
                    var previous = uiModelBindingsInitCont.Controls.Find(c1 => c1.ControlName == controlName && c1.PropertyName.ToLower() == propertyName.ToLower());

                    if (previous == null)
                    {
                        uiModelBindingsInitCont.Controls.Add(
                            new PropertyBindingInitialization()
                            {
                                ControlName = controlName,
                                PropertyName = propertyName,
                                PropertyValue = propertyValue 
                            });
                    }
                }
                else
                {
                    // First value for this container: a new container entry is created holding
                    // just this control's initialization.
                    layout.UIModelBindingsInitialization.Add(
                        new ContainerBindingInitialization()
                        {
                            ContainerControlName = containerName,
                            Controls =
                            {
                                new PropertyBindingInitialization()
                                {
                                    ControlName = controlName,
                                    PropertyName = propertyName,
                                    PropertyValue = propertyValue
                                }
                            }
                        }
                         );
                }
            }
        }

        /// <summary>
        /// Unlisted events are ignored. For listed ones, the mapped action key gets the model
        /// event. The shared UIElementActionExpression is rebuilt on every call from the element's
        /// control name over a constant naming the uiActions variable.
        /// </summary>
        public static void SetUIElementActionBinding(IUIElement uiElement, string eventName, string uiModelEvent)
        {
            var actBind = actionMap[eventName] as string;
            if (!string.IsNullOrEmpty(actBind))
            {
                uiElement.UIActionsInfo[actBind] = uiModelEvent;
                uiElement.UIActionsInfo["UIElementActionExpression"] = ExpressionsHelper.CreatePropertyExpression(uiElement.UIElementControlName,
                                                                                                GeneratorType.FromType("Unknown"),
                                                                                                ExpressionsHelper.CreateConstantExpression(UIModelHelpers.UI_ACTIONS_VARIABLE_NAME));
            }
        }

        /// <summary>
        /// Upserts an initial value by exact name: unlike SetDefaultUIModelPropetyValue, a later
        /// call overwrites the earlier value.
        /// </summary>
        public static void SetProperty(PanelUIControl uiModelcontrol, string name, string value)
        {
            var init = uiModelcontrol.InitialValues.Find(iv => iv.Name == name);
            if (init != null)
            {
                init.Value = value;
            }
            else
            {
                init = new InitialValue { Name = name, Value = value };
                uiModelcontrol.InitialValues.Add(init);
            }
        }

        /// <summary>
        /// Resolves the generated control type in a fixed order. A user control not in the built-in
        /// set becomes "USERCONTROL/" plus its type, for example "MyChart" gives
        /// "USERCONTROL/MyChart". Then come the edit-element special cases, then the first matching
        /// type in typeToControlMap, and finally UI_DEFAULT_CONTROL. Built-in user controls skip
        /// the first rule, so an edit element of type "SDSlider" becomes UISliderElement.
        /// </summary>
        private static string UIElementToControl(IUIElement uiElement)
        {
            string name;
            if (LayoutPrepare.IsUserControl(uiElement))
            {
                string ucType = GetUserControlType(uiElement);

                // The set uses the default comparer, so this match is case-sensitive.
                if (!builtInUserControls.Contains(ucType))
                    return "USERCONTROL/" + ucType;
            }

            if (processSpecialCases(uiElement, out name))
                return name;

            if (name == null)
            {
                foreach (KeyValuePair<Type, string> pair in typeToControlMap)
                {
                    if (pair.Key.IsInstanceOfType(uiElement))
                    {
                        return pair.Value;
                    }
                }
            }

            return UI_DEFAULT_CONTROL;
        }

        /// <summary>
        /// These special cases are selected when ControlType is itself a type name, e.g edit element with Combo Box ControlType
        /// is interpreted as UISelectElement
        /// </summary>
        /// <param name="uiElement"></param>
        /// <param name="uiControl"></param>
        /// <returns></returns>
        private static bool processSpecialCases(IUIElement uiElement, out string uiControl)
        {
            // The out value must be assigned on every path; it stays null whenever the method
            // returns false.
            uiControl = null;

            if (uiElement is AEditElement && (uiElement as AEditElement).ControlType == "Combo Box")
            {
                uiControl = "UISelectElement";
                return true;
            }

            if (uiElement is AEditElement && (uiElement as AEditElement).ControlType == "SDFacebookButton")
            {
                uiControl = "UIFacebookButtonElement";
                return true;
            }

            if (uiElement is AEditElement && (uiElement as AEditElement).ControlType == "Scanner")
            {
                uiControl = "UIScannerElement";
                return true;
            }

            if (uiElement is AEditElement && (uiElement as AEditElement).ControlType == "SDSlider")
            {
                uiControl = "UISliderElement";
                return true;
            }

            return false;
        }

        /// <summary>
        /// Any element that is not a UsercontrolDefinition is cast to CellDefinition; for any other
        /// type the cast gives null and the property access throws.
        /// </summary>
        private static string GetUserControlType(IUIElement uiElement)
        {
            return ((uiElement is UsercontrolDefinition) ? (uiElement as UsercontrolDefinition).ControlType : (uiElement as CellDefinition).ControlType);
        }

        /// <summary>
        /// For an element inside a grid, first finds the grid's own entry anywhere in the tree,
        /// then searches only beneath it, so same-named controls outside that grid are not matched.
        /// The grid's entry must exist or the Controls access throws. RegisterUIModel meets this by
        /// registering the grid before the element.
        /// </summary>
        public static PanelUIControl FindUIModelControl(AComponentUIModel panel, UIElementAndContext uiec)
        {
            if (uiec.UIGridElementInContext != null) //Element inside of a grid
            {
                return FindUIModelControl(
                    FindUIModelControl(panel.PanelUIModel, c => c.Name == uiec.UIGridElementInContext.UIElementControlName).Controls,
                    c => c.Name == uiec.UIElement.UIElementControlName);
            }
            else
            {
                return FindUIModelControl(panel.PanelUIModel, c => c.Name == uiec.UIElement.UIElementControlName);
            }
        }

        /// <summary>
        /// Looks up a control by name anywhere in the panel's tree.
        /// </summary>
        public static PanelUIControl FindUIModelControl(AComponentUIModel panel, string controlName)
        {
            return FindUIModelControl(panel.PanelUIModel, c => c.Name == controlName);
        }

        /// <summary>
        /// Only a CellDefinition can match; any other element returns null. The key is
        /// "Attribute-FieldSpecifier" when a specifier is set, else just the attribute, so "Name"
        /// with "Upper" gives "Name-Upper". The search covers the grid's subtree for grid elements
        /// and the whole panel otherwise.
        /// </summary>
        public static PanelUIControl FindUIModelControlByAtt(AComponentUIModel panel, UIElementAndContext uiec)
        {
            PanelUIControl ret = null;
            List<PanelUIControl> list;
            if (uiec.UIGridElementInContext != null) //Element inside of a grid
            {
                list = FindUIModelControl(panel.PanelUIModel, c => c.Name == uiec.UIGridElementInContext.UIElementControlName).Controls;
            }
            else
            {
                list = panel.PanelUIModel;
            }

            var uiElement = uiec.UIElement;

            if (uiElement is CellDefinition)
            {
                var cell = uiElement as CellDefinition;
                string att_field = cell.FieldSpecifier != null ? $"{cell.Attribute}-{cell.FieldSpecifier}" : cell.Attribute;
                ret = FindUIModelControl(list, c => c.Attribute == att_field);
            }

            return ret;
        }

        /// <summary>
        /// True when a control with that name exists at any depth of the panel's tree.
        /// </summary>
        public static bool HasUIModel(AComponentUIModel panel, string controlName)
        {
            return FindUIModelControl(panel.PanelUIModel, c => c.Name == controlName) != null;
        }

        /// <summary>
        /// Checks the given list's direct children first, then descends into each child's Controls
        /// in order and returns the first match. Children whose Controls is null are skipped, but
        /// the list passed in must not be null.
        /// </summary>
        private static PanelUIControl FindUIModelControl(List<PanelUIControl> controls, Predicate<PanelUIControl> condition)
        {
            var control = controls.Find(condition);
            if (control == null)
            {
                foreach (PanelUIControl c in controls)
                {
                    if (c.Controls != null)
                    {
                        control = FindUIModelControl(c.Controls, condition);
                        if (control != null)
                        {
                            return control;
                        }
                    }
                }
            }
            return control;
        }

        /// <summary>
        /// Registers the element's model entry and returns it. The grid-items model is set up
        /// first, which also registers the grid element the nested entry will hang under. A cell
        /// without a FieldSpecifier reuses any entry already bound to the same attribute, so two
        /// such cells share one entry and the second cell's name is not added.
        /// </summary>
        public static PanelUIControl RegisterUIModel(AComponentUIModel panel, UIModelElementsManager uiElementsManager, UIElementAndContext uiec)
        {
            var uiElement = uiec.UIElement;

            if (uiec.UIGridElementInContext != null)
            {
                RegisterGridItemsUIModel(panel, uiElementsManager, uiec.UIGridElementInContext, GetUIModelTypeName(uiec.UIGridElementInContext));
            }

            string attOrVar = null;

            // Cells with a FieldSpecifier skip attribute matching and are stored with a null
            // Attribute, so they are only ever found by name.
            if (uiElement is CellDefinition && String.IsNullOrEmpty((uiElement as CellDefinition).FieldSpecifier))
            {
                var cell = uiElement as CellDefinition;

                PanelUIControl uiModelControl = UIModelHelpers.FindUIModelControlByAtt(panel, uiec);
                if (uiModelControl != null)
                {
                    return uiModelControl;
                }
                else
                {
                    attOrVar = cell.FieldSpecifier != null ? $"{cell.Attribute}-{cell.FieldSpecifier}" : cell.Attribute;
                }
            }

            // Both variables are declared on every call, after the attribute check, so an element
            // that reuses an existing entry does not reach these declarations.
            MetadataVariablesManager.DeclareVariable(panel, UI_MODEL_VARIABLE_NAME, GetUIModelType(panel), true);
            MetadataVariablesManager.DeclareVariable(panel, UI_ACTIONS_VARIABLE_NAME, GetUIActionsType(panel), false);

            return upsertUIModel(panel, uiec, attOrVar);
        }

        /// <summary>
        /// Returns the entry found by name or creates one. An existing entry is returned unchanged:
        /// its Attribute and GeneratorType are not updated even though the control type is computed
        /// again.
        /// </summary>
        private static PanelUIControl upsertUIModel(AComponentUIModel panel, UIElementAndContext uiec, string attOrVar)
        {
            var uiElement = uiec.UIElement;
            string controlName = uiElement.UIElementControlName;

            var uiControl = UIElementToControl(uiElement);
            var grid = uiec.UIGridElementInContext;

            //Looking if uiModel already exists
            var existingCtrl = UIModelHelpers.FindUIModelControl(panel, uiec);
            if (existingCtrl == null)
            {
                existingCtrl = new PanelUIControl
                {
                    Name = controlName,
                    Attribute = attOrVar,
                    GeneratorType = GeneratorType.FromType(uiControl).ToString()
                };
                if (grid != null)
                {
                    // The grid's entry is found by name across the whole panel; it exists because
                    // RegisterGridItemsUIModel registered the grid element first.
                    var gridnData = UIModelHelpers.FindUIModelControl(panel, grid.UIElementControlName);

                    gridnData.HasNestedControls = true;
                    gridnData.Controls.Add(existingCtrl);
                }
                else
                {
                    // DeclareUIModel is set only when a top-level entry is added, not for entries
                    // nested under a grid.
                    panel.PanelUIModel.Add(existingCtrl);
                    panel.DeclareUIModel = true;
                }
            }

            return existingCtrl;
        }

        public static GeneratorType GetUIModelType(AComponentUIModel panel)
        {
            // For a panel whose FullName is "Orders" the type is "UIMODEL/Orders";
            // GetUIActionsType gives "UIACTIONS/Orders".
            return GeneratorType.FromType("UIMODEL/" + panel.FullName);
        }

        public static GeneratorType GetUIModelType(DataDefinition data)
        {
            // Same naming as the panel overload, but keyed on the data definition's ProviderName.
            return GeneratorType.FromType("UIMODEL/" + data.ProviderName);
        }

        public static GeneratorType GetUIActionsType(AComponentUIModel panel)
        {
            return GeneratorType.FromType("UIACTIONS/" + panel.FullName);
        }

        public static string GetUIModelTypeName(IUIGridElement grid)
        {
            // Pairs with GetUIModelPropertyName: if TypeToObjectName gives "Grid1", the items type
            // is "Grid1UIModel" and the model property is "_Grid1Items".
            return TypesManager.TypeToObjectName(grid.UIElementControlName) + "UIModel";
        }

        public static string GetUIModelPropertyName(IUIGridElement grid)
        {
            return $"_{TypesManager.TypeToObjectName(grid.UIElementControlName)}Items";
        }

        /// <summary>
        /// Elements in a grid with a data binding item are evaluated against the grid's indexed
        /// entity expression. All others are evaluated against the uiModel variable, typed for the
        /// component.
        /// </summary>
        public static void SetUIElementPropertyExpression(UIElementAndContext uiec, MetadataVariablesManager variablesManager, AComponentUIModel component)
        {
            if (uiec.UIGridElementInContext?.BindingInfo.DataBindingItem != null)
            {
                uiec.UIElement.UIModelInfo["UIElementContextExpression"] = uiec.UIGridElementInContext?.BindingInfo.UIEntityIndexedExpression;
            }
            else
            {
                uiec.UIElement.UIModelInfo["UIElementContextExpression"] = ExpressionsHelper.CreateVariableExpression(UI_MODEL_VARIABLE_NAME, GetUIModelType(component));
            }
        }

        /// <summary>
        /// Ensures the grid's items entry exists and returns the grid element's own entry, or null
        /// when the manager has no context for the grid. The items entry is typed
        /// GridControllerData over the item model type. A nested grid first recurses into its
        /// parent grid and places the entry under the parent's element entry; a top-level grid
        /// places it at panel level.
        /// </summary>
        public static PanelUIControl RegisterGridItemsUIModel(AComponentUIModel component, UIModelElementsManager uiElementsManager, IUIGridElement grid, string uiModelTypeName)
        {
            String gridModelVar = UIModelHelpers.GetUIModelPropertyName(grid);
            string fullName = GeneratorType.FromType(uiModelTypeName).ToString();
            GeneratorType gridControllerType = GeneratorType.CreateParameterizedType("GridControllerData", new GeneratorType[] { GeneratorType.FromType(fullName) });
            // Runs on every call, before the context lookup, so the import is added even when the
            // grid element is not found.
            Web.Generator.Services.Services.Types.AddImport(component, GeneratorType.FromType("GridControllerData"));

            PanelUIControl uiModelControl = null;

            UIElementAndContext uiElement = uiElementsManager.Find(grid.UIElementControlName);

            if (uiElement != null)
            {
                IUIGridElement parentGrid = uiElement.UIGridElementInContext;

                if (parentGrid != null)
                {
                    PanelUIControl nestedUIModel = RegisterGridItemsUIModel(component, uiElementsManager, parentGrid, UIModelHelpers.GetUIModelTypeName(parentGrid));
                    // Only the parent entry's direct children are searched here, not deeper
                    // levels.
                    PanelUIControl gridModelControl = nestedUIModel.Controls.Find(c => c.Name == gridModelVar);
                    if (gridModelControl == null)
                    {
                        gridModelControl = new PanelUIControl { Name = gridModelVar, GeneratorType = gridControllerType.ToString(), UIModelName = uiModelTypeName, IncludeInUIModel = true };
                        nestedUIModel.Controls.Add(gridModelControl);
                    }
                    else
                    {
                        // An existing items entry is updated in place, so repeated registration
                        // refreshes its type and model name rather than adding a duplicate.
                        gridModelControl.GeneratorType = gridControllerType.ToString();
                        gridModelControl.UIModelName = uiModelTypeName;
                        gridModelControl.IncludeInUIModel = true;
                    }
                }
                else
                {
                    PanelUIControl gridModelControl = component.PanelUIModel.Find(c => c.Name == gridModelVar);
                    if (gridModelControl == null)
                    {
                        gridModelControl = new PanelUIControl { Name = gridModelVar, GeneratorType = gridControllerType.ToString(), UIModelName = uiModelTypeName, IncludeInUIModel = true };
                        component.PanelUIModel.Add(gridModelControl);
                        component.DeclareUIModel = true;
                    }
                    else
                    {
                        gridModelControl.GeneratorType = gridControllerType.ToString();
                        gridModelControl.UIModelName = uiModelTypeName;
                        gridModelControl.IncludeInUIModel = true;
                    }
                }
                // Mutual recursion with RegisterUIModel: registering a nested grid's element
                // triggers this method for its parent grid again, and the find-or-update steps
                // keep the tree from getting duplicates.
                uiModelControl = UIModelHelpers.RegisterUIModel(component, uiElementsManager, uiElement);
                uiModelControl.UIModelName = uiModelTypeName;
            }
            return uiModelControl;
        }
    }
}
