/*
 * Describes a child grid as seen from its parent. GridControllerHelper.CreateController builds one
 * when a grid's parent context is a grid and appends it to the parent's
 * GridControllerDefinition.NestedGrids. Most values are copied from the child's own controller
 * record. GridUIModel and GridUIEvents refer to the same objects as that record, so both serialize
 * with identical content. JsonProperty attributes fix the serialized names.
 */
using SolneTo.SmartDevices.Extensions.Transform.ProcGrid;
using Jalnora.Generators.Metadata.WWSD.Common;
using Newtonsoft.Json;

namespace SolneTo.SmartDevices.Extensions.Transform.Controllers
{
    [JsonObject]
    public class GridControllerSublevelDefinition : AGridPagingController1    {
        #region Main variables

        // Comparten los 3 tipos
        [JsonProperty(PropertyName = "ControlName")]
        public virtual string ControlName { get; set; }

        // Dynamic grids
        [JsonProperty(PropertyName = "DynControlName")]
        public virtual string DynControlName { get; set; }

        [JsonProperty(PropertyName = "DataModelType")]
        public virtual string DataModelType { get; set; }

        [JsonProperty(PropertyName = "UIModelType")]
        public virtual string UIModelType { get; set; }

        [JsonProperty(PropertyName = "UIModelName")]
        public virtual string UIModelName { get; set; }


        /// <summary>
        /// CreateController sets GridControllerName and GridControllerVariable to the same variable
        /// name, the child's ControlName plus "Controller".
        /// </summary>
        [JsonProperty(PropertyName = "GridControllerName")]
        public virtual string GridControllerName { get; set; }

        /// <summary>
        /// Property name taken from the child's UI items collection expression.
        /// </summary>
        [JsonProperty(PropertyName = "UIEntityCollectionName")]
        public virtual string UIEntityCollectionName { get; set; }

        /// <summary>
        /// Taken from the child's entity collection expression: a property name, a variable's
        /// value, or the text "null".
        /// </summary>
        [JsonProperty(PropertyName = "EntityCollectionName")]
        public virtual string EntityCollectionName { get; set; }

        #endregion

        #region Expressions

        [JsonProperty(PropertyName = "GridControllerVariable")]
        public virtual string GridControllerVariable { get; set; }

        [JsonProperty(PropertyName = "GridControllerExpression")]
        public virtual Expression GridControllerExpression { get; set; } = new Expression();


        [JsonProperty(PropertyName = "EntityCollectionExpression")]
        public virtual Expression EntityCollectionExpression { get; set; } = new Expression();

        [JsonProperty(PropertyName = "UIEntityCollectionExpression")]
        public virtual Expression UIEntityCollectionExpression { get; set; } = new Expression();

        [JsonProperty(PropertyName = "UIModelExpression")]
        public virtual Expression UIModelExpression { get; set; } = new Expression();

        [JsonProperty(PropertyName = "GridUIModel")]
        public virtual GridControllerDefinition_UIModel GridUIModel { get; set; } = new GridControllerDefinition_UIModel();

        [JsonProperty(PropertyName = "GridUIEvents")]
        public virtual GridControllerDefinition_UIEvents GridUIEvents { get; set; } = new GridControllerDefinition_UIEvents();

        #endregion

        #region "Paging"

        /// <summary>
        /// Filled from the child controller's Paging when CreateController builds the entry.
        /// </summary>
        [JsonProperty(PropertyName = "Paging")]
        public virtual GridControllerPaging Paging { get; set; } = new GridControllerPaging();

        #endregion
    }
}
