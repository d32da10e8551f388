/*
 * Builds the Prolog argument text that describes one form control, choosing its fields from the
 * control's runtime type and its property values. A user-defined control type whose definition
 * allows fixed or table data sources is first mapped to a built-in type according to its
 * ForeignValueType value. Each built-in type then gets its own argument layout: Edit, Radio and
 * Image give a value list, Combo gives three values, and Check, Comment and ExternalObject give a
 * longer field list. Check, Comment and ExternalObject controls whose data is "attribute" also get
 * a trailing list that names a data provider. The method only returns the text and does not assert
 * anything into Prolog itself.
 */
using System;
using System.Collections.Generic;
using System.Text;
using Jalnora.Architecture.Common.Objects;
using Jalnora.Architecture.Language.Parser;
using Jalnora.Common.Helpers;
using Jalnora.Common.Properties;
using Jalnora.Elderen.Common;
using Jalnora.Elderen.Common.CustomTypes;
using Jalnora.Elderen.Common.Objects;
using Jalnora.Elderen.Common.Parts;
using Jalnora.Elderen.Common.Services;
using Jalnora.Elderen.Common.Types;

namespace Jalnora.Specifier.Helper.ToProlog
{
    public class ControlSpec
    {
        public const int ROOT_LEVEL_ID = 1;
        public const int NULL_GRID_ID = 0;

        /// <summary>
        /// Gets the control properties spec information
        /// </summary>
        /// <param name="instance">Object that can have control, ex. WebPanel</param>
        /// <param name="propObj">IOPropertiesInfo for the Control</param>
        /// <returns>String with prolog information on control</returns>
        public static string GetControlInfo(object instance, PropertiesObject propObj)
        {
            string info = null;
            string data = null;

            // kbInstance is null when the instance is not IModelable, and it is passed on as is to
            // the user-control lookups and to DataProvider.Get.
            KBModel kbInstance = (instance as IModelable)?.Model;

            RuntimeControlType runtimeControlType = propObj.GetPropertyValue<RuntimeControlType>(PropertiesNames.RuntimeControlType);

            // This flag is computed from the original type before any user-control remapping, and
            // it chooses which property holds the value type (SDT_ValueType for Check,
            // ForeignValueType otherwise).
            bool separated = runtimeControlType == RuntimeControlType.Check;
            if (CalroRaServices.UserControlsManager.IsUserControlType(kbInstance, (int)runtimeControlType))
            {
                ControlDefinition definition = CalroRaServices.UserControlsManager.GetControlInfoById(kbInstance, (int)runtimeControlType);

                // Remapping happens only when the definition allows a Fixed or Table source;
                // "static" or "attribute" makes the control a Comment, "application" makes it an
                // Edit, and any other value keeps the user-control type, which then matches no
                // case and yields null.
                if ((definition.DataSourceAllowed & ControlDataSourceAllowed.Fixed) == ControlDataSourceAllowed.Fixed ||
                    (definition.DataSourceAllowed & ControlDataSourceAllowed.Table) == ControlDataSourceAllowed.Table)
                {
                    data = propObj.GetPropertyValue<string>(PropertiesNames.ForeignValueType);

                    if (data == "static" || data == "attribute")
                        runtimeControlType = RuntimeControlType.Comment;
                    else if (data == "application")
                        runtimeControlType = RuntimeControlType.Edit;
                }
            }
            else if (propObj.GetPropertyDescriptor(separated ? PropertiesNames.SDT_ValueType : PropertiesNames.ForeignValueType).IsApplicable)
            {
                data = propObj.GetPropertyValue<string>(separated ? PropertiesNames.SDT_ValueType : PropertiesNames.ForeignValueType);
            }

            switch (runtimeControlType)
            {
                case RuntimeControlType.Edit:
                case RuntimeControlType.Radio:
                case RuntimeControlType.Image:
                    // The output is a bracketed list of key=value pairs followed by the HTML
                    // variable, e.g. Data {"1":"A","2":"B"} gives "[1=A,2=B], var" after Prolog
                    // formatting of each part; with no Val data the list is just "[]".
                    StringBuilder properties = new StringBuilder("[");
                    CT_GXTXVAL_type texts = propObj.GetPropertyValue(PropertiesNames.Val) as CT_GXTXVAL_type;
                    if (texts != null && texts.Data != null)
                    {
                        int cont = 0;
                        foreach (KeyValuePair<string, string> item in texts.Data)
                        {
                            // cont puts a comma before every pair except the first, so there is
                            // never a leading or trailing comma inside the list.
                            if (cont != 0)
                                properties.Append(",");
                            properties.AppendFormat("{0}={1}", PrologFormat.ToProlog(item.Key), PrologFormat.ToProlog(item.Value));
                            cont++;
                        }
                    }
                    properties.AppendFormat("], {0}", PrologFormat.ToProlog(propObj.GetPropertyValue<string>(PropertiesNames.Web_HTMLVariableString)));
                    // Only Radio adds a third argument, the orientation as a raw integer.
                    if (runtimeControlType == RuntimeControlType.Radio)
                        properties.AppendFormat(", {0}", propObj.GetPropertyValue<int>(PropertiesNames.OrientationRadio));
                    info = properties.ToString();
                    break;
                case RuntimeControlType.Combo:
                    info = string.Format("{0}, {1}, {2}",
                        PrologFormat.ToProlog(propObj.GetPropertyValue<string>(PropertiesNames.EditableCombo)),
                        PrologFormat.ToProlog(propObj.GetPropertyValue<string>(PropertiesNames.AttrDescription)),
                        PrologFormat.ToProlog(propObj.GetPropertyValue<string>(PropertiesNames.Web_HTMLVariableString)));
                    break;
                case RuntimeControlType.Check:
                case RuntimeControlType.Comment:
                case RuntimeControlType.ExternalObject:
                    {
                        // DisplayIf selects "like_text" over "plain_text"; the attribute path for
                        // Check sets this back to "plain_text".
                        string comment_widget = propObj.GetPropertyValue<bool>(PropertiesNames.DisplayIf) ? "like_text" : "plain_text";

                        object vis = propObj.GetPropertyValue(PropertiesNames.VisProp);
                        // If VisProp or RecProp does not hold an AttributeVariableReference, its
                        // identifier defaults to 0, which the non-attribute path then writes as
                        // the label or view.
                        int visprop = (vis != null && vis is AttributeVariableReference) ? ((AttributeVariableReference)vis).Identifier : 0;

                        object rec = propObj.GetPropertyValue(PropertiesNames.RecProp);
                        int recprop = (rec != null && rec is AttributeVariableReference) ? ((AttributeVariableReference)rec).Identifier : 0;
                        string label, attrView, customProperties;
                        // Both sides of the conditional test the same thing, so this branch is
                        // taken only when data is exactly "attribute".
                        if (separated ? data == "attribute" : data == "attribute")
                        {
                            string event_conditions = string.Empty;
                            KBObjectReference dataProvRef;
                            string compProps, viewFormat;
                            if (runtimeControlType == RuntimeControlType.Check)
                            {                                
                                comment_widget = "plain_text";
                                label = PrologFormat.ToString(propObj.GetPropertyValueString(PropertiesNames.FalseValue));
                                attrView = PrologFormat.ToString(propObj.GetPropertyValueString(PropertiesNames.TrueValue));
                                // When the false and true values differ (ignoring case),
                                // event_conditions carries the true value and the format as a
                                // two-item list; if they match, it is an empty list "[]".
                                if (!label.Equals(attrView, StringComparison.InvariantCultureIgnoreCase))
                                {
                                    event_conditions = string.Format("[{0}, {1}]", PropertiesSpec.GetPropertyAsProlog(instance, propObj, PropertiesNames.TrueValue), PropertiesSpec.GetPropertyAsProlog(instance, propObj, PropertiesNames.SDT_Format, "string"));
                                }
                                else
                                {
                                    event_conditions = "[]";
                                }

                                compProps = PropertiesSpec.GetPropertyAsProlog(instance, propObj, PropertiesNames.FieldName);                                
                                viewFormat = PropertiesSpec.GetPropertyAsProlog(instance, propObj, PropertiesNames.Web_HTMLVariableString, "string");
                                dataProvRef = propObj.GetPropertyValue<KBObjectReference>(PropertiesNames.FieldName);
                            }
                            else
                            {
                                label = PrologFormat.ToString(propObj.GetPropertyValueString(PropertiesNames.LevelConnectorName));
                                attrView = PrologFormat.ToString(propObj.GetPropertyValueString(PropertiesNames.SDT_ClassName));
                                compProps = PropertiesSpec.GetPropertyAsProlog(instance, propObj, PropertiesNames.LevelConnectorName);
                                viewFormat = PropertiesSpec.GetPropertyAsProlog(instance, propObj, PropertiesNames.SDT_ClassName, "string");                                
                                dataProvRef = propObj.GetPropertyValue<KBObjectReference>(PropertiesNames.LevelConnectorName);
                            }

                            // No provider is looked up when the reference property is empty;
                            // serverOnly then reads "false".
                            DataProvider provider = (dataProvRef == null) ? null : DataProvider.Get(kbInstance, dataProvRef.EntityKey.Id);
                            
                            string dataProv = PropertiesSpec.GetPropertyAsProlog(provider, provider, "Name");
                            string serverOnly = provider != null && provider.GetPropertyValue<bool>(PropertiesNames.DataProviderType) ? "true" : "false";
                            // The fragment starts with a comma so it can be appended straight
                            // after the last positional argument; lbl carries the provider name,
                            // comp_props the view format and like_text the event conditions.
                            customProperties = string.Format(", [control_name({0}), lbl({1}), server_only({2}), comp_props({3}), like_text({4})]", new object[] { compProps, dataProv, serverOnly, viewFormat, event_conditions });
                        }
                        else
                        {
                            // Without attribute data, the label and view are the numeric
                            // identifiers of RecProp and VisProp, and no trailing list is added.
                            label = recprop.ToString();
                            attrView = visprop.ToString();

                            customProperties = "";
                        }

                        if (runtimeControlType == RuntimeControlType.Check)
                        {
                            // LabelOnRight is encoded as -1 when true and 0 when false.
                            int value = propObj.GetPropertyValue<bool>(PropertiesNames.LabelOnRight) ? -1 : 0;
                            // Check emits ten positional arguments, including alignment, size and
                            // vertical alignment, followed by the optional custom list.
                            info = string.Format("{0}, {1}, {2}, {3}, {4}, {5}, {6}, {7}, {8}, {9}{10}",
                                label, attrView, comment_widget,
                                PropertiesSpec.GetPropertyAsProlog(instance, propObj, PropertiesNames.ControlClassName, PropertiesNames.ClassName),
                                PropertiesSpec.GetPropertyAsProlog(instance, propObj, PropertiesNames.ControlStyleAttribute, PropertiesNames.ClassName),
                                propObj.GetPropertyValue(PropertiesNames.ControlAlign),
                                propObj.GetPropertyValue(PropertiesNames.ControlWidth),
                                propObj.GetPropertyValue(PropertiesNames.ControlHeigth),
                                propObj.GetPropertyValue("ControlVerticalAlign"),
                                value,
                                customProperties
                                );
                        }
                        else
                        {
                            bool lineBreak = propObj.GetPropertyValue<bool>(PropertiesNames.ExternalObjectLineBreak);
                            // The encoding is read only when line breaks are enabled; otherwise an
                            // empty string is formatted in its place.
                            string encode = (lineBreak) ? propObj.GetPropertyValue<string>(PropertiesNames.ExternalObjectEncode) : string.Empty;
                            info = string.Format("{0}, {1}, {2}, {3}, {4}, {5}, {6}{7}",
                                label, attrView, comment_widget,
                                PropertiesSpec.GetPropertyAsProlog(instance, propObj, PropertiesNames.ControlClassName, PropertiesNames.ClassName),
                                PropertiesSpec.GetPropertyAsProlog(instance, propObj, PropertiesNames.ControlStyleAttribute, PropertiesNames.ClassName),
                                (lineBreak) ? Props.True : Props.False,
                                PrologFormat.ToString(encode),
                                customProperties
                                );
                        }
                        break;
                    }
            }
            // info stays null for any runtime type that no case handles.
            return info;
        }
    }
}
