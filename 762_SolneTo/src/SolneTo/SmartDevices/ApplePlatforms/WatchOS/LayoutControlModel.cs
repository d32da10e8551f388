/*
 * Wraps watchOS layout controls in models that decide which WatchKit interface object each control
 * becomes. ControlNameModel keeps a required name and derives normalized forms of it; the abstract
 * LayoutControlModel adds the wrapped control, its main interface object type and, by default, no
 * children. Each subclass casts the shared control back to its own definition type and fixes or
 * computes its object type, with data controls deciding by label, control type and then data type.
 * The action model also fills blank fields of its layout action from an action definition while it
 * is constructed.
 */
using System;
using System.Collections.Generic;

using Jalnora.Generators.Metadata.WWSD;

using Jalnora.Architecture.Common.Objects;

using Jalnora.Common.Helpers.Structure;


using Jalnora.Elderen.Common;

namespace SolneTo.SmartDevices.ApplePlatforms.WatchOS
{
    public class ControlNameModel
    {
        private readonly string controlName;

        public ControlNameModel(string controlName)
        {
            // Null is rejected, but an empty string is accepted and stored as is.
            if (controlName == null)
            {
                throw new ArgumentNullException();
            }

            this.controlName = controlName;
        }

        public string ControlName
        {
            get { return controlName; }
        }

        public string NormalizedControlName
        {
            // Nothing is cached: each read recomputes the normalized form from ControlName.
            get { return PanelInterfaceControllerModel.NormalizedControlName(ControlName); }
        }

        public string NormalizedLowercaseControlName
        {
            get { return PanelInterfaceControllerModel.NormalizedLowercaseControlName(ControlName); }
        }
    }

    public abstract partial class LayoutControlModel : ControlNameModel
    {
        private readonly IControl control;

        /// <summary>
        /// Object that will be the main view controller if the control is at the first level of the panel hierarchy. For _labeled_ data controls, WKInterfaceGroup...
        /// </summary>
        public abstract WKInterfaceObjectType MainInterfaceObjectType { get; }

        public IControl Control
        {
            get { return control; }
        }

        /// <summary>
        /// Yields an empty sequence unless a subclass overrides it, and none of the subclasses here
        /// do.
        /// </summary>
        public virtual IEnumerable<LayoutControlModel> ChildControls
        {
            get { yield break; }
        }
    }

    public class DataControlModel : LayoutControlModel
    {
        public DataControlModel(CellDefinition dataControl)
            : base(dataControl)
        { }

        public CellDefinition DataControl
        {
            // The cast relies on the constructor having received a CellDefinition; any other
            // control type would throw InvalidCastException here.
            get { return (CellDefinition)Control; }
        }

        public bool HasLabel
        {
            get { return DataControl.LabelPosition != LabelPositions.None; }
        }

        public override WKInterfaceObjectType MainInterfaceObjectType
        {
            get
            {
                // Example: LabelPosition None with ControlType "switch" gives WKInterfaceSwitch,
                // while any other label position gives WKInterfaceGroup whatever the control type.
                if (!HasLabel)
                {
                    return EditorInterfaceObjectType;
                }

                return WKInterfaceObjectType.WKInterfaceGroup;
            }
        }

        public WKInterfaceObjectType EditorInterfaceObjectType
        {
            get
            {
                // ControlType is checked before DataType, so it wins: ControlType "image" with
                // DataType "bool" gives WKInterfaceImage. The comparisons are exact and
                // case-sensitive, so "Switch" does not match.
                string controlType = DataControl.ControlType;
                if (!string.IsNullOrEmpty(controlType))
                {
                    if (controlType == "checkbox" || controlType == "switch")
                    {
                        return WKInterfaceObjectType.WKInterfaceSwitch;
                    }
                            
                    if (controlType == "image")
                    {
                        return WKInterfaceObjectType.WKInterfaceImage;
                    }
                }
                        
                // Reached when ControlType is empty or unrecognized; for example, ControlType
                // "combo" with DataType "blob" gives WKInterfaceImage.
                string dataType = DataControl.DataType;
                if (!string.IsNullOrEmpty(dataType))
                {
                    if (dataType == "bool")
                    {
                        return WKInterfaceObjectType.WKInterfaceSwitch;
                    }
                            
                    if (dataType == "blob")
                    {
                        return WKInterfaceObjectType.WKInterfaceImage;
                    }
                }
                        
                // Any other combination, including both types empty, falls back to a label.
                return WKInterfaceObjectType.WKInterfaceLabel;
            }
        }
    }

    public class TextBlockControlModel : LayoutControlModel
    {
        public TextBlockControlModel(WWTextBlockLayout textblockControl)
            : base(textblockControl)
        { }

        public WWTextBlockLayout TextBlockControl
        {
            get { return (WWTextBlockLayout)Control; }
        }

        public override WKInterfaceObjectType MainInterfaceObjectType
        {
            get { return WKInterfaceObjectType.WKInterfaceLabel; }
        }
    }

    public class ActionControlModel : LayoutControlModel
    {
        private readonly ActionDefinition actionDefinition;

        /// <summary>
        /// Changes the passed LayoutAction in place, so every other holder of that object sees the
        /// filled values. A null definition leaves the layout action untouched.
        /// </summary>
        public ActionControlModel(LayoutAction actionControl, ActionDefinition actionDef)
            : base(actionControl)
        {
            this.actionDefinition = actionDef;

            if (actionDef != null)
            {
                // Only empty or null fields are filled, so values already set on the layout action
                // take precedence over the definition.
                if (string.IsNullOrEmpty(actionControl.Caption))
                {
                    actionControl.Caption = actionDef.Caption;
                }

                if (string.IsNullOrEmpty(actionControl.Class))
                {
                    actionControl.Class = actionDef.Class;
                }

                if (string.IsNullOrEmpty(actionControl.Image))
                {
                    if (!string.IsNullOrEmpty(actionDef.Image))
                    {
                        actionControl.Image = actionDef.Image;
                    }
                    else
                    {
                        // An empty image that the definition cannot supply is turned into null
                        // rather than kept as an empty string.
                        actionControl.Image = null;
                    }
                }

                if (string.IsNullOrEmpty(actionControl.ImagePosition))
                {
                    if (!string.IsNullOrEmpty(actionDef.ImagePosition))
                    {
                        actionControl.ImagePosition = actionDef.ImagePosition;
                    }
                }

                // After the copy attempt, an ImagePosition that is still empty becomes null, so an
                // empty string never survives.
                if (string.IsNullOrEmpty(actionControl.ImagePosition))
                {
                    actionControl.ImagePosition = null;
                }

                // Unlike the other fields, Visible is always overwritten, with the text that
                // ToString gives for the definition's value.
                actionControl.Visible = actionDef.Visible.ToString();
            }
        }

        public LayoutAction ActionControl
        {
            get { return (LayoutAction)Control; }
        }

        public ActionDefinition ActionDefinition
        {
            // Null when the model was built without a definition.
            get { return this.actionDefinition; }
        }

        public override WKInterfaceObjectType MainInterfaceObjectType
        {
            get { return WKInterfaceObjectType.WKInterfaceButton; }
        }
    }

    public class ImageControlModel : LayoutControlModel
    {
        public ImageControlModel(ImageDefinition imageControl)
            : base(imageControl)
        { }

        public ImageDefinition ImageControl
        {
            get { return (ImageDefinition)Control; }
        }

        public override WKInterfaceObjectType MainInterfaceObjectType
        {
            get { return WKInterfaceObjectType.WKInterfaceImage; }
        }
    }
}
