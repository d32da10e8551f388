/*
 * Defines JSON records for panel UI model data and deployment settings. Each class opts in to
 * serialization, so only members marked JsonProperty are written, under the names given.
 * PanelUIControl forms a tree through Controls and holds actions, property names and initial
 * values for each control. The binding initialization records pair controls with property
 * expressions, and ControlStateInfo carries a control's binding and entity expressions. Collection
 * and expression members start as new empty instances, so a freshly built object can be filled
 * without null checks.
 */
using System;
using System.Collections.Generic;
using Web.Generator.Services;

using Newtonsoft.Json;using Jalnora.Generators.Metadata.WWSD.Common;
namespace SolneTo.SmartDevices.Extensions.Transform.UIModel
{
    /// <summary>
    /// One node of the UI control tree; child controls nest through Controls, and HasNestedControls
    /// is a separate flag from that list.
    /// </summary>
    [JsonObject(MemberSerialization.OptIn)]
    public class PanelUIControl : IUIControl
    {
        [JsonProperty(PropertyName = "Name")]
        public virtual string Name { get; set; }
        [JsonProperty(PropertyName = "Attribute")]
        public virtual string Attribute { get; set; }
        [JsonProperty(PropertyName = "UIModelName")]
        public virtual string UIModelName { get; set; }
        [JsonProperty(PropertyName = "GeneratorType")]
        public virtual string GeneratorType { get; set; }
        [JsonProperty(PropertyName = "BindedToActions")]
        public virtual bool BindedToActions { get; set; }
        /// <summary>
        /// Both flags default to false.
        /// </summary>
        [JsonProperty(PropertyName = "IncludeInUIModel")]
        public virtual bool IncludeInUIModel { get; set; }
        [JsonProperty(PropertyName = "HasNestedControls")]
        public virtual bool HasNestedControls { get; set; }
        [JsonProperty(PropertyName = "Actions")]
        public virtual List<ActionBind> Actions { get; set; } = new List<ActionBind>();
        [JsonProperty(PropertyName = "Properties")]
        public virtual List<string> Properties { get; set; } = new List<string>();
        [JsonProperty(PropertyName = "InitialValues")]
        public virtual List<InitialValue> InitialValues { get; set; } = new List<InitialValue>();
        [JsonProperty(PropertyName = "Controls")]
        public virtual List<PanelUIControl> Controls { get; set; } = new List<PanelUIControl>();
    }

    /// <summary>
    /// A named initial value, with the value held as text.
    /// </summary>
    [JsonObject(MemberSerialization.OptIn)]
    public class InitialValue
    {
        [JsonProperty(PropertyName = "Name")]
        public virtual string Name { get; set; }
        [JsonProperty(PropertyName = "Value")]
        public virtual string Value { get; set; }
    }

    /// <summary>
    /// Binding state of a control: whether it has a data binding, the bound property's name, and
    /// target and state expressions that default to empty Expression objects.
    /// </summary>
    [JsonObject(MemberSerialization.OptIn)]
    public class ControlStateInfo
    {
        [JsonProperty(PropertyName = "HasControlDataBinding")]
        public virtual bool HasControlDataBinding { get; set; }
        [JsonProperty(PropertyName = "BindingPropName")]
        public virtual string BindingPropName { get; set; }
        [JsonProperty(PropertyName = "TargetEntityExpression")]
        public virtual Expression TargetEntityExpression { get; set; } = new Expression();
        [JsonProperty(PropertyName = "EntityStateExpression")]
        public virtual Expression EntityStateExpression { get; set; } = new Expression();
    }

    /// <summary>
    /// Groups property initializations under one container control name.
    /// </summary>
    [JsonObject(MemberSerialization.OptIn)]
    public class ContainerBindingInitialization
    {
        [JsonProperty(PropertyName = "ContainerControlName")]
        public virtual string ContainerControlName { get; set; }
        [JsonProperty(PropertyName = "Controls")]
        public virtual List<PropertyBindingInitialization> Controls { get; set; } = new List<PropertyBindingInitialization>();
    }

    /// <summary>
    /// Sets one property of one control to an expression value.
    /// </summary>
    [JsonObject(MemberSerialization.OptIn)]
    public class PropertyBindingInitialization
    {
        [JsonProperty(PropertyName = "ControlName")]
        public virtual string ControlName { get; set; }
        [JsonProperty(PropertyName = "PropertyName")]
        public virtual string PropertyName { get; set; }
        [JsonProperty(PropertyName = "PropertyValue")]
        public virtual Expression PropertyValue { get; set; } = new Expression();
    }

    /// <summary>
    /// Deployment target settings added on top of AWSDeploymentTarget; the three flags default to
    /// false.
    /// </summary>
    [JsonObject(MemberSerialization.OptIn)]
    public class DeploymentTarget : AWSDeploymentTarget
    {
        [JsonProperty(PropertyName = "ProviderName")]
        public virtual string ProviderName { get; set; }
        [JsonProperty(PropertyName = "Name")]
        public virtual string Name { get; set; }
        [JsonProperty(PropertyName = "BaseHref")]
        public virtual string BaseHref { get; set; }
        [JsonProperty(PropertyName = "ServicesURL")]
        public virtual string ServicesURL { get; set; }
        [JsonProperty(PropertyName = "FolderName")]
        public virtual string FolderName { get; set; }
        [JsonProperty(PropertyName = "URL")]
        public virtual string URL { get; set; }
        [JsonProperty(PropertyName = "IsAWSS3")]
        public virtual bool IsAWSS3 { get; set; }
        [JsonProperty(PropertyName = "IsLocal")]
        public virtual bool IsLocal { get; set; }
        [JsonProperty(PropertyName = "IsD2C")]
        public virtual bool IsD2C { get; set; }
    }
}
