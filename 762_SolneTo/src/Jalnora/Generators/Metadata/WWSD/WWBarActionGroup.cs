/*
 * Groups bar actions read from JSON and resolves them against the panel model's action
 * definitions. Process must be called first to store the panel model; until then ActionDefinitions
 * returns an empty list. ActionGroups exposes the nested groups one level down, without descending
 * further.
 */
using System;
using System.Collections.Generic;
using System.Web.UI;

namespace Jalnora.Generators.Metadata.WWSD
{
    [Newtonsoft.Json.JsonObject]
    public class WWBarActionGroup
    {
        //Panel Model
        private IPanelModel _PanelModel;
        public void Process(IPanelModelContext context)
        {
            // Only the panel model is kept, so later reads of ActionDefinitions use whatever
            // actions it holds at that time.
            _PanelModel = context.PanelModel;
        }
        //Get Action Definitions
        public IEnumerable<ActionDefinition> ActionDefinitions
        {
            get
            {
                List<ActionDefinition> actionsList = new List<ActionDefinition>();
                if (_PanelModel != null && _PanelModel.Actions != null)
                {
                    foreach (var action in this.Action)
                    {
                        foreach (var actionDefinition in _PanelModel.Actions.Action)
                        {
                            // Matches a definition's Name against the bar action's ActionElement.
                            // Every matching definition is added, so several definitions sharing a
                            // name all appear.
                            if (actionDefinition.Name == action.ActionElement)
                            {
                                // The definition object from the panel model is updated in place
                                // and added itself. Its caption (kept when the bar caption is null
                                // or empty), control name and priority therefore change for every
                                // holder. If two bar actions name the same definition, it is
                                // listed twice with the last one's values.
                                actionDefinition.Caption = action.Caption == "" || action.Caption == null ? actionDefinition.Caption : action.Caption;
                                actionDefinition.ControlName = action.ControlName;
                                actionDefinition.Priority = action.Priority;
                                actionsList.Add(actionDefinition);
                            }
                        }
                    }
                }
                return actionsList;
            }
        }

        //get Action Groups Definitions
        public List<WWBarActionGroup> ActionGroups
        {
            get
            {
                List<WWBarActionGroup> actionGroups = new List<WWBarActionGroup>();
                if (Action != null && Action.Count > 0)
                {
                    foreach (var action in this.Action)
                    {
                        // Actions without a nested group are skipped, and groups inside those
                        // groups are not collected.
                        if (action.ActionGroup != null)
                        {
                            actionGroups.Add(action.ActionGroup);
                        }
                    }
                }
                return actionGroups;
            }
        }
        [Newtonsoft.Json.JsonProperty(PropertyName="@controlName")]
        public string ControlName { get; set; }
        [Newtonsoft.Json.JsonProperty(PropertyName="@controlType")]
        public string ControlType { get; set; }
        [Newtonsoft.Json.JsonProperty(PropertyName="@caption")]
        public string Caption { get; set; }
        [Newtonsoft.Json.JsonProperty(PropertyName="@visible")]
        public bool Visible { get; set; }
        [Newtonsoft.Json.JsonProperty(PropertyName="@enabled")]
        public bool Enabled { get; set; }
        [Newtonsoft.Json.JsonProperty(PropertyName="@image")]
        public string Image { get; set; }
        [Newtonsoft.Json.JsonProperty(PropertyName="@disabledImage")]
        public string DisabledImage { get; set; }
        [Newtonsoft.Json.JsonProperty(PropertyName="@position")]
        public string Position { get; set; }
        [Newtonsoft.Json.JsonProperty(PropertyName="@priority")]
        public string Priority { get; set; }
        [Newtonsoft.Json.JsonProperty(PropertyName="action")]
        [Newtonsoft.Json.JsonConverter(typeof(CollectionNormalizer<WWBarAction>))]
        public List<WWBarAction> Action { get; set; }
        /// <summary>
        /// A new group starts hidden and disabled, with an empty action list.
        /// </summary>
        public WWBarActionGroup()
        {
            Visible = false;
            Enabled = false;
            Action = new List<WWBarAction>();
        }
    }
}
