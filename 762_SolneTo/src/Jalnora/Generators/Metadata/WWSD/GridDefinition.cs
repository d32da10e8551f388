/*
 * Describes a grid control read from JSON metadata, where most properties use "@"-prefixed
 * attribute names, and resolves it against a panel model context through Process. Process runs the
 * base processing first. It then makes this grid's collection and data provider the model's
 * current ones while its table layouts are processed, and restores the previous values afterwards.
 * After that it registers a data-provider binder on HTML pages, fills in defaults, and turns the
 * custom properties into JSON. Break-by and zoom settings come from the first data definition that
 * shares the grid's data provider.
 */
using Jalnora.Architecture.Common.Objects;
using Jalnora.Common.Collections;
using Jalnora.Elderen.Common;
using Jalnora.Elderen.Common.Objects;
using Jalnora.Elderen.Common.Objects.Themes;
using Jayrock.Json;
using Newtonsoft.Json;
using System;
using System.Collections.Generic;
using System.Linq;

namespace Jalnora.Generators.Metadata.WWSD
{
	[JsonObject]
	public class GridDefinition : HtmlObject, IControl
	{
		public string CollectionField { get; set; }
		public string ComponentName { get; set; }
		public string CustomPropertiesJson { get; set; }
		public string FooterId { get; set; }
		public int Guid { get; set; }
		public WWFilter Filter { get; set; }
		public GridItemLayout ItemDefinition { get; set; }
		public bool IsZoomable { get; set; }
		public string ZoomLayoutTableId { get; set; }
		public string ZoomDescriptionAttribute { get; set; }
		/// <summary>
		/// True only for the four control type names listed; any other value, including null,
		/// counts as vertical.
		/// </summary>
		public bool IsHorizontal { get { return ControlType == "Carousel" || ControlType == "HorizontalTemplate" || ControlType == "Group" || ControlType == "ScrollGallery"; } }
		public bool HasMultipleLayouts { get { return Table.Count > 1; } }
		/// <summary>
		/// A custom item layout is needed when there is more than one table layout or the matching
		/// data definition has break-by attributes.
		/// </summary>
		public bool NeedsCustomLayout { get { return HasMultipleLayouts || HasBreakBy; } }
		public bool HasBreakBy { get; private set; }
		public string BreakByDescriptionAtt { get; private set; }
		public string GroupSeparatorClass { get; private set; }
		/// <summary>
		/// When base processing returns null, nothing else runs and the result is null; otherwise
		/// the same instance is updated and returned.
		/// </summary>
		public override ILayoutObject Process(IPanelModelContext context)
		{
			ILayoutObject l = base.Process(context);
			if (l != null)
			{
				HtmlPanelModelContext html = context as HtmlPanelModelContext;
				IPanelModel m = context.PanelModel;
				if (Collection != null && Collection.Trim().Length > 0)
				{
					CollectionField = Utils.VariableToName(Collection);
				}
				// The outer grid and data provider are saved here so that nested layouts see this
				// grid's values and the outer values come back afterwards. When DataProvider is
				// null or empty, the outer provider stays current for the layouts.
				string currentGrid = m.State.CurrentGrid;
				m.State.CurrentGrid = Collection;
				string currentDataProvider = m.State.CurrentDataProvider;
				if (DataProvider != null && DataProvider.Length > 0)
				{
					m.State.CurrentDataProvider = DataProvider;
				}
				if (Table.Count > 0)
				{
					// If there're multiple layouts, we can't use the same context for all it's layouts.
					IPanelModelContext layoutsCtx = html != null ? new HtmlPanelModelContext(html.Page) : context;
					for (int i = 0; i < Table.Count; i++)
					{
						// Each entry is replaced in place by its processed result, so Table holds
						// the processed layouts from here on.
						Table[i] = Table[i].Process<TableDefinition>(layoutsCtx);
					}
				}
				// The state is restored only after every layout has been processed, so sibling
				// controls that follow see the outer values.
				m.State.CurrentGrid = currentGrid;
				m.State.CurrentDataProvider = currentDataProvider;
				if (html != null && DataProvider != null)
				{
					html.Page.AddBinder(Constants.DataProviderAttCollection, DataProvider, Id);
				}
				
				ComponentName = Helpers.BuildCotnrolId(m, "", "");
				if (string.IsNullOrEmpty(ControlType))
				{
					ControlType = Constants.DefaultGridControlType;
				}
				
				//purge properties.
				CustomProperties = CellDefinition.PurgeProperties(CustomProperties);
				// Single quotes are escaped with a backslash so the JSON text can sit inside a
				// single-quoted string; for example, a value It's becomes It\'s.
				CustomPropertiesJson = new JsonObject(CustomProperties).ToString().Replace("'", "\\'");

				ItemDefinition = new GridItemLayout(Table);

				Guid = RandomHelper.Next();
				// With Id "Grid1" and Guid 42, FooterId becomes "FvGrid1x42".
				FooterId = string.Format("Fv{0}x{1}", Id, Guid);


				// Only the first definition with an equal DataProvider is used; with none, Filter,
				// HasBreakBy and the zoom fields keep their previous values.
				DataDefinition gridData = m.Data.Where(v => v.DataProvider == DataProvider).FirstOrDefault();
				if (gridData != null)
				{
					Filter = gridData.Filter;
					Filter.Process(context, DataProvider);

					HasBreakBy = gridData.BreakBy.Attribute.Count > 0;
					// Only the text after the last dot is kept, so "Customer.Name" gives "Name";
					// with no dot, LastIndexOf returns -1 and the whole string is kept. The
					// description attribute wins over the first break-by attribute.
					if (HasBreakBy) BreakByDescriptionAtt = gridData.BreakBy.DescriptionAttribute != null ? gridData.BreakBy.DescriptionAttribute.Substring(gridData.BreakBy.DescriptionAttribute.LastIndexOf(".") + 1) : gridData.BreakBy.Attribute[0].Attribute.Substring(gridData.BreakBy.Attribute[0].Attribute.LastIndexOf(".") + 1);

					if (html != null)
					{
						// Zooming is turned on only for HTML contexts, and only when break-by
						// applies.
						IsZoomable = HasBreakBy;
						if (IsZoomable)
						{
							GroupSeparatorClass = GetMainDataClass(m.State.MainData.Model);

							// A layout whose name ends in "Details" serves as the zoom layout with
							// no description attribute; otherwise a default layout id is built and
							// the description comes from the break-by attributes.
							TableDefinition td = Table.Where(t => t.LayoutName.EndsWith("Details")).FirstOrDefault();
							if (td != null)
							{
								ZoomLayoutTableId = td.Id;
								ZoomDescriptionAttribute = null;
							}
							else
							{
								ZoomLayoutTableId = Id + "_DefaultLayout";
								if (gridData.BreakBy.DescriptionAttribute == null)
								{
									ZoomDescriptionAttribute = gridData.BreakBy.Attribute[0].Attribute.Substring(gridData.BreakBy.Attribute[0].Attribute.LastIndexOf(".") + 1);
								}
								else
								{
									ZoomDescriptionAttribute = gridData.BreakBy.DescriptionAttribute.Substring(gridData.BreakBy.DescriptionAttribute.LastIndexOf(".") + 1);
								}
							}
						}
					}
				}

				return this;
			}
			return null;
		}

		/// <summary>
		/// Returns the grid's own Class whatever model is passed.
		/// </summary>
		private string GetMainDataClass(KBModel m)
		{
			return Class;
		}

		/// <summary>
		/// Searches depth-first, testing each style before its nested styles, and returns the first
		/// one named like Class, or null.
		/// </summary>
		private ThemeStyle mainThemeClass(ThemeStyleCollection styles)
		{
			foreach (ThemeStyle ts in styles)
			{
				if (ts.Name == Class)
				{
					return ts;
				}
				ThemeStyle result = mainThemeClass(ts.Styles);
				if (result != null)
				{
					return result;
				}
			}
			return null;
		}

		[JsonProperty(PropertyName = "@controlName")]
		public string ControlName { get; set; }

		[JsonProperty(PropertyName = "@ControlType")]
		public string ControlType { get; set; }

		[JsonProperty(PropertyName = "@AutoGrow")]
		public bool AutoGrow { get; set; }

		[JsonProperty(PropertyName = "@class")]
		public string Class { get; set; }

		[JsonProperty(PropertyName = "@visible")]
		public bool Visible { get; set; }

		[JsonProperty(PropertyName = "@enabled")]
		public bool Enabled { get; set; }

		/// <summary>
		/// A grid without a control name counts as null.
		/// </summary>
		public bool IsNull { get { return ControlName == null; } }
		public bool IsVisible { get { return Visible; } }

		[JsonProperty(PropertyName = "@invisibleMode")]
		public string InvisibleMode { get; set; }
		[JsonProperty(PropertyName = "@collection")]
		public string Collection { get; set; }
		[JsonProperty(PropertyName = "@rows")]
		public string Rows { get; set; }
		[JsonProperty(PropertyName = "@defaultAction")]
		public string DefaultAction { get; set; }
		[JsonProperty(PropertyName = "@showSelector")]
		public string ShowSelector { get; set; }
		[JsonProperty(PropertyName = "@selectionFlag")]
		public string SelectionFlag { get; set; }
		[JsonProperty(PropertyName = "@emptyDataSetBackground")]
		public string EmptyDataSetBackground { get; set; }
		[JsonProperty(PropertyName = "@emptyDataSetBackgroundClass")]
		public string EmptyDataSetBackgroundClass { get; set; }
		[JsonProperty(PropertyName = "@emptyDataSetText")]
		public string EmptyDataSetText { get; set; }
		[JsonProperty(PropertyName = "@emptyDataSetTextClass")]
		public string EmptyDataSetTextClass { get; set; }
		[JsonProperty(PropertyName = "@defaultSelectedItemLayout")]
		public string DefaultSelectedItemLayout { get; set; }
		[JsonProperty(PropertyName = "@DataProvider")]
		public string DataProvider { get; set; }
		/// <summary>
		/// The converter reads the "table" value into a list of TableDefinition.
		/// </summary>
		[JsonProperty(PropertyName = "table"), JsonConverter(typeof(CollectionNormalizer<TableDefinition>))]
		public List<TableDefinition> Table { get; set; }

		[JsonProperty(PropertyName = "CustomProperties")]
		public Dictionary<string, string> CustomProperties { get; set; }

		/// <summary>
		/// Empty collections are set up so that Process can count Table and purge CustomProperties
		/// without null checks; all three flags start false.
		/// </summary>
		public GridDefinition()
		{
			AutoGrow = false;
			Visible = false;
			Enabled = false;
			Table = new List<TableDefinition>();
			CustomProperties = new Dictionary<string, string>();
		}
	}
}
