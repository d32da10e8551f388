/*
 * A JSON-bound model of a work-with pattern, in which each level holds a list and a detail panel,
 * detail sections, parameters and action bars. GetPanels flattens the levels into one panel list.
 * It renames each panel after its level and adds a generated two-cell table panel when a level has
 * both a list and a detail with sections. It then assigns the definition's Model to every panel.
 * The constructors create empty collections so that a new object starts with non-null members.
 */
using System;
using System.Collections.Generic;
using Newtonsoft.Json;
using Jalnora.Architecture.Common.Objects;
using System.Xml.Serialization;
using Jalnora.Common.Diagnostics;

namespace Jalnora.Generators.Metadata.WWSD
{
// JSON CLASSES

	
	[JsonObject]
	public class WorkWithDefinition {
		[JsonProperty (PropertyName="instanceProperties")]
		public Dictionary<string, string> InstanceProperties { get; set; }

		[JsonProperty (PropertyName = "level")]
		[JsonConverter (typeof (CollectionNormalizer<WWLevelDefinition>))]
		public List<WWLevelDefinition> Level {get;set;}

		public List<WWLevelDefinition> GetLevels(){
			return Level;
		}

		/// <summary>
		/// Output order per level is the detail panel, then its sections, then the list panel, then
		/// the combined panel. Model should be set before calling, or every panel gets a null
		/// Model.
		/// </summary>
		public IEnumerable<PanelDefinition> GetPanels ()
		{
			List<PanelDefinition> panels = new List<PanelDefinition> ();
			Level.ForEach (level => {
				bool useList = false;
				bool useGrid = false;
				// Sections are considered only when the detail has a non-empty Layout, so sections
				// of a detail without layout are dropped.
				if (level.Detail != null && level.Detail.Layout != null && level.Detail.Layout.Count > 0) {
					AddPanel (level, panels, level.Detail);
					if (level.Detail.Sections != null) {
						level.Detail.Sections.Section.ForEach (section => AddPanel (level, panels, section));
						useGrid = true;
					}
				}
				if (level.List != null && level.List.Layout != null && level.List.Layout.Count > 0) {
					AddPanel(level, panels, level.List);
					useList = true;
				}
				// useGrid means the detail had a layout and a Sections object. With only one of
				// the two flags set, no combined panel is built.
				if (useList && useGrid)
					AddPanel (level, panels, CreateCombinedPanel (level));
			});
			panels.ForEach (p => p.Model = Model);
			return panels;
		}

		/// <summary>
		/// This is only reached from GetPanels after both level.List and level.Detail passed their
		/// null checks. The panel gets a vertical table with one row and two cells. For a level
		/// named "Customer", the cells reference "CustomerUNCPanel", fed with the list parameter
		/// names, and "CustomerVSCPanel", fed with the detail parameter names.
		/// </summary>
		private PanelDefinition CreateCombinedPanel (WWLevelDefinition level)
		{
			PanelDefinition nestedGridPanel = new PanelDefinition (){
				Name = level.Name
			};
			LayoutDefinition layout = new LayoutDefinition (){
				Type = "table",
				Orientation = "vertical"
			};
			nestedGridPanel.Layout.Add (layout);
			TableDefinition tbl = new TableDefinition (){
				ControlName = "Table1",
				Width = "100%",
				Height = "100%",
				AutoGrow = false,
				Class = "DetailsTable",
				Visible = true,
				Enabled = true
			};
			layout.Table = tbl;
			RowDefinition tblRow = new RowDefinition () {
				RowHeight = "100%"};


			WWCellLayout cell = new WWCellLayout () {
				RowSpan = 1,
				ColSpan = 1,
				HAlign = "LEFT",
				VAlign = "LEFT",
				OneContent = new WWOneContentLayout () {
					Content = level.Name + "UNCPanel",
					Class = "DetailContainer",
					ControlName = "CombinedGrid"
				}
			};
		
			// Assigning a fresh list makes the cell hold only this level's list parameters. Each
			// entry carries just the parameter name as its Value, without its domain.
			cell.OneContent.Parameters.Parameter = new List<WWCallerParameter> ();
			foreach (var parameter in level.List.Parameters.Parameter) {
				WWCallerParameter p = new WWCallerParameter ();
				p.Value = parameter.Name;
				cell.OneContent.Parameters.Parameter.Add (p);
			}
			tblRow.Cell.Add (cell);

			WWCellLayout bottomCell = new WWCellLayout () {
				RowSpan = 1,
				ColSpan = 1,
				HAlign = "LEFT",
				VAlign = "LEFT",
				CellBounds = { 
		               WidthRelative = 100
		        },
		        OneContent = new WWOneContentLayout () {
					Content = level.Name + "VSCPanel",
					Class = "DetailsContainer",
					ControlName = "VSCGrid"
				}
			};
			// add detail parameters
			bottomCell.OneContent.Parameters.Parameter = new List<WWCallerParameter> ();
			// The second cell's parameters are the detail's parameter names, copied in the
			// detail's order.
			foreach (var parameter in level.Detail.Parameters.Parameter) {
				WWCallerParameter p = new WWCallerParameter ();
				p.Value = parameter.Name;
				bottomCell.OneContent.Parameters.Parameter.Add (p);
			}
		
			tblRow.Cell.Add (bottomCell);

			tbl.Row.Add (tblRow);
			// create a mew panel with appropriate name and layout
			return nestedGridPanel;
		}

		/// <summary>
		/// This mutates the passed panel itself, so the level's own List, Detail and section
		/// objects are renamed to the level name and added by reference rather than copied.
		/// </summary>
		private void AddPanel(WWLevelDefinition level, List<PanelDefinition> panels, PanelDefinition npanel)
		{
			npanel.Name = level.Name;	
			panels.Add(npanel);
		}
		
		public WorkWithDefinition()
		{
			this.InstanceProperties = new Dictionary<string,string>();
			this.Level = new List<WWLevelDefinition>();
		}
		
		/// <summary>
		/// GetPanels copies this value onto each panel it returns.
		/// </summary>
		public Jalnora.Architecture.Common.Objects.KBModel Model { get; internal set; }
	}

	[JsonObject]
	public class WorkWithPattern {
		[JsonProperty (PropertyName="instance")]
		public WorkWithDefinition Instance  {get;set;}

		public WorkWithPattern(){
			this.Instance  = new WorkWithDefinition ();
		}

	}



	[JsonObject]
	public class WWLevelDefinition{
		[JsonProperty (PropertyName="@name")]
		public string Name { get; set; }

		[JsonProperty (PropertyName="@description")]
		public string Description { get; set; }

		[JsonProperty (PropertyName="list")]
		public WWListDefinition List { get; set; }

		[JsonProperty (PropertyName="detail")]
		public WWDetailDefinition Detail { get; set; }

		/// <summary>
		/// Both parts start non-null, so the null checks in GetPanels only trigger when
		/// deserialization assigns null explicitly.
		/// </summary>
		public WWLevelDefinition(){
			this.List = new WWListDefinition ();
			this.Detail = new WWDetailDefinition ();
		}
	}

	[JsonObject]
	public class WWSectionDefinitions {
		[JsonProperty (PropertyName="section")]
		[JsonConverter (typeof (CollectionNormalizer<WWSectionDefinition>))]
		public List<WWSectionDefinition> Section { get; set; }


		public WWSectionDefinitions(){
			this.Section = new List<WWSectionDefinition> ();
		}
	}

	[JsonObject]
	public class WWPanelParameters {
		[JsonConverter (typeof (CollectionNormalizer<ParameterDefinition>))]
		[JsonProperty (PropertyName="parameter")]
		public List<ParameterDefinition> Parameter  { get; set; }

		public WWPanelParameters(){
			this.Parameter = new List<ParameterDefinition> ();
		}
	}

	[JsonObject]
	public class ParameterDefinition {
		[JsonProperty (PropertyName="@name")]
		public string Name { get; set; }

		[JsonProperty (PropertyName="@domain")]
		public string Domain { get; set; }

		[JsonProperty (PropertyName="@null")]
		public bool Null { get; set; }

		public ParameterDefinition(){
			this.Null = false;
		}
	}

	[JsonObject]
	public class WWPanelVariables {
		[JsonConverter (typeof (CollectionNormalizer<WWvariable> ))]
		[JsonProperty (PropertyName="variable")]
		public List<WWvariable> Variable  { get; set; }

		public WWPanelVariables(){
			this.Variable = new List<WWvariable> ();
		}
	}

	[JsonObject]
	public class ActionDefinitionBar {
		[JsonProperty (PropertyName="@controlName")]
		public string ControlName { get; set; }

		[JsonProperty (PropertyName="@showApplicationBars")]
		public bool ShowApplicationBars { get; set; }

		[JsonProperty (PropertyName="@applicationBarsClass")]
		public string ApplicationBarsClass { get; set; }

		[JsonProperty (PropertyName="@controlType")]
		public string ControlType { get; set; }

		[JsonProperty (PropertyName="action")]
		[JsonConverter (typeof (CollectionNormalizer<WWBarAction> ))]
		public List<WWBarAction> Action { get; set; }

		public ActionDefinitionBar ()
		{
			// A new bar hides application bars and has no actions until deserialization fills
			// them.
			this.ShowApplicationBars = false;
			this.Action = new List<WWBarAction> ();
		}
	}
}
