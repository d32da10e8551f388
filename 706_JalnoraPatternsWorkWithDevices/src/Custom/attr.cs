/*
 * Maps the custom property type ids of the pattern definition to the editors and converters that
 * handle them, and supplies the call-path property for panel objects. GetTypeEditor and
 * GetTypeConverter each switch on the id string. A known id that needs no editor yields null, an
 * unknown id throws in the editor lookup, and the converter lookup falls back to the base class
 * instead. WorkWithDevicesPanelResolvers and WorkWithDevicesPanelTypeEditor both build on
 * GetCallPaths: the resolver takes the first path as the default, and the editor offers every path
 * in a combo box.
 */
using System.Collections.Generic;
using System.Linq;
using Jalnora.Architecture.Common.Objects;
using Jalnora.Common.Properties;
using Jalnora.Elderen.Common;
using Jalnora.Elderen.Common.Converters;
using Jalnora.Elderen.Common.CustomTypes;
using Jalnora.Elderen.Common.Objects;
using Jalnora.Packages.Patterns;

namespace Jalnora.Patterns.WorkWithDevices.Custom
{
    /// <summary>
    /// Any new custom type id must be added to GetTypeEditor, since its default case throws.
    /// GetTypeConverter hands ids it does not list to the base class.
    /// </summary>
    internal class WorkWithCustomTypeSupport : Packages.Patterns.Custom.PatternCustomTypeSupport
    {
        /// <summary>
        /// This method provides the custom type editor.
        /// </summary>
        public override Packages.Patterns.Custom.IPatternCustomTypeEditor GetTypeEditor(string typeId)
        {
            // Several ids share one editor by falling through stacked case labels.
            switch (typeId)
            {
                case "GridControlType":
                case "ActionControlType":
                    return new LayoutControlTypeEditor();

                case "LayoutContent":
                    return new LayoutContentEditor();

                case "TableStyleCollection":
                case "ElementStyle":
                    return new ColumnStyleEditor();

                // These ids get the generic custom-kind editor rather than a dedicated editor
                // class.
                case "AttributeVariableReference":
                case "AttributeReferenceOrVariable":                
                case "PatternTree":
                case "ResponsiveSizes":
                case "SectionParameters":
                    return new Packages.Patterns.Custom.PatternCustomTypeEditorKindCustom();
                case "LayoutGridCollection":
                    return new LayoutGridCollectionTypeEditor();
                case "GxEventReference":
                    return new EventReferenceTypeEditor();
                case "WorkWithDevicesPanel":
                    return new WorkWithDevicesPanelTypeEditor();
                case "LayoutTypeReference":
                    return new LayoutTypeReferenceTypeEditor();
                case "LayoutActionGroupItemPosition":
                    return new LayoutActionGroupItemTypeEditor();
                case "AccessibleNameControlReference":
                    return new AccessibleNameControlReferenceTypeEditor();
                // Null marks these ids as known but without an editor. Most of them still get a
                // converter in GetTypeConverter.
                case "Variables":
                case "LayoutDataItemFieldSpecifier":
                case "WeakKBObjReference":
                case "WebComponentObject":
                case "RowHeightsCollection":
                case "DeepLinkNameProperty":
                case "RectangleEdge":
                case "StencilReference":
                    return null;

                // An id missing from this switch surfaces as a PatternDefinitionException with a
                // formatted message.
                default:
                    throw new PatternDefinitionException(Resources.Messages.FormatUnknownCustomType(typeId));
            }
        }

        /// <summary>
        /// This method provides the custom type converter.
        /// </summary>
        public override Packages.Patterns.Custom.IPatternCustomTypeConverter GetTypeConverter(string typeId)
        {
            switch (typeId)
            {
                case "GridControlType":
                case "ActionControlType":
                    return new LayoutControlTypeTypeConverter();
                case "Variables":
                    return new VariablesCustomTypeConverter();
                case "LayoutGridCollection":
                    return new LayoutGridCollectionTypeConverter();
                case "LayoutDataItemFieldSpecifier":
                    return new LayoutDataItemFieldSpecifierTypeConverter();
                case "AttributeVariableReference":
                    return new LayoutDataItemAttributeTypeConverter();
                case "AttributeReferenceOrVariable":
                    return new LayoutFilterAttributeTypeConverter();
                case "WebComponentObject":
                    // Plain converters are wrapped in the adapter so they can be returned as
                    // pattern custom type converters.
                    return new Packages.Patterns.Custom.PatternCustomTypeConverterAdapter(new WebComponentConverter());
                case "SectionParameters":
                    return new Packages.Patterns.Custom.PatternCustomTypeConverterAdapter(new ParameterListConverter());
                case "PatternTree":
                    return new PatternTreeTypeConverter();
                case "GxEventReference":
                    return new EventReferenceTypeConverter();
                case "LayoutActionGroupItemPosition":
                    return new LayoutActionGroupItemPositionTypeConverter();
                case "DeepLinkNameProperty":
                    return new Packages.Patterns.Custom.PatternCustomTypeConverterAdapter(new DeepLinkNamePropertyConverter());
                case "RectangleEdge":
                    return new Packages.Patterns.Custom.PatternCustomTypeConverterAdapter(new RectangleEdgeConverter());
                default:
                    return base.GetTypeConverter(typeId);
            }
        }
    }

    /// <summary>
    /// Drives the panel property from the "object" property: it is visible only for WorkWithDevices
    /// objects, and its default is the first call path. GetDependencies names "object" as the one
    /// input.
    /// </summary>
    public class WorkWithDevicesPanelResolvers : IResolver, IVisibleResolver, IDefaultResolver
    {
        public bool IsVisible(IPropertyBag properties)
        {
            KBObject obj = properties.GetPropertyValue<KBObject>("object");
            return obj != null && obj.Type == ObjClass.WorkWithDevices;
        }

        public string[] GetDependencies()
        {
            return new string[] { "object" };
        }

        /// <summary>
        /// Returns true when "object" is a WorkWithDevices object that implements
        /// IMultiCallableObject. The value can still be null then, because FirstOrDefault yields
        /// null for an object with no paths. Every other case returns false with a null value.
        /// </summary>
        public bool GetDefaultValue(IPropertyBag properties, out object value)
        {
            KBObject obj = properties.GetPropertyValue<KBObject>("object");

            if (obj != null && obj.Type == ObjClass.WorkWithDevices)
            {
                IMultiCallableObject callable = obj as IMultiCallableObject;

                if (callable != null)
                {
                    value = WorkWithDevicesPanelTypeEditor.GetCallPaths(callable).FirstOrDefault();
                    return true;
                }
            }

            value = null;
            return false;
        }
    }

    internal class WorkWithDevicesPanelTypeEditor : Packages.Patterns.Custom.PatternCustomTypeEditor
    {
        public override Packages.Patterns.Custom.CustomTypeEditorKind EditorKind
        {
            get
            {
                return Packages.Patterns.Custom.CustomTypeEditorKind.ComboBox;
            }
        }

        /// <summary>
        /// Adds each call path of the selected object to values. The list is left unchanged when
        /// "object" is null, is of another type, or is not multi-callable.
        /// </summary>
        public override void GetComboValues(Packages.Patterns.Objects.PatternInstanceElement element, Packages.Patterns.Specification.SpecificationAttribute attribute, List<object> values)
        {
            KBObject obj = element.Attributes.GetPropertyValue<KBObject>("object");

            if(obj != null && obj.Type == ObjClass.WorkWithDevices)
            {
                IMultiCallableObject callable = obj as IMultiCallableObject;

                if(callable != null)
                {
                    foreach(string path in GetCallPaths(callable))
                    {
                        values.Add(path);
                    }
                }
            }
        }

        /// <summary>
        /// Walks two levels of GetMembers and yields one "member.child" string per second-level
        /// member, so a first-level member with no children adds nothing. For example, a member
        /// Phone with children List and Detail gives "Phone.List" and "Phone.Detail". Because this
        /// is an iterator, members are read only while the sequence is enumerated.
        /// </summary>
        public static IEnumerable<string> GetCallPaths(IMultiCallableObject callObj)
        {
            foreach(IMultiCallableObject level in callObj.GetMembers())
            {
                foreach(IMultiCallableObject leafLevel in level.GetMembers())
                {
                    yield return string.Format("{0}.{1}", level.MemberName, leafLevel.MemberName); 
                }
            }
        }
    }
}
