/*
 * Describes layout controls of a pattern instance as typed objects whose properties, methods and
 * events can be listed. Create looks at a PatternInstanceElement and wraps a WebControl subclass
 * in a CompositeWebControl, together with a list of extensions chosen by the element's type. The
 * composite forwards identity, name and type questions to the wrapped control. For the
 * three-argument GetPEMsByType it yields the wrapped control's members and then each extension's
 * members in list order. Because the base WebControl yields nothing for that overload, every
 * listed member comes from an extension. Several pieces, such as the property lists, the parent
 * grid and the base control info, are built lazily and cached per instance.
 */
using Jalnora.Architecture.Common.Helpers;
using Jalnora.Architecture.Common.Objects;
using Jalnora.Architecture.Datatypes;
using Jalnora.Common;
using Jalnora.Common.Helpers;
using Jalnora.Common.Properties;
using Jalnora.Elderen.Common.CustomTypes;
using Jalnora.Elderen.Common.Helpers;
using Jalnora.Elderen.Common.Parser.PEMDefinitions;
using Jalnora.Elderen.Common.Objects;
using Jalnora.Elderen.Common.Parser;
using Jalnora.Elderen.Common.Parts.WebForm;
using Jalnora.Elderen.Common.Services;
using Jalnora.Elderen.Common.Types;
using Jalnora.Elderen.Common.Controls;
using Jalnora.Packages.Patterns.Objects;
using System;
using System.Collections.Generic;

using System.ComponentModel;
using System.Collections;

namespace Jalnora.Patterns.WorkWithDevices.Helpers
{
    /// <summary>
    /// Static entry point plus the private control and extension types it combines; callers only
    /// see the returned IGxControl.
    /// </summary>
    class WebControlFactory
    {
        /// <summary>
        /// Chooses the control class and extension list for one layout element; every branch
        /// returns a new CompositeWebControl, and none returns null.
        /// </summary>
        public static IGxControl Create(PatternInstanceElement controlElement)
        {
            // The panel test runs before the switch, so a panel element becomes a FormWebControl
            // (name "Form", type Form) whatever its Type string is.
            if (LayoutReferenceHelper.IsPanelElement(controlElement))
            {
                WebControl webControl = new FormWebControl(controlElement);

                return new CompositeWebControl(webControl, new List<IWebControlExtension>
                {
                    new ControlElementWebControlExtension(controlElement, webControl.Type)
                });
            }

            switch (controlElement.Type)
            {
                // Tab items differ from the default only in taking their name from
                // "itemControlName".
                case "LayoutTabItem":
                    {
                        TabItemWebControl webControl = new TabItemWebControl(controlElement);

                        return new CompositeWebControl(webControl, new List<IWebControlExtension>
                        {
                            new ControlElementWebControlExtension(controlElement, webControl.Type)
                        });
                    }
                case "LayoutDataItem":
                case "LayoutSimpleGridItem":
                    {
                        // Starts as the shared empty extension, so the lists below can always
                        // include controlExtension and it simply adds nothing when no column
                        // properties apply.
                        IWebControlExtension controlExtension = EmptyWebControlExtension.Instance;

                        if (controlElement.Type == "LayoutSimpleGridItem")
                        {
                            // For a simple grid item, SflRender is read from the parent element
                            // (the grid), not from the item itself; a value that is not a
                            // UserControlReference gives null and leaves the empty extension in
                            // place.
                            var ucRef = ((Jalnora.Common.Properties.PropertiesObject)controlElement.Parent.Attributes).GetPropertyValue("SflRender") as Jalnora.Elderen.Common.CustomTypes.UserControlReference;
                            if (ucRef != null)
                            {
                                ControlDefinition definition = CalroRaServices.UserControlsManager.GetDefinition(controlElement.Instance.Model, ucRef.Id);
                                // Column properties are added only when the referenced definition
                                // exists and is marked valid.
                                if (definition != null && definition.ValidControl)
                                {
                                    controlExtension = new UserControlPropertiesWebControlExtension(controlElement.Instance.Model, definition.GetColumnPropertiesDefinition());
                                }
                            }
                        }

                        // ControlType is read as an int here so it can be tested against the
                        // model's user control types; DataItemWebControl reads the same property
                        // as a RuntimeControlType.
                        int controlType = ((Jalnora.Common.Properties.PropertiesObject)controlElement.Attributes).GetPropertyValue<int>("ControlType");

                        // A data item whose control type is a user control is described as a user
                        // control. Its methods and events come from its definition, the base
                        // control contributes its members, the definition supplies the properties,
                        // and the column extension is still appended last.
                        if (CalroRaServices.UserControlsManager.IsUserControlType(controlElement.InstancePart.Model, controlType))
                        {
                            ControlDefinition definition = LayoutReferenceHelper.GetUserControlDefinition(controlElement);

                            return new CompositeWebControl(new UserControlWebControl(controlElement), new List<IWebControlExtension>()
                            {
                                new UserControlMethodEventsWebControlExtension(definition),
                                new BaseControlUserControlExtension(controlElement.Instance.Model),
                                new UserControlPropertiesWebControlExtension(controlElement.Instance.Model, definition.GetPropertiesDefinition()),
                                controlExtension
                            });
                        }

                        // Plain data item; the extension receives webControl.Type, so a
                        // MultipleSelector item is described as a TextBlock.
                        DataItemWebControl webControl = new DataItemWebControl(controlElement);

                        return new CompositeWebControl(webControl, new List<IWebControlExtension>
                        {
                            new ControlElementWebControlExtension(controlElement, webControl.Type),
                            controlExtension
                        });
                    }
                // Both user control item kinds list element attributes through
                // ControlElementWebControlExtension with runtime type UserControl, plus methods
                // and events from their definition and from the base control; no properties come
                // from the definition itself.
                case "LayoutUCItem":
                case "LayoutUCWebItem":
                    {
                        UserControlWebControl webControl = new UserControlWebControl(controlElement);

                        return new CompositeWebControl(webControl, new List<IWebControlExtension>
                        {
                            new ControlElementWebControlExtension(controlElement, webControl.Type),
                            new UserControlMethodEventsWebControlExtension(LayoutReferenceHelper.GetUserControlDefinition(controlElement)),
                            new BaseControlUserControlExtension(controlElement.Instance.Model)
                        });
                    }
                // Tabs are described by the model's definition named "Tab"; there is no
                // ControlElementWebControlExtension here, so tab properties come only from that
                // definition.
                case "LayoutTab":
                    {
                        ControlDefinition definition = CalroRaServices.UserControlsManager.GetDefinition(controlElement.InstancePart.Model, "Tab");

                        return new CompositeWebControl(new UserControlWebControl(controlElement), new List<IWebControlExtension>()
                        {
                            new UserControlMethodEventsWebControlExtension(definition),
                            new BaseControlUserControlExtension(controlElement.Instance.Model),
                            new UserControlPropertiesWebControlExtension(controlElement.Instance.Model, definition.GetPropertiesDefinition())
                        });
                    }
                // Cells differ from the default only in taking their name from "cellControlName".
                case "LayoutTableCell":
                    {
                        CellWebControl webControl = new CellWebControl(controlElement);

                        return new CompositeWebControl(webControl, new List<IWebControlExtension>
                        {
                            new ControlElementWebControlExtension(controlElement, webControl.Type)
                        });
                    }
                // Both grid kinds use the plain WebControl, whose Type is mapped from the
                // element's type string.
                case "LayoutGrid":
                case "LayoutSimpleGrid":
                    {
                        WebControl ctrl = new WebControl(controlElement);
                        // Unlike the grid item case, SflRender is read from the grid element's own
                        // attributes.
                        UserControlReference ucRef = ((Jalnora.Common.Properties.PropertiesObject)controlElement.Attributes).GetPropertyValue("SflRender") as Jalnora.Elderen.Common.CustomTypes.UserControlReference;
                        if (ucRef != null)
                        {
                            ControlDefinition definition = CalroRaServices.UserControlsManager.GetDefinition(controlElement.Instance.Model, ucRef.Id);
                            // With a valid render definition, the grid also exposes that control's
                            // methods and events; otherwise it falls through to the attribute-only
                            // composite below.
                            if (definition != null && definition.ValidControl)
                            {
                                return new CompositeWebControl(ctrl, new List<IWebControlExtension>
                                {
                                    new ControlElementWebControlExtension(controlElement, ctrl.Type),
                                    new UserControlMethodEventsWebControlExtension(definition),
                                });
                            }
                        }

                        return new CompositeWebControl(ctrl, new List<IWebControlExtension>
                                {
                                    new ControlElementWebControlExtension(controlElement, ctrl.Type)
                                });
                    }

                // Any other element type gets the plain control with its attribute properties and
                // its runtime type members.
                default:
                    {
                        WebControl webControl = new WebControl(controlElement);

                        return new CompositeWebControl(webControl, new List<IWebControlExtension>
                        {
                            new ControlElementWebControlExtension(controlElement, webControl.Type)
                        });
                    }
            }
        }

        /// <summary>
        /// Base description of one layout element. Its properties are the element's attribute
        /// object, its Id is AttributeId (0 unless overridden) and it lists no members of its own.
        /// </summary>
        private class WebControl : PEMClassDefinition, IGxControl, IExtendsPropertiesObject
        {
            protected PatternInstanceElement m_ControlElement;
            /// <summary>
            /// Cache for IGxControlParent; filled on first access.
            /// </summary>
            private IGxControl m_IGxControlParent;

            public WebControl(PatternInstanceElement controlElement)
            {
                this.m_ControlElement = controlElement;
            }

            /// <summary>
            /// Id always follows AttributeId, so overriding AttributeId in a subclass changes Id
            /// too. For example, a data item bound to an attribute with identifier 42 reports Id
            /// 42, while the base class reports 0.
            /// </summary>
            public int Id
            {
                get
                {
                    return this.AttributeId;
                }
            }

            public virtual int AttributeId
            {
                get
                {
                    return 0;
                }
            }

            /// <summary>
            /// Default type comes from SDControlFactory's mapping of the element's type string;
            /// subclasses override it for forms, data items and user controls.
            /// </summary>
            public virtual RuntimeControlType Type
            {
                get
                {
                    return SDControlFactory.GetControlType(this.m_ControlElement.Type);
                }
            }

            /// <summary>
            /// TypeId is the raw element type string, for example "LayoutGrid".
            /// </summary>
            public override string TypeId
            {
                get
                {
                    return this.m_ControlElement.Type;
                }
            }

            public PropertiesObject Properties
            {
                get
                {
                    return this.m_ControlElement.Attributes;
                }
            }

            /// <summary>
            /// Looks up the ancestor once and reuses it. When there is no grid ancestor the cached
            /// value stays null, so ?? repeats the walk on every access.
            /// </summary>
            public IGxControl IGxControlParent
            {
                get
                {
                    this.m_IGxControlParent = this.m_IGxControlParent ?? this.getControlParent();
                    return this.m_IGxControlParent;
                }
            }


            /// <summary>
            /// Walks up from the immediate parent and returns the nearest ancestor whose type is
            /// exactly "LayoutGrid", built through SDControlFactory.Create; "LayoutSimpleGrid"
            /// ancestors do not match, and reaching the root returns null.
            /// </summary>
            private IGxControl getControlParent()
            {

                for (PatternInstanceElement element = this.m_ControlElement.Parent; element != null; element = element.Parent)
                {                    
                    if (element.Type == "LayoutGrid")
                    {
                        return SDControlFactory.Create(element);
                    }
                }

                return null;
            }

            /// <summary>
            /// Both explicit interface members hand out the same attribute object, which serves as
            /// both the PropertiesObject and the ICustomTypeDescriptor.
            /// </summary>
            PropertiesObject IExtendsPropertiesObject.GetPropertiesObject()
            {
                return this.Properties;
            }

            ICustomTypeDescriptor IExtendsProperties.GetPropertiesExtender()
            {
                return this.Properties;
            }
            /// <summary>
            /// Yields no members, so CompositeWebControl's three-argument listing depends entirely
            /// on its extensions.
            /// </summary>
            public override IEnumerable<IMemberInfo> GetPEMsByType(PEMType type, PEMModifier modifier, PEMFlags flags)
            {
                yield break;
            }

            /// <summary>
            /// Default control name is the "controlName" attribute; subclasses read other keys.
            /// </summary>
            public override string Name
            {
                get
                {
                    return this.m_ControlElement.Attributes.GetPropertyValueString("controlName");
                }
            }

            public override string Namespace
            {
                get
                {
                    return null;
                }
            }
        }

        /// <summary>
        /// Used for panel elements; fixes both the name and the runtime type, ignoring the
        /// element's attributes for these two values.
        /// </summary>
        private class FormWebControl : WebControl
        {
            public FormWebControl(PatternInstanceElement controlElement)
                : base(controlElement)
            {
            }

            public override string Name
            {
                get
                {
                    return "Form";
                }
            }

            public override RuntimeControlType Type
            {
                get
                {
                    return RuntimeControlType.Form;
                }
            }
        }

        /// <summary>
        /// Tab item control; only the attribute key used for its name differs from the base.
        /// </summary>
        private class TabItemWebControl : WebControl
        {
            public TabItemWebControl(PatternInstanceElement controlElement)
                : base(controlElement)
            {
            }

            public override string Name
            {
                get
                {
                    return this.m_ControlElement.Attributes.GetPropertyValueString("itemControlName");
                }
            }
        }

        /// <summary>
        /// Table cell control; only the attribute key used for its name differs from the base.
        /// </summary>
        private class CellWebControl : WebControl
        {
            public CellWebControl(PatternInstanceElement controlElement)
                : base(controlElement)
            {
            }

            public override string Name
            {
                get
                {
                    return this.m_ControlElement.Attributes.GetPropertyValueString("cellControlName");
                }
            }
        }

        /// <summary>
        /// Combines one WebControl with ordered extensions. Every member forwards to the wrapped
        /// control except the three-argument GetPEMsByType, which also appends what the extensions
        /// report.
        /// </summary>
        private class CompositeWebControl : PEMClassDefinition, IGxControl
        {
            private WebControl m_Control;
            /// <summary>
            /// Kept by reference as passed in; the list order is the order in which extension
            /// members are yielded.
            /// </summary>
            private List<IWebControlExtension> m_Extensions;

            public CompositeWebControl(WebControl webControl, List<IWebControlExtension> extensions)
            {
                this.m_Control = webControl;
                this.m_Extensions = extensions;
            }

            public int Id
            {
                get
                {
                    return this.m_Control.Id;
                }
            }

            public int AttributeId
            {
                get
                {
                    return this.m_Control.AttributeId;
                }
            }

            public RuntimeControlType Type
            {
                get
                {
                    return this.m_Control.Type;
                }
            }

            public PropertiesObject Properties
            {
                get
                {
                    return this.m_Control.Properties;
                }
            }

            public IGxControl IGxControlParent
            {
                get
                {
                    return this.m_Control.IGxControlParent;
                }
            }

            /// <summary>
            /// Reaches the wrapped control's explicit IExtendsProperties implementation through a
            /// cast, returning its attribute object.
            /// </summary>
            public ICustomTypeDescriptor GetPropertiesExtender()
            {
                return ((IExtendsProperties)this.m_Control).GetPropertiesExtender();
            }

            public override string Name
            {
                get
                {
                    return this.m_Control.Name;
                }
            }

            public override string Namespace
            {
                get
                {
                    return this.m_Control.Namespace;
                }
            }

            public override string FullName
            {
                get
                {
                    return this.m_Control.FullName;
                }
            }

            public override bool IsBasicType
            {
                get
                {
                    return this.m_Control.IsBasicType;
                }
            }

            public override bool IsPublic
            {
                get
                {
                    return this.m_Control.IsPublic;
                }
            }

            public override string TypeId
            {
                get
                {
                    return this.m_Control.TypeId;
                }
            }

            /// <summary>
            /// HasInfo, GetPEMs and the two-argument GetPEMsByType go only to the wrapped control,
            /// so extension members are visible only through the three-argument overload.
            /// </summary>
            public override bool HasInfo(PEMType type, PEMModifier modifier)
            {
                return this.m_Control.HasInfo(type, modifier);
            }

            public override IEnumerable<IMemberInfo> GetPEMs()
            {
                return this.m_Control.GetPEMs();
            }

            public override IEnumerable<IMemberInfo> GetPEMsByType(PEMType type, PEMModifier modifier)
            {
                return this.m_Control.GetPEMsByType(type, modifier);
            }

            /// <summary>
            /// Lazy iterator: nothing runs until enumeration. For example, a Property query on a
            /// data item yields nothing from the control, then the attribute properties and runtime
            /// type members, then any column properties.
            /// </summary>
            public override IEnumerable<IMemberInfo> GetPEMsByType(PEMType type, PEMModifier modifier, PEMFlags flags)
            {
                foreach (IMemberInfo result in this.m_Control.GetPEMsByType(type, modifier, flags))
                {
                    yield return result;
                }

                foreach (IWebControlExtension extension in this.m_Extensions)
                {
                    foreach (IMemberInfo result in extension.GetPEMsByType(type, modifier, flags))
                    {
                        yield return result;
                    }
                }
            }

            public override object TypedObject
            {
                get
                {
                    return this.m_Control.TypedObject;
                }
            }
        }

        /// <summary>
        /// Source of extra members for a composite; each implementation decides for itself which
        /// PEMType and modifier values it answers.
        /// </summary>
        private interface IWebControlExtension
        {
            IEnumerable<IMemberInfo> GetPEMsByType(PEMType type, PEMModifier modifier, PEMFlags flags);
        }

        /// <summary>
        /// Stateless extension that yields nothing; a single shared instance is used wherever an
        /// optional extension slot is empty.
        /// </summary>
        private class EmptyWebControlExtension : IWebControlExtension
        {
            public static readonly EmptyWebControlExtension Instance = new EmptyWebControlExtension();

            private EmptyWebControlExtension()
            {
            }

            public IEnumerable<IMemberInfo> GetPEMsByType(PEMType type, PEMModifier modifier, PEMFlags flags)
            {
                yield break;
            }
        }
        /// <summary>
        /// Data item control whose type and attribute id come from the element's attributes rather
        /// than from its type string.
        /// </summary>
        private class DataItemWebControl : WebControl
        {
            public DataItemWebControl(PatternInstanceElement controlElement)
                : base(controlElement)
            {
            }

            public override RuntimeControlType Type
            {
                get
                {
                    // A MultipleSelector is reported as a TextBlock; every other stored value is
                    // returned unchanged.
                    RuntimeControlType controlType = this.m_ControlElement.Attributes.GetPropertyValue<RuntimeControlType>("ControlType");

                    if (controlType == RuntimeControlType.MultipleSelector)
                    {
                        return RuntimeControlType.TextBlock;
                    }

                    return controlType;
                }
            }

            /// <summary>
            /// Uses the identifier of the bound attribute when one is set; otherwise falls back to
            /// the base value 0.
            /// </summary>
            public override int AttributeId
            {
                get
                {
                    Jalnora.Elderen.Common.CustomTypes.AttributeVariableReference variable = GetAttribute(this.m_ControlElement);
                    if (variable != null)
                    {
                        return variable.Identifier;
                    }
                    return base.AttributeId;
                }
            }

            /// <summary>
            /// Only LayoutDataItem and LayoutSimpleGridItem carry an "attribute" reference; any
            /// other element type gives null. It is static so UserControlWebControl can reuse it.
            /// </summary>
            public static Jalnora.Elderen.Common.CustomTypes.AttributeVariableReference GetAttribute(PatternInstanceElement controlElement)
            {
                switch (controlElement.Type)
                {
                    case "LayoutDataItem":
                        return controlElement.Attributes.GetPropertyValue<Jalnora.Elderen.Common.CustomTypes.AttributeVariableReference>("attribute");
                    case "LayoutSimpleGridItem":
                        return controlElement.Attributes.GetPropertyValue<Jalnora.Elderen.Common.CustomTypes.AttributeVariableReference>("attribute");

                }
                return null;
            }
        }
        /// <summary>
        /// Used for user-control data items, user control items and tabs; its runtime type is
        /// always UserControl.
        /// </summary>
        private class UserControlWebControl : WebControl
        {
            public UserControlWebControl(PatternInstanceElement controlElement)
                : base(controlElement)
            {
            }

            public override RuntimeControlType Type
            {
                get
                {
                    return RuntimeControlType.UserControl;
                }
            }

            /// <summary>
            /// Only user controls built from data or simple grid items can resolve a bound
            /// attribute; user control items and tabs end up with the base value 0.
            /// </summary>
            public override int AttributeId
            {
                get
                {
                    Jalnora.Elderen.Common.CustomTypes.AttributeVariableReference variable = DataItemWebControl.GetAttribute(this.m_ControlElement);
                    if (variable != null)
                    {
                        return variable.Identifier;
                    }

                    return base.AttributeId;
                }
            }

            /// <summary>
            /// Tabs keep the base "controlName" key, while every other user control reads
            /// "ControlName".
            /// </summary>
            public override string Name
            {
                get
                {
                    if (this.m_ControlElement.Type == "LayoutTab")
                    {
                        return base.Name;
                    }
                    return this.m_ControlElement.Attributes.GetPropertyValue<string>("ControlName");
                }
            }
        }

        /// <summary>
        /// Exposes an element's runtime, browsable attributes as properties, plus the members the
        /// data type provider defines for its runtime control type.
        /// </summary>
        private class ControlElementWebControlExtension : IWebControlExtension
        {
            private PatternInstanceElement m_ControlElement;
            private RuntimeControlType m_RuntimeType;
            /// <summary>
            /// Cached property definitions, built on first use and never rebuilt, so later
            /// attribute changes are not reflected.
            /// </summary>
            private List<ObjectPropertyDefinition> m_Properties;

            public ControlElementWebControlExtension(PatternInstanceElement controlElement, RuntimeControlType runtimeType)
            {
                this.m_ControlElement = controlElement;
                this.m_RuntimeType = runtimeType;
            }

            /// <summary>
            /// Takes only the attribute properties marked with RuntimePropertiesAttribute and
            /// BrowsableAttribute.Yes. Each one is wrapped with a type name mapped from the
            /// property's name and CLR type.
            /// </summary>
            private List<ObjectPropertyDefinition> InternalProperties
            {
                get
                {
                    if (this.m_Properties == null)
                    {
                        this.m_Properties = new List<Jalnora.Elderen.Common.Parser.PEMDefinitions.ObjectPropertyDefinition>();

                        foreach (PropertyDescriptor prop in this.m_ControlElement.Attributes.GetProperties(new System.Attribute[]
                        {
                            RuntimePropertiesAttribute.Instance,
                            BrowsableAttribute.Yes
                        }))
                        {
                            ObjectPropertyDefinition member = new ObjectPropertyDefinition(this.m_ControlElement.Instance.Model, prop);
                            member.TypeName = WebFormHelper.MapToGenexusTypeName(prop.Name, prop.PropertyType);
                            this.m_Properties.Add(member);
                        }
                    }

                    return this.m_Properties;
                }
            }

            /// <summary>
            /// Attribute properties are yielded only for Any or Property queries that are not
            /// static. The provider's control type members are queried for every request and
            /// filtered by the provider itself.
            /// </summary>
            public IEnumerable<IMemberInfo> GetPEMsByType(PEMType type, PEMModifier modifier, PEMFlags flags)
            {
                if (type == PEMType.Any || type == PEMType.Property)
                {
                    if (modifier != PEMModifier.Static)
                    {
                        foreach (Jalnora.Elderen.Common.Parser.PEMDefinitions.ObjectPropertyDefinition member in this.InternalProperties)
                        {
                            yield return member;
                        }
                    }
                }

                // The provider is asked for the control type of the owner object and runtime type
                // passed in at construction; a null result adds nothing.
                ITypedObjectInfo converter = DataTypeProvider.GetProvider(this.m_ControlElement.Instance.Model).GetControlType(this.m_ControlElement.Instance.OwnerObject, this.m_RuntimeType);
                if (converter != null)
                {
                    foreach (IMemberInfo member in converter.GetPEMsByType(type, modifier, flags))
                    {
                        yield return member;
                    }
                }
            }
        }

        /// <summary>
        /// Adds the model's base control methods and events, which user control descriptions share.
        /// </summary>
        private class BaseControlUserControlExtension : IWebControlExtension
        {
            private KBModel m_Model;
            private ITypedObjectInfo m_BaseControlInfo;
            /// <summary>
            /// Records that a load was attempted, so a null result is not fetched again.
            /// </summary>
            private bool m_BaseInfoLoaded;

            public BaseControlUserControlExtension(KBModel model)
            {
                this.m_Model = model;
            }

            private ITypedObjectInfo BaseControlInfo
            {
                get
                {
                    // The finally block marks the info as loaded even if GetBaseControlInfo
                    // throws. The exception still reaches the caller, and later calls get null
                    // without retrying.
                    if (!this.m_BaseInfoLoaded)
                    {
                        try
                        {
                            this.m_BaseControlInfo = WebTagFactory.GetBaseControlInfo(this.m_Model);
                        }
                        finally { this.m_BaseInfoLoaded = true; }
                    }

                    return this.m_BaseControlInfo;
                }
            }

            /// <summary>
            /// Methods come before events; both are skipped for static queries. The inner queries
            /// always use PEMModifier.Any and ignore flags, so a Method query with an instance
            /// modifier returns every base method.
            /// </summary>
            public IEnumerable<IMemberInfo> GetPEMsByType(PEMType type, PEMModifier modifier, PEMFlags flags)
            {
                if (type == PEMType.Any || type == PEMType.Method)
                {
                    if (modifier != PEMModifier.Static)
                    {
                        if (this.BaseControlInfo != null)
                        {
                            foreach (IMemberInfo member in this.BaseControlInfo.GetPEMsByType(PEMType.Method, PEMModifier.Any))
                            {
                                yield return member;
                            }
                        }
                    }
                }

                if (type == PEMType.Any || type == PEMType.Event)
                {
                    if (modifier != PEMModifier.Static)
                    {
                        if (this.BaseControlInfo != null)
                        {
                            foreach (IMemberInfo member in this.BaseControlInfo.GetPEMsByType(PEMType.Event, PEMModifier.Any))
                            {
                                yield return member;
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Exposes the methods and events declared by a user control definition.
        /// </summary>
        private class UserControlMethodEventsWebControlExtension : IWebControlExtension
        {
            private ControlDefinition m_ControlDefinition;

            public UserControlMethodEventsWebControlExtension(ControlDefinition control)
            {
                this.m_ControlDefinition = control;
            }

            /// <summary>
            /// Methods are yielded before events, and the flags argument is not used; a Property
            /// query yields nothing.
            /// </summary>
            public IEnumerable<IMemberInfo> GetPEMsByType(PEMType type, PEMModifier modifier, PEMFlags flags)
            {
                if (type == PEMType.Any || type == PEMType.Method)
                {
                    if (modifier != PEMModifier.Static)
                    {
                        foreach (IMethodInfo method in this.m_ControlDefinition.GetMethods())
                        {
                            yield return method;
                        }
                    }
                }

                if (type == PEMType.Any || type == PEMType.Event)
                {
                    if (modifier != PEMModifier.Static)
                    {
                        foreach (IMemberInfo evt in this.m_ControlDefinition.GetEvents())
                        {
                            yield return evt;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Exposes the properties from a user control or column properties definition, bound to the
        /// given model.
        /// </summary>
        private class UserControlPropertiesWebControlExtension : IWebControlExtension
        {
            PropertiesDefinition m_propDefinitions;
            Jalnora.Architecture.Common.Objects.KBModel m_Model;
            public UserControlPropertiesWebControlExtension(Jalnora.Architecture.Common.Objects.KBModel model, PropertiesDefinition propDefinitions)
            {
                this.m_propDefinitions = propDefinitions;
                this.m_Model = model;
            }

            public IEnumerable<IMemberInfo> GetPEMsByType(PEMType type, PEMModifier modifier, PEMFlags flags)
            {
                if (type == PEMType.Any || type == PEMType.Property)
                {
                    if (modifier != PEMModifier.Static)
                    {
                        // A new PropertiesObject is built from the definitions on every call, so
                        // each enumeration creates fresh property descriptors and
                        // ObjectPropertyDefinition instances.
                        PropertiesObject props = new PropertiesObject(this.m_propDefinitions);
                        // The same runtime and browsable filter as
                        // ControlElementWebControlExtension, so both kinds of properties are
                        // selected the same way.
                        PropertyDescriptorCollection properties = props.GetProperties(new System.Attribute[] { RuntimePropertiesAttribute.Instance, BrowsableAttribute.Yes } );

                        foreach (PropertyDescriptor prop in properties)
                        {
                            yield return new ObjectPropertyDefinition(this.m_Model, prop);
                        }
                    }
                }
            }
        }
    }
}
