/*
 * Declares the data shapes that Newtonsoft.Json reads and writes for layout, tab, prompt-rule,
 * action and search metadata; the classes hold no logic, so all behaviour comes from their JSON
 * attributes. Keys that begin with "@" follow the form JsonConvert gives XML attributes when it
 * turns XML into JSON, while bare keys such as "parameters", "table" or "item" stand for child
 * elements. The types nest by reference: components, prompts and after-service blocks share
 * WWCallerParameters, grids and tab pages hold TableDefinition, and actions hold Expression and
 * CallParameters. Each collection and child-object property starts out non-null, so a key absent
 * from the JSON leaves an empty value rather than null.
 */
using System;
using System.Collections.Generic;
using Newtonsoft.Json;

namespace Jalnora.Generators.Metadata.WWSD
{
    //----------------------------------------------
    // LayoutController configuration
    //----------------------------------------------
    #region LayoutController

    [JsonObject]
    public class WWCellBounds
    {
        [JsonProperty(PropertyName = "@x")]
        public virtual int X { get; set; }

        [JsonProperty(PropertyName = "@y")]
        public virtual int Y { get; set; } = 0;

        [JsonProperty(PropertyName = "@z")]
        public virtual int Z { get; set; } = 0;

        /// <summary>
        /// The relative position is held as a double next to the integer X and Y; nothing here
        /// relates the two or limits their range, so whichever one the consumer reads must be set
        /// in the JSON.
        /// </summary>
        [JsonProperty(PropertyName = "@xRelative")]
        public virtual double XRelative { get; set; } = 0;

        [JsonProperty(PropertyName = "@yRelative")]
        public virtual double YRelative { get; set; } = 0;

        [JsonProperty(PropertyName = "@width")]
        public virtual double Width { get; set; } = 0;

        [JsonProperty(PropertyName = "@height")]
        public virtual double Height { get; set; } = 0;

        [JsonProperty(PropertyName = "@widthRelative")]
        public virtual double WidthRelative { get; set; } = 0;

        [JsonProperty(PropertyName = "@heightRelative")]
        public virtual double HeightRelative { get; set; } = 0;
    }
    #endregion


    //----------------------------------------------
    // GridConfiguration layout types
    //----------------------------------------------
    #region GridConfiguration
    [JsonObject]
    public class ComponentDefinition
    {
        /// <summary>
        /// Each key is matched through the JsonProperty name, not the C# name, so renaming a
        /// property is harmless, but changing the string stops existing metadata from being read
        /// into it.
        /// </summary>
        [JsonProperty(PropertyName = "@controlName")]
        public virtual string ControlName { get; set; }

        [JsonProperty(PropertyName = "@object")]
        public virtual string Object { get; set; }

        [JsonProperty(PropertyName = "@objectPanel")]
        public virtual string ObjectPanel { get; set; }

        [JsonProperty(PropertyName = "@AutoGrow")]
        public virtual bool AutoGrow { get; set; }

        [JsonProperty(PropertyName = "@class")]
        public virtual string Class { get; set; }

        [JsonProperty(PropertyName = "@visible")]
        public virtual bool Visible { get; set; }

        [JsonProperty(PropertyName = "@invisibleMode")]
        public virtual string InvisibleMode { get; set; }

        /// <summary>
        /// Starts as an empty WWCallerParameters, so code reading Parameters.Parameter sees an
        /// empty list rather than null when the JSON has no "parameters" key; an explicit null in
        /// the JSON still replaces it.
        /// </summary>
        [JsonProperty(PropertyName = "parameters")]
        public virtual WWCallerParameters Parameters { get; set; } = new WWCallerParameters();
    }
    #endregion

    [JsonObject]
    public class ImageDefinition
    {
        [JsonProperty(PropertyName = "@controlName")]
        public virtual string ControlName { get; set; }

        [JsonProperty(PropertyName = "@image")]
        public virtual string Image { get; set; }

        [JsonProperty(PropertyName = "@class")]
        public virtual string Class { get; set; }

        [JsonProperty(PropertyName = "@visible")]
        public virtual bool Visible { get; set; }

        [JsonProperty(PropertyName = "@enabled")]
        public virtual bool Enabled { get; set; }

        [JsonProperty(PropertyName = "@invisibleMode")]
        public virtual string InvisibleMode { get; set; }
    }
    #region FormConfiguration

    [JsonObject]
    public class CellDefinition
    {
        [JsonProperty(PropertyName = "@controlName")]
        public virtual string ControlName { get; set; }

        [JsonProperty(PropertyName = "@attribute")]
        public virtual string Attribute { get; set; }

        [JsonProperty(PropertyName = "@labelPosition")]
        public virtual string LabelPosition { get; set; }

        [JsonProperty(PropertyName = "@labelCaption")]
        public virtual string LabelCaption { get; set; }

        [JsonProperty(PropertyName = "@fieldSpecifier")]
        public virtual string FieldSpecifier { get; set; }

        /// <summary>
        /// Readonly is kept as a string while Visible and Enabled are bools, so the JSON text
        /// passes through without being parsed and callers compare it as text.
        /// </summary>
        [JsonProperty(PropertyName = "@readonly")]
        public virtual string Readonly { get; set; }

        [JsonProperty(PropertyName = "@autolink")]
        public virtual bool Autolink { get; set; }

        [JsonProperty(PropertyName = "@class")]
        public virtual string Class { get; set; }

        [JsonProperty(PropertyName = "@visible")]
        public virtual bool Visible { get; set; }

        [JsonProperty(PropertyName = "@enabled")]
        public virtual bool Enabled { get; set; }

        [JsonProperty(PropertyName = "@invisibleMode")]
        public virtual string InvisibleMode { get; set; }

        [JsonProperty(PropertyName = "@inviteMessage")]
        public virtual string InviteMessage { get; set; }

        [JsonProperty(PropertyName = "@EnterEvent")]
        public virtual string EnterEvent { get; set; }

        /// <summary>
        /// Entries under "CustomProperties" are added to the pre-created dictionary, because
        /// Newtonsoft reuses it by default; a key repeated in the JSON keeps its last value.
        /// </summary>
        [JsonProperty(PropertyName = "CustomProperties")]
        public virtual Dictionary<string, string> CustomProperties { get; set; } = new Dictionary<string, string>();
    }

    [JsonObject]
    public class WWTextBlockLayout
    {
        [JsonProperty(PropertyName = "@controlName")]
        public virtual string ControlName { get; set; }

        [JsonProperty(PropertyName = "@caption")]
        public virtual string Caption { get; set; }

        [JsonProperty(PropertyName = "@AutoGrow")]
        public virtual bool AutoGrow { get; set; }

        [JsonProperty(PropertyName = "@class")]
        public virtual string Class { get; set; }

        [JsonProperty(PropertyName = "@visible")]
        public virtual bool Visible { get; set; }

        [JsonProperty(PropertyName = "@enabled")]
        public virtual bool Enabled { get; set; }

        [JsonProperty(PropertyName = "@invisibleMode")]
        public virtual string InvisibleMode { get; set; }
    }

    [JsonObject]
    public class GridDefinition
    {
        [JsonProperty(PropertyName = "@controlName")]
        public virtual string ControlName { get; set; }

        [JsonProperty(PropertyName = "@ControlType")]
        public virtual string ControlType { get; set; }

        [JsonProperty(PropertyName = "@AutoGrow")]
        public virtual bool AutoGrow { get; set; }

        [JsonProperty(PropertyName = "@class")]
        public virtual string Class { get; set; }

        [JsonProperty(PropertyName = "@visible")]
        public virtual bool Visible { get; set; }

        [JsonProperty(PropertyName = "@enabled")]
        public virtual bool Enabled { get; set; }

        [JsonProperty(PropertyName = "@invisibleMode")]
        public virtual string InvisibleMode { get; set; }

        [JsonProperty(PropertyName = "@collection")]
        public virtual string Collection { get; set; }

        /// <summary>
        /// Rows, ShowSelector and SelectionFlag stay strings, so numeric or flag-like values arrive
        /// as the JSON text and are not checked here.
        /// </summary>
        [JsonProperty(PropertyName = "@rows")]
        public virtual string Rows { get; set; }

        [JsonProperty(PropertyName = "@defaultAction")]
        public virtual string DefaultAction { get; set; }

        [JsonProperty(PropertyName = "@showSelector")]
        public virtual string ShowSelector { get; set; }

        [JsonProperty(PropertyName = "@selectionFlag")]
        public virtual string SelectionFlag { get; set; }

        [JsonProperty(PropertyName = "@emptyDataSetBackground")]
        public virtual string EmptyDataSetBackground { get; set; }

        [JsonProperty(PropertyName = "@emptyDataSetBackgroundClass")]
        public virtual string EmptyDataSetBackgroundClass { get; set; }

        [JsonProperty(PropertyName = "@emptyDataSetText")]
        public virtual string EmptyDataSetText { get; set; }

        [JsonProperty(PropertyName = "@emptyDataSetTextClass")]
        public virtual string EmptyDataSetTextClass { get; set; }

        [JsonProperty(PropertyName = "@defaultSelectedItemLayout")]
        public virtual string DefaultSelectedItemLayout { get; set; }

        [JsonProperty(PropertyName = "@DataProvider")]
        public virtual string DataProvider { get; set; }

        /// <summary>
        /// A grid holds a list of TableDefinition under "table", whereas TabPageDefinition holds a
        /// single one under the same key, so the JSON must give an array here and an object there.
        /// </summary>
        [JsonProperty(PropertyName = "table")]
        public virtual List<TableDefinition> Table { get; set; } = new List<TableDefinition>();

        [JsonProperty(PropertyName = "CustomProperties")]
        public virtual Dictionary<string, string> CustomProperties { get; set; } = new Dictionary<string, string>();
    }
    #endregion

    #region TabConfiguration
    [JsonObject]
    public class WWAllContentLayout
    {
        [JsonProperty(PropertyName = "@controlName")]
        public virtual string ControlName { get; set; }

        [JsonProperty(PropertyName = "@display")]
        public virtual string Display { get; set; }

        [JsonProperty(PropertyName = "@AutoGrow")]
        public virtual bool AutoGrow { get; set; }

        [JsonProperty(PropertyName = "@showSectionTitle")]
        public virtual bool ShowSectionTitle { get; set; } = false;

        [JsonProperty(PropertyName = "@visible")]
        public virtual bool Visible { get; set; }
    }
    #endregion

    //----------------------------------------------
    // Tabs configurations
    //----------------------------------------------
    #region Tabs
    [JsonObject]
    public class WWOneContentLayout
    {
        [JsonProperty(PropertyName = "@controlName")]
        public virtual string ControlName { get; set; }

        [JsonProperty(PropertyName = "@content")]
        public virtual string Content { get; set; }

        [JsonProperty(PropertyName = "@display")]
        public virtual string Display { get; set; }

        [JsonProperty(PropertyName = "@AutoGrow")]
        public virtual bool AutoGrow { get; set; }

        [JsonProperty(PropertyName = "@invisibleMode")]
        public virtual string InvisibleMode { get; set; }

        [JsonProperty(PropertyName = "@showSectionTitle")]
        public virtual bool ShowSectionTitle { get; set; } = false;

        [JsonProperty(PropertyName = "@visible")]
        public virtual bool Visible { get; set; }

        /// <summary>
        /// Shares WWCallerParameters with ComponentDefinition and PromptDefinition, so any change
        /// to that type alters the "parameters" shape for all three.
        /// </summary>
        [JsonProperty(PropertyName = "parameters")]
        public virtual WWCallerParameters Parameters { get; set; } = new WWCallerParameters();
    }

    [JsonObject]
    public class TabDefinition
    {
        [JsonProperty(PropertyName = "@controlName")]
        public virtual string ControlName { get; set; }

        [JsonProperty(PropertyName = "@class")]
        public virtual string Class { get; set; }

        [JsonProperty(PropertyName = "@visible")]
        public virtual bool Visible { get; set; }

        [JsonProperty(PropertyName = "@enabled")]
        public virtual bool Enabled { get; set; }

        [JsonProperty(PropertyName = "@tabsBehavior")]
        public virtual string TabsBehavior { get; set; }

        [JsonProperty(PropertyName = "@moreButtonSelectedImage")]
        public virtual string MoreButtonSelectedImage { get; set; }

        [JsonProperty(PropertyName = "@moreButtonUnselectedImage")]
        public virtual string MoreButtonUnselectedImage { get; set; }

        [JsonProperty(PropertyName = "@scrollLeftIndicator")]
        public virtual string ScrollLeftIndicator { get; set; }

        [JsonProperty(PropertyName = "@scrollRightIndicator")]
        public virtual string ScrollRightIndicator { get; set; }

        /// <summary>
        /// Pages are read into the pre-created list in the order the JSON array gives them; a
        /// missing "item" key leaves the list empty.
        /// </summary>
        [JsonProperty(PropertyName = "item")]
        public virtual List<TabPageDefinition> Item { get; set; } = new List<TabPageDefinition>();
    }

    [JsonObject]
    public class TabPageDefinition
    {
        [JsonProperty(PropertyName = "@itemControlName")]
        public virtual string ItemControlName { get; set; }

        [JsonProperty(PropertyName = "@selClass")]
        public virtual string SelClass { get; set; }

        [JsonProperty(PropertyName = "@caption")]
        public virtual string Caption { get; set; }

        [JsonProperty(PropertyName = "@itemEnabled")]
        public virtual bool ItemEnabled { get; set; }

        [JsonProperty(PropertyName = "@image")]
        public virtual string Image { get; set; }

        [JsonProperty(PropertyName = "@unselectedImage")]
        public virtual string UnselectedImage { get; set; }

        [JsonProperty(PropertyName = "@imagePosition")]
        public virtual string ImagePosition { get; set; }

        [JsonProperty(PropertyName = "@class")]
        public virtual string Class { get; set; }

        [JsonProperty(PropertyName = "@visible")]
        public virtual bool Visible { get; set; }

        /// <summary>
        /// Each page owns exactly one TableDefinition, created up front so Table is not null when
        /// "table" is absent.
        /// </summary>
        [JsonProperty(PropertyName = "table")]
        public virtual TableDefinition Table { get; set; } = new TableDefinition();
    }
    #endregion

    //----------------------------------------------
    // Prompt service rules file
    //----------------------------------------------
    #region Rules
    [JsonObject]
    public class RulesDefinitions
    {
        /// <summary>
        /// Both lists hold PromptDefinition and are filled independently from "prompt" and
        /// "filterPrompt"; nothing here links an entry in one list to an entry in the other.
        /// </summary>
        [JsonProperty(PropertyName = "prompt")]
        public virtual List<PromptDefinition> Prompt { get; set; } = new List<PromptDefinition>();

        [JsonProperty(PropertyName = "filterPrompt")]
        public virtual List<PromptDefinition> FilterPrompt { get; set; } = new List<PromptDefinition>();
    }

    [JsonObject]
    public class PromptDefinition
    {
        [JsonProperty(PropertyName = "@call")]
        public virtual string Call { get; set; }

        [JsonProperty(PropertyName = "@control")]
        public virtual string Control { get; set; }

        [JsonProperty(PropertyName = "parameters")]
        public virtual WWCallerParameters Parameters { get; set; } = new WWCallerParameters();
        /// <summary>
        /// AfterService is pre-created, so a missing "afterService" key shows up as an instance
        /// whose Service is null rather than as a null AfterService; check Service, not the object,
        /// for absence.
        /// </summary>
        [JsonProperty(PropertyName = "afterService")]
        public virtual AfterServiceDefinition AfterService { get; set; } = new AfterServiceDefinition();
    }

    [JsonObject]
    public class AfterServiceDefinition
    {
        [JsonProperty(PropertyName = "@service")]
        public virtual string Service { get; set; }

        /// <summary>
        /// Inputs and Outputs are separate instances of the same wrapper type, so each carries its
        /// own "parameter" list.
        /// </summary>
        [JsonProperty(PropertyName = "inputs")]
        public virtual WWCallerParameters Inputs { get; set; } = new WWCallerParameters();
        [JsonProperty(PropertyName = "outputs")]
        public virtual WWCallerParameters Outputs { get; set; } = new WWCallerParameters();
    }

    /// <summary>
    /// Wraps the list in an object because the JSON nests it as "parameters" holding "parameter"
    /// holding the array, which is the shape that XML-derived JSON gives repeated child elements.
    /// </summary>
    [JsonObject]
    public class WWCallerParameters
    {
        [JsonProperty(PropertyName = "parameter")]
        public virtual List<WWCallerParameter> Parameter { get; set; } = new List<WWCallerParameter>();
    }

    [JsonObject]
    public class WWCallerParameter
    {
        [JsonProperty(PropertyName = "@value")]
        public virtual string Value { get; set; }
    }
    #endregion

    //----------------------------------------------
    // Action Configuration Definitions
    //----------------------------------------------
    #region Actions

    [JsonObject]
    public class ActionDefinitions
    {
        /// <summary>
        /// Root of the action metadata: every action sits in the list under "action" and is kept in
        /// JSON order.
        /// </summary>
        [JsonProperty(PropertyName = "action")]
        public virtual List<ActionDefinition> Action { get; set; } = new List<ActionDefinition>();
    }

    [JsonObject]
    public class ActionDefinition
    {
        [JsonProperty(PropertyName = "@name")]
        public virtual string Name { get; set; }

        [JsonProperty(PropertyName = "@caption")]
        public virtual string Caption { get; set; }

        /// <summary>
        /// Priority, BcMode and ExoMethod are plain strings, read as given, with no check on
        /// allowed values.
        /// </summary>
        [JsonProperty(PropertyName = "@priority")]
        public virtual string Priority { get; set; }

        [JsonProperty(PropertyName = "@ControlType")]
        public virtual string ControlType { get; set; }

        [JsonProperty(PropertyName = "@class")]
        public virtual string Class { get; set; }

        [JsonProperty(PropertyName = "@visible")]
        public virtual bool Visible { get; set; }

        [JsonProperty(PropertyName = "@enabled")]
        public virtual bool Enabled { get; set; }

        [JsonProperty(PropertyName = "@image")]
        public virtual string Image { get; set; }

        [JsonProperty(PropertyName = "@disabledImage")]
        public virtual string DisabledImage { get; set; }

        [JsonProperty(PropertyName = "@imagePosition")]
        public virtual string ImagePosition { get; set; }

        [JsonProperty(PropertyName = "@call")]
        public virtual string Call { get; set; }

        [JsonProperty(PropertyName = "@instanceComponent")]
        public virtual string InstanceComponent { get; set; }

        [JsonProperty(PropertyName = "@bcMode")]
        public virtual string BcMode { get; set; }

        [JsonProperty(PropertyName = "@exoMethod")]
        public virtual string ExoMethod { get; set; }

        [JsonProperty(PropertyName = "@selfEdit")]
        public virtual bool SelfEdit { get; set; } = false;

        /// <summary>
        /// Action arguments use CallParameters, a different type from the WWCallerParameters used
        /// by components and prompts, so the two "parameters" shapes are not interchangeable.
        /// </summary>
        [JsonProperty(PropertyName = "parameters")]
        public virtual CallParameters Parameters { get; set; } = new CallParameters();
        
        /// <summary>
        /// AssignExpression and Expression are separate Expression instances under different keys,
        /// both pre-created so that neither is null after reading JSON that omits them.
        /// </summary>
        [JsonProperty(PropertyName = "assignExpression")]
        public virtual Expression AssignExpression { get; set; } = new Expression();

        [JsonProperty(PropertyName = "expression")]
        public virtual Expression Expression { get; set; } = new Expression();

        /// <summary>
        /// Nested actions sit under "components" and then "action", and each one is a SimpleAction,
        /// which has no call or parameters keys of its own.
        /// </summary>
        [JsonProperty(PropertyName = "components")]
        public virtual ActionComponents Components { get; set; } = new ActionComponents();
    }

    [JsonObject]
    public class ActionComponents
    {
        [JsonProperty(PropertyName = "action")]
        public virtual List<SimpleAction> Action { get; set; } = new List<SimpleAction>();
    }

    [JsonObject]
    public class SimpleAction
    {
        /// <summary>
        /// These three keys have no "@" prefix, unlike the attributes elsewhere, so in XML-derived
        /// JSON they match child elements named assignControl, assignProperty and assignValue
        /// rather than attributes.
        /// </summary>
        [JsonProperty(PropertyName = "assignControl")]
        public virtual string AssignControl { get; set; }

        [JsonProperty(PropertyName = "assignProperty")]
        public virtual string AssignProperty { get; set; }

        [JsonProperty(PropertyName = "assignValue")]
        public virtual string AssignValue { get; set; }

        [JsonProperty(PropertyName = "assignExpression")]
        public virtual Expression AssignExpression { get; set; } = new Expression();

        [JsonProperty(PropertyName = "expression")]
        public virtual Expression Expression { get; set; } = new Expression();
    }

    [JsonObject]
    public class LayoutAction
    {
        [JsonProperty(PropertyName = "@controlName")]
        public virtual string ControlName { get; set; }

        [JsonProperty(PropertyName = "@actionElement")]
        public virtual string ActionElement { get; set; }

        [JsonProperty(PropertyName = "@width")]
        public virtual int Width { get; set; }

        [JsonProperty(PropertyName = "@height")]
        public virtual int Height { get; set; }

        [JsonProperty(PropertyName = "@visible")]
        public virtual string Visible { get; set; }

        [JsonProperty(PropertyName = "@invisibleMode")]
        public virtual string InvisibleMode { get; set; }

        [JsonProperty(PropertyName = "@imagePosition")]
        public virtual string ImagePosition { get; set; }

        [JsonProperty(PropertyName = "@caption")]
        public virtual string Caption { get; set; }

        [JsonProperty(PropertyName = "@class")]
        public virtual string Class { get; set; }

        [JsonProperty(PropertyName = "@image")]
        public virtual string Image { get; set; }
    }
    #endregion


    //----------------------------------------------
    // WWSearch configuration
    //----------------------------------------------
    #region WWSearch
    [JsonObject]
    public class AttributeBase
    {
        [JsonProperty(PropertyName = "@attribute")]
        public virtual string Attribute { get; set; }

        [JsonProperty(PropertyName = "@description")]
        public virtual string Description { get; set; }
    }

    [JsonObject]
    public class WWAttribute : AttributeBase
    {
        [JsonProperty(PropertyName = "@autolink")]
        public virtual string Autolink { get; set; }

        [JsonProperty(PropertyName = "@class")]
        public virtual string Class { get; set; }
    }

    [JsonObject]
    public class WWOrderAttribute : AttributeBase
    {
        [JsonProperty(PropertyName = "@ascending")]
        public virtual string Ascending { get; set; }
    }

    [JsonObject]
    public class WWOrder
    {
        [JsonProperty(PropertyName = "@name")]
        public virtual string Name { get; set; }

        [JsonProperty(PropertyName = "@GroupBy")]
        public virtual string GroupBy { get; set; }

        /// <summary>
        /// EnableAlphaIndexer is the only bool key on this class; GroupByUpTo and the rest stay
        /// strings.
        /// </summary>
        [JsonProperty(PropertyName = "@EnableAlphaIndexer")]
        public virtual bool EnableAlphaIndexer { get; set; }

        [JsonProperty(PropertyName = "@groupByUpTo")]
        public virtual string GroupByUpTo { get; set; }

        [JsonProperty(PropertyName = "@descriptionAttribute")]
        public virtual string DescriptionAttribute { get; set; }

        [JsonProperty(PropertyName = "attribute")]
        public virtual List<WWOrderAttribute> Attribute { get; set; } = new List<WWOrderAttribute>();
    }

    [JsonObject]
    public class WWFilter
    {
        [JsonProperty(PropertyName = "search")]
        public virtual List<WWFilterSearch> Search { get; set; } = new List<WWFilterSearch>();

        /// <summary>
        /// Advanced is a single pre-created object, while Search is a list, so a filter can hold
        /// several search blocks but only one advanced block.
        /// </summary>
        [JsonProperty(PropertyName = "advanced")]
        public virtual WWFilterAdvanced Advanced { get; set; } = new WWFilterAdvanced();
    }

    [JsonObject]
    public class WWFilterSearch
    {
        [JsonProperty(PropertyName = "@caption")]
        public virtual string Caption { get; set; }

        [JsonProperty(PropertyName = "@optionForIndividualFileds")]
        public virtual string OptionForIndividualFileds { get; set; }

        [JsonProperty(PropertyName = "@alwaysVisible")]
        public virtual string AlwaysVisible { get; set; }

        [JsonProperty(PropertyName = "@filterOperator")]
        public virtual string FilterOperator { get; set; }

        [JsonProperty(PropertyName = "@caseSensitive")]
        public virtual string CaseSensitive { get; set; }

        [JsonProperty(PropertyName = "attribute")]
        public virtual List<AttributeBase> Attribute { get; set; } = new List<AttributeBase>();
    }

    [JsonObject]
    public class WWFilterAdvanced
    {
        [JsonProperty(PropertyName = "@displayName")]
        public virtual string DisplayName { get; set; }

        [JsonProperty(PropertyName = "filterAttribute")]
        public virtual List<WWFilterAdvancedFilterAtt> FilterAttribute { get; set; } = new List<WWFilterAdvancedFilterAtt>();
    }

    [JsonObject]
    public class WWFilterAdvancedFilterAtt
    {
        [JsonProperty(PropertyName = "@attribute")]
        public virtual string Attribute { get; set; }

        [JsonProperty(PropertyName = "@description")]
        public virtual string Description { get; set; }

        [JsonProperty(PropertyName = "@type")]
        public virtual string Type { get; set; }

        /// <summary>
        /// Expression here is a plain string, not the Expression type used by actions, so it holds
        /// the JSON text exactly as written.
        /// </summary>
        [JsonProperty(PropertyName = "@expression")]
        public virtual string Expression { get; set; }

        [JsonProperty(PropertyName = "@allValue")]
        public virtual string AllValue { get; set; }
    }
    #endregion
}
