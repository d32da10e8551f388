/*
 * Plugs the query features into the host: on initialization it registers property type editors,
 * part editors and a structure comparer for query structures, and on close it shuts down the web
 * server helper. After each save of a query or data provider, it drops an empty marker file into
 * the model's generated web folder. The comparer turns a query structure part into a tree with a
 * Query root and four children in fixed order (Attributes, Parameters, Filters, OrderBy). Nodes
 * are matched by key and show the two columns the comparer declares.
 */
using System;
using System.Runtime.InteropServices;
using Jalnora.GXplorer.Common.Parts;
using Jalnora.GXplorer.Common.Objects;
using Jalnora.GXplorer.Common.Helpers;
using Jalnora.GXplorer.UI.OthersEditors;
using Microsoft.Practices.CompositeUI.EventBroker;
using Jalnora.GXplorer.UI.TypeEditors;
using Jalnora.GXplorer.Common.CustomTypes;
using Jalnora.Architecture.Common.Descriptors;
using Jalnora.Architecture.Common.Objects;
using Jalnora.Architecture.Common.Events;
using Jalnora.Architecture.UI.Framework.Services;
using Jalnora.Elderen.Common.Objects;
using System.IO;
using Jalnora.Architecture.UI.Framework.Services.Comparer;
using Jalnora.Architecture.UI.Framework.Packages;
using Jalnora.Architecture.Common.Services;

namespace Jalnora.GXplorer.UI
{
    /// <summary>
    /// The static guid field reads this attribute through reflection, so changing it changes that
    /// value too.
    /// </summary>
    [Guid("4e05ae26-e7aa-471f-b7be-b412839f25ca")]
	public class GXplorerPackage : AbstractPackageUI
    {
		public override bool IsPublic()
		{
			return true;
		}

		public static System.Guid guid = typeof(GXplorerPackage).GUID;
		/// <summary>
		/// Set by every constructor call, so My returns the most recently constructed package, or
		/// null before any is built.
		/// </summary>
		static GXplorerPackage m_Package;
		internal static GXplorerPackage My
		{
			get
			{
				return m_Package;
			}
		}

		public GXplorerPackage()
        {
			m_Package = this;
		}
        
		public override string Name
		{
			get { return "Jalnora.GXplorer.UI"; }
		}

		/// <summary>
		/// The base initialization runs first, then the editors are loaded and the query structure
		/// comparer is registered.
		/// </summary>
		public override void Initialize(IGxServiceProvider services)
		{
			base.Initialize(services);

			LoadEditors();

			UIServices.Comparer.RegisterStructDiffHelper<QueryStructurePart>(new QueryStructureDiffHelper());
        }

		/// <summary>
		/// The base package closes first, and the web server helper is terminated after it.
		/// </summary>
		public override void Close()
		{
			base.Close();
            WebServerHelper.Terminate();
		}

		/// <summary>
		/// Initializes and sets the various editors provided by the package.
		/// </summary>
		void LoadEditors()
		{
			// Each call pairs a property editor with the value type it edits.
			this.AddUITypeEditor<QueryParameterBasedOnUITypeEditor, QueryParameterBasedOn>();
			this.AddUITypeEditor<QueryParameterValueDateEditor, QueryParameterValueDate>();
            this.AddUITypeEditor<DashboardLayoutTypeUITypeEditor, DashboardLayoutType>();
            this.AddUITypeEditor<GenericJSONCollectionTypeEditor, GenericJSONCollection>();
			this.AddUITypeEditor<StylesCollectionTypeEditor, StylesCollection>();
			// Part editors are keyed by the GUID of the part type they open.
			this.AddEditor<QueryEditor.QueryEditor>(typeof(QueryStructurePart).GUID);
            this.AddEditor<SQLSentenceEditor.SQLSentenceEditor>(typeof(QuerySQLSentencePart).GUID);
            this.AddEditor<PreViewEditor.QueryPreViewPartText>(typeof(QueryPreViewPart).GUID);
		}

		/// <summary>
		/// This runs after every object save; only queries and data providers go on to write a
		/// marker file.
		/// </summary>
		[EventSubscription("event://KnowledgeBase/AfterSaveKBObject")]
		public void OnAfterSaveKBObject(object sender, KBObjectEventArgs args)
		{
			KBObject obj = args.KBObject;
			if ((obj is QueryObject) || (obj is Genexus.Common.Objects.DataProvider))
				SaveObjectRefreshInformation(obj);
		}

		static void SaveObjectRefreshInformation(KBObject obj)
		{
            // The path is the KB location, then the target path, then "web". The target model's
            // path is used when the environment has one, otherwise the object's own model. For
            // example, location "KBDir" and target path "Gen" give "KBDir\Gen\web".
            string webPath = Path.Combine(Path.Combine(obj.KB.Location, (obj.Model.Environment.TargetModel ?? obj.Model).TargetPath), "web");
            string filePath;
			// Queries and data providers get separate marker files, and any other object type
			// falls back to the query file.
			if (obj is QueryObject)
				filePath = webPath + "\\UpdateQueries.ver";
			else if (obj is Genexus.Common.Objects.DataProvider)
				filePath = webPath + "\\UpdateDataProviders.ver";
			else
				filePath = webPath + "\\UpdateQueries.ver";
			// The file is created only if the web folder already exists and the file does not; an
			// existing file is left untouched. The writer returned by CreateText is disposed
			// immediately, so the handle is not held open.
			if (Directory.Exists(webPath) && !File.Exists(filePath))
				File.CreateText(filePath).Dispose();
		}
    }

	/// <summary>
	/// Builds the node tree the comparer uses to show differences between two versions of a query
	/// structure.
	/// </summary>
	class QueryStructureDiffHelper : StructDiffHelper<QueryStructurePart>
	{
		/// <summary>
		/// Every node built below carries two strings in its value array, one for each of these
		/// columns.
		/// </summary>
		protected override DiffColumn[] CreateColumns()
		{
			return new DiffColumn[]{
				new DiffColumn("Structure", "Structure", 100),
				new DiffColumn("Description", "Description", 100),
			};
		}

		/// <summary>
		/// Maps each node kind to its icon after the base icons are loaded. GetImage looks these up
		/// by the same keys.
		/// </summary>
		protected override void LoadNormalizedIcons()
		{
			base.LoadNormalizedIcons();
			this.AddNormalizedIcon(QueryImages.Query, GXplorer.UI.Resources.Images.Root);			
			this.AddNormalizedIcon(QueryImages.Attributes, GXplorer.UI.Resources.Images.BusinessElements);
			this.AddNormalizedIcon(QueryImages.AttNoAgg, GXplorer.UI.Resources.Images.SimpleBusinessElement);
			this.AddNormalizedIcon(QueryImages.AttAgg, GXplorer.UI.Resources.Images.sum);
			this.AddNormalizedIcon(QueryImages.AttAggPercent, GXplorer.UI.Resources.Images.Percentage);
			this.AddNormalizedIcon(QueryImages.Expression, GXplorer.UI.Resources.Images.Expression);
            this.AddNormalizedIcon(QueryImages.DefinedBy, GXplorer.UI.Resources.Images.AggregatedBy);
			this.AddNormalizedIcon(QueryImages.By, GXplorer.UI.Resources.Images.AggregatedBy);
			this.AddNormalizedIcon(QueryImages.Parameters, GXplorer.UI.Resources.Images.Parameters);
			this.AddNormalizedIcon(QueryImages.Parameter, GXplorer.UI.Resources.Images.Parameter);
			this.AddNormalizedIcon(QueryImages.Filters, GXplorer.UI.Resources.Images.Filters);
			this.AddNormalizedIcon(QueryImages.Filter, GXplorer.UI.Resources.Images.FilterItem);
			this.AddNormalizedIcon(QueryImages.FilterGroup, GXplorer.UI.Resources.Images.BusinessElements);
			this.AddNormalizedIcon(QueryImages.OrderBy, GXplorer.UI.Resources.Images.Orders1);
			this.AddNormalizedIcon(QueryImages.OrderByAsc, GXplorer.UI.Resources.Images.OrderAscending1);
			this.AddNormalizedIcon(QueryImages.OrderByDsc, GXplorer.UI.Resources.Images.OrderDescending1);
		}

		public override StructNodes GetNodes(QueryStructurePart part)
		{
			StructNodes ret = new StructNodes();
			StructNode root = new StructNode(QueryImages.Query, "Query", new string[] { part.KBObject.Name, "" }, GetImage(QueryImages.Query));

			root.Nodes.AddNode(GetQueryElementsNode(part));
			root.Nodes.AddNode(GetParametersNode(part));
			// The top-level filter group has no owning element and is numbered 1, so its key is
			// "FG-1".
			root.Nodes.AddNode(GetQueryFiltersNode(null, part.Filter, true, 1));
			root.Nodes.AddNode(GetOrderByNode(part));
			
			ret.AddNode(root);
			return ret;
		}

		/// <summary>
		/// Positions start at 1, so the elements get keys "BE1", "BE2" and so on in part order.
		/// </summary>
		StructNode GetQueryElementsNode(QueryStructurePart part)
		{
			StructNode ret = new StructNode(QueryImages.Attributes, "Attributes", new string[] { "Attributes", "" }, GetImage(QueryImages.Attributes));

			int position = 0;
			foreach (QueryElement elem in part.Elements)
			{
				position++;
				ret.Nodes.AddNode(GetQueryElementNode(elem, position));
			}

			return ret;
		}

		/// <summary>
		/// The icon is chosen from two flags: aggregations get the percentage or sum icon, and
		/// other elements get the expression or plain icon. Only top-level elements (no Parent)
		/// show a description. Child nodes follow for the aggregated element (key "BE1"), the
		/// element's own filter group and the aggregated-by list.
		/// </summary>
		StructNode GetQueryElementNode(QueryElement elem, int position)
		{
			string descr;
			string key;
			string icon;

			descr = elem.CalculateTag(true, true);
			key = "BE" + position;

			if (elem.IsAggregation())
			{
				icon = (elem.Percentage) ? QueryImages.AttAggPercent : QueryImages.AttAgg;
			}
			else
				icon = (elem.IsExpression) ? QueryImages.Expression : QueryImages.AttNoAgg;

			StructNode ret = new StructNode(QueryImages.Attribute, key, new string[] { descr, (elem.Parent == null ? elem.Description : "") }, GetImage(icon));
			if (elem.AggregatedQueryElement != null)
				ret.Nodes.AddNode(GetQueryElementNode(elem.AggregatedQueryElement, 1));
			if (elem.FilterGroup != null)
				ret.Nodes.AddNode(GetQueryFiltersNode(elem, elem.FilterGroup, true, 1));
			if (elem.AggregatedBy.Count > 0)
				ret.Nodes.AddNode(GetAggregatedByNode(elem));

			return ret;
		}

		StructNode GetAggregatedByNode(QueryElement elem)
		{
			// This key is used as the displayed label, while the node's own key is always "By".
			string key = (elem.AggregationType == QueryElementAggregationType.GroupBy) ? QueryImages.By : QueryImages.DefinedBy;
			string tmpIcon = (elem.AggregationType == QueryElementAggregationType.GroupBy) ? "By" : "DefinedBy";

			StructNode ret = new StructNode(QueryImages.By, "By", new string[] { key, "" }, GetImage(tmpIcon));
			
			int position = 0;
			foreach (Jalnora.Elderen.Common.Objects.Attribute att in elem.AggregatedBy)
			{
				position++;
				// Grouping attributes are keyed "ATT1", "ATT2"… by position under their element.
				key = "ATT" + position;
				ret.Nodes.AddNode(new StructNode(QueryImages.Attribute, key, new string[] { att.Name, "" }, GetImage(QueryImages.AttNoAgg)));
			}

			return ret;
		}

		StructNode GetParametersNode(QueryStructurePart part)
		{
			StructNode ret = new StructNode(QueryImages.Parameters, "Parameters", new string[] { "Parameters", "" }, GetImage(QueryImages.Parameters));

			foreach (QueryParameter param in part.Parameters)
			{
				// A parameter's name serves as both its key and its first column, and its
				// description fills the second.
				string key = param.Name;
				ret.Nodes.AddNode(new StructNode(QueryImages.Parameter, key, new string[] { param.Name, param.Description }, GetImage(QueryImages.Parameter)));
			}

			return ret;
		}

		/// <summary>
		/// Called recursively. The root group is labelled "Filters (operator)" and nested groups
		/// show only their operator. Each group is keyed "FG-n" by its position among its siblings.
		/// Plain filters come first and are keyed by their tag text, then subgroups follow,
		/// numbered from 1. The owning element is passed down so the filter tags are computed
		/// relative to it.
		/// </summary>
		StructNode GetQueryFiltersNode(QueryElement parent, QueryFilterGroup FGroup, bool isRoot, int position)
		{
			string name, icon;
			string key = "FG-" + position;

			if (isRoot)
			{
				name = "Filters (" + FGroup.OperatorDescription + ")";
				icon = QueryImages.Filters;
			}
			else
			{
				name = FGroup.OperatorDescription;
				icon = QueryImages.FilterGroup;
			}

			StructNode ret = new StructNode(QueryImages.Filters, key, new string[] { name, "" }, GetImage(icon));

			foreach (QueryElement filter in FGroup.OtherFiltersChilds)
			{
				name = filter.CalculateTag(parent, true, true);
				ret.Nodes.AddNode(new StructNode(QueryImages.Filter, name, new string[] { name, "" }, GetImage(QueryImages.Filter)));
			}

			int fgroupPos = 0;
			foreach (QueryFilterGroup filteringGroup in FGroup.FilterGroupChilds)
			{
				fgroupPos++;
				ret.Nodes.AddNode(GetQueryFiltersNode(parent, filteringGroup, false, fgroupPos));
			}

			return ret;
		}

		StructNode GetOrderByNode(QueryStructurePart part)
		{
			StructNode ret = new StructNode(QueryImages.OrderBy, "OrderBy", new string[] { "OrderBy", "" }, GetImage(QueryImages.OrderBy));

			foreach (QueryElement elem in part.OrderByElements)
			{				
				string descr = elem.CalculateTag(true, true);
				// Any order value other than "Ascending" gets the descending icon.
				string icon = (elem.Order == "Ascending") ? QueryImages.OrderByAsc : QueryImages.OrderByDsc;
				// The key joins the tag with the order, so "Name" ascending becomes
				// "NameAscending"; reversing the order shows as a different node.
				string key = descr + elem.Order;
				ret.Nodes.AddNode(new StructNode(QueryImages.Attribute, key, new string[] { descr, "" }, GetImage(icon)));
			}
			return ret;
		}

		/// <summary>
		/// These strings serve as node kinds, fixed node keys and icon lookup keys at once.
		/// </summary>
		static class QueryImages
		{
			public const string Query = "Query";
			public const string Attributes = "Attributes";
			public const string Attribute = "Attribute";
			public const string AttNoAgg = "AttNoAgg";
			public const string AttAgg = "AttAgg";
			public const string AttAggPercent = "AttAggPercent";
			public const string Expression = "Expression";
            public const string DefinedBy = "DefinedBy";
            public const string By = "By";
			public const string Parameters = "Parameters";
			public const string Parameter = "Parameter";
			public const string Filters = "Filters";
			public const string Filter = "Filter";
			public const string FilterGroup = "FilterGroup";
			public const string OrderBy = "OrderBy";
			public const string OrderByAsc = "OrderByAsc";
			public const string OrderByDsc = "OrderByDsc";
		}
	}
}
