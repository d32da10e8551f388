/*
 * Describes one grid controller as a JSON-serializable record.
 * GridControllerHelper.CreateController fills it from a panel's grid and appends it to the panel's
 * GridControllers list. The string and flag properties identify the grid and its types. The
 * Expression properties carry the bindings between the data collection, the UI model collection
 * and its current item. Child grids are kept as GridControllerSublevelDefinition entries in
 * NestedGrids. JsonProperty attributes fix each serialized name, so renaming a C# property does
 * not change the output.
 */
using SolneTo.SmartDevices.Extensions.Transform.ProcGrid;
using Jalnora.Generators.Metadata.WWSD.Common;
using Newtonsoft.Json;
using System.Collections.Generic;

namespace SolneTo.SmartDevices.Extensions.Transform.Controllers
{
    /// <summary>
    /// Selection, Paging and Orders back the selection, paging and orders contracts this class
    /// takes on. Object-valued properties start as empty instances and stay non-null unless a
    /// caller assigns null, as CreateController does for GridUIModel and DynpropsExpression.
    /// </summary>
    [JsonObject]
    public class GridControllerDefinition : AGridSelectionController, AGridPagingController, AGridOrdersController
    {
        #region Main variables

        [JsonProperty(PropertyName = "Type")]
        public virtual string Type { get; set; }

        [JsonProperty(PropertyName = "ControlName")]
        public virtual string ControlName { get; set; }

        [JsonProperty(PropertyName = "DataModelType")]
        public virtual string DataModelType { get; set; }

        [JsonProperty(PropertyName = "UIModelType")]
        public virtual string UIModelType { get; set; }

        [JsonProperty(PropertyName = "UIModelName")]
        public virtual string UIModelName { get; set; }

        [JsonProperty(PropertyName = "IdentityColumnName")]
        public virtual string IdentityColumnName { get; set; }


        [JsonProperty(PropertyName = "IsRoot")]
        public virtual bool IsRoot { get; set; }

        /// <summary>
        /// CreateController sets this to true unless the data provider is definition-only, and to
        /// false for SDT and level grids.
        /// </summary>
        [JsonProperty(PropertyName = "HasDataLoad")]
        public virtual bool HasDataLoad { get; set; }

        [JsonProperty(PropertyName = "HasAutoRefresh")]
        public virtual bool HasAutoRefresh { get; set; }

        /// <summary>
        /// True only when the data provider has caching on and also has an item generator type;
        /// always false for SDT and level grids.
        /// </summary>
        [JsonProperty(PropertyName = "CacheEnabled")]
        public virtual bool CacheEnabled { get; set; }

        /// <summary>
        /// Row count kept as text from resolveGridRowsProperty, so "&lt;default&gt;" becomes "30"
        /// and unparsable input becomes "0".
        /// </summary>
        [JsonProperty(PropertyName = "GridRowsSize")]
        public virtual string GridRowsSize { get; set; }

        #endregion

        #region Expressions

        [JsonProperty(PropertyName = "GridControllerExpression")]
        public virtual Expression GridControllerExpression { get; set; } = new Expression();

        [JsonProperty(PropertyName = "EntityCollectionExpression")]
        public virtual Expression EntityCollectionExpression { get; set; } = new Expression();

        [JsonProperty(PropertyName = "EntityItemExpression")]
        public virtual Expression EntityItemExpression { get; set; } = new Expression();

        [JsonProperty(PropertyName = "UIEntityCollectionExpression")]
        public virtual Expression UIEntityCollectionExpression { get; set; } = new Expression();

        [JsonProperty(PropertyName = "UIEntityCurrentExpression")]
        public virtual Expression UIEntityCurrentExpression { get; set; } = new Expression();

        [JsonProperty(PropertyName = "UIModelExpression")]
        public virtual Expression UIModelExpression { get; set; } = new Expression();

        /// <summary>
        /// Null for data-provider grids. For SDT and level grids it is the entity item expression
        /// of the matching Gxprops_ variable, or null when no such variable is found.
        /// </summary>
        [JsonProperty(PropertyName = "DynpropsExpression")]
        public virtual Expression DynpropsExpression { get; set; } = new Expression();

        #endregion


        #region UIModel

        /// <summary>
        /// Set to null when the grid's UI model control is missing or is not included in the UI
        /// model.
        /// </summary>
        [JsonProperty(PropertyName = "GridUIModel")]
        public virtual GridControllerDefinition_UIModel GridUIModel { get; set; } = new GridControllerDefinition_UIModel();

        #endregion

        #region UIEvents

        [JsonProperty(PropertyName = "GridUIEvents")]
        public virtual GridControllerDefinition_UIEvents GridUIEvents { get; set; } = new GridControllerDefinition_UIEvents();

        #endregion


        #region Sublevels

        /// <summary>
        /// When a child grid whose parent is a grid gets its controller, an entry for it is
        /// appended here on the parent's controller.
        /// </summary>
        [JsonProperty(PropertyName = "NestedGrids")]
        public virtual List<GridControllerSublevelDefinition> NestedGrids { get; set; } = new List<GridControllerSublevelDefinition>();
        #endregion

        #region Selection

        [JsonProperty(PropertyName = "Selection")]
        public virtual GridControllerSelection Selection { get; set; } = new GridControllerSelection();

        #endregion

        #region Paging

        [JsonProperty(PropertyName = "Paging")]
        public virtual GridControllerPaging Paging { get; set; } = new GridControllerPaging();

        #endregion

        #region Orders

        [JsonProperty(PropertyName = "Orders")]
        public virtual List<GridControllerOrder> Orders { get; set; } = new List<GridControllerOrder>();

        #endregion
    }

    #region Classes

    [JsonObject]
    public class GridControllerDefinition_UIModel
    {
        [JsonProperty(PropertyName = "UIModelName")]
        public virtual string UIModelName { get; set; }
    }

    [JsonObject]
    public class GridControllerDefinition_UIEvents
    {
        /// <summary>
        /// Handler names of the grid's SelectionChangedAction events; null when that event entry is
        /// not a List&lt;ControlEvent&gt;.
        /// </summary>
        [JsonProperty(PropertyName = "SelectionChangedActionHandler")]
        public virtual List<string> SelectionChangedActionHandler { get; set; } = new List<string>();
    }
    #endregion

}
