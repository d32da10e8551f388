/*
 * Converts a query in both directions between its QueryStructurePart model and the tree of
 * StructItem nodes that the QueryEditor displays. Construct reads the structure and builds a root
 * with element, parameter, filter-group and order-by branches. Deconstruct walks an edited tree
 * and writes each branch back into the same structure. A filter whose ranges or list values hold
 * other query elements is flattened into one FilterItem with several element children.
 * Deconstruction rebuilds those values by consuming the children in the order construction added
 * them, so both sides must keep the same ordering.
 */
namespace Jalnora.GXplorer.UI.QueryEditor
{
	using System.Collections.Generic;
	using Jalnora.Architecture.Common.Objects;
	using Jalnora.Architecture.Common.Properties;
	using Jalnora.Common.Controls.Editors;
	using Jalnora.GXplorer.Common;
	using Jalnora.GXplorer.Common.CustomTypes;
	using Jalnora.GXplorer.Common.Parts;
	using Jalnora.GXplorer.UI.QueryEditor.Items;

	public class QueryEditorAdapter
	{
		#region Fields

		/// <summary>
		/// Every created item receives this editor. The structure is read by Construct, overwritten
		/// field by field by Deconstruct, and passed to each QueryRange rebuilt during
		/// deconstruction.
		/// </summary>
		private readonly QueryEditor m_Editor;
		private readonly QueryStructurePart m_Structure;

		#endregion

		#region Constructor
		public QueryEditorAdapter(QueryEditor editor, QueryStructurePart structure)
		{
			m_Editor = editor;
			m_Structure = structure;
		}
		#endregion

		#region Methods

		#region Auxiliar
		/// <summary>
		/// Returns null when either the editor or the structure is missing. Otherwise the root
		/// always gets exactly four children in a fixed order. Deconstruct locates these branches
		/// by ItemKind, not by their position.
		/// </summary>
		public StructItem Construct( )
		{
			if( m_Structure == null || m_Editor == null )
				return null;

			QueryRootItem root = new QueryRootItem( m_Editor );

			// Constructing all QueryElements ...
			root.Items.Add( ConstructQueryElements( m_Structure.Elements ) );
			// Constructing all Parameters ...
			root.Items.Add( ConstructParameters( m_Structure.Parameters ) );
			// Constructing all FilterGroups ...
			root.Items.Add( ConstructFilterGroup( m_Structure.Filter ) );
			//Constructing all Order By Elements...
			root.Items.Add( ConstructOrderBy( m_Structure.OrderByElements ) );
			
			return root;
		}

		/// <summary>
		/// Adds one ParamterItem per parameter, in list order. A null list still yields an empty
		/// ParametersRootItem, so the root always keeps all four branches.
		/// </summary>
		private StructItem ConstructParameters( IList<QueryParameter> parameters )
		{
			ParametersRootItem root = new ParametersRootItem( m_Editor );
			if( parameters != null )
			{
				foreach( QueryParameter parameter in parameters )
				{
					root.Items.Add( new ParamterItem( m_Editor, parameter ) );
				}
			}
			return root;
		}

		/// <summary>
		/// Each order-by element becomes a flat OrderByItem with no children. A null list gives an
		/// empty root.
		/// </summary>
		private StructItem ConstructOrderBy( IList<QueryElement> orderelements )
		{
			OrderByRootItem root = new OrderByRootItem( m_Editor );
			if( orderelements != null )
			{
				foreach( QueryElement orderelement in orderelements )
				{
					root.Items.Add( ConstructOrderByItem( orderelement ) );
				}
			}
			return root;
		}

		/// <summary>
		/// Passes typeof(BusinessElementItem) so ConstructQueryElement takes its element path. That
		/// path yields a BusinessElementItem, or an AggRootItem when the element aggregates another
		/// element.
		/// </summary>
		private StructItem ConstructQueryElements( IList<QueryElement> elements )
		{
			BusinessElementRootItem root = new BusinessElementRootItem( m_Editor );
			if( elements != null )
			{
				foreach( QueryElement element in elements )
				{
					root.Items.Add( ConstructQueryElement( typeof( BusinessElementItem ), element ) );
				}
			}
			return root;
		}

		/// <summary>
		/// The aggregated element is always added as the first child; a DefinedBy or AggregatedBy
		/// branch may follow it. DeconstructQueryElementForAggRootItem reads these children back by
		/// type, not by position.
		/// </summary>
		private AggRootItem ConstructQueryElementForAggRootItem( QueryElement element )
		{
			AggRootItem root = new AggRootItem( m_Editor, element );

			// Constructing AggregatedQueryElement
			root.Items.Add( ConstructQueryElement( typeof( AggRootItem ), element.AggregatedQueryElement ) );

			// Construct By or DefinedBy
			if( element.AggregationType != QueryElementAggregationType.None )
			{
				// The by-branch is built only when the aggregation type is not None and the
				// AggregatedBy list is non-empty. The flag AggregatedByIsDefinedBy alone decides
				// which root type holds the attributes, and that type is how deconstruction
				// recovers the flag.
				if( element.AggregatedBy != null && element.AggregatedBy.Count > 0 ) // The aggregate by is DefinedBy or AggregateBy
				{
					if( element.AggregatedByIsDefinedBy ) // is DefinedBy
					{
						//Root for Items of type BusinnessElementSimple
						DefinedByRootItem definedByItem = new DefinedByRootItem( m_Editor );
						foreach( Jalnora.Elderen.Common.Objects.Attribute attribute in element.AggregatedBy )
						{
							definedByItem.Items.Add( new BusinessElementSimpleItem( m_Editor, attribute ) );
						}
						root.Items.Add( definedByItem );
					}
					else // is AggregateBy
					{
						//Root for Items of type BusinnessElementSimple
						AggregatedByRootItem aggregatedByItem = new AggregatedByRootItem( m_Editor );
						foreach( Jalnora.Elderen.Common.Objects.Attribute attribute in element.AggregatedBy )
						{
							aggregatedByItem.Items.Add( new BusinessElementSimpleItem( m_Editor, attribute ) );
						}
						root.Items.Add( aggregatedByItem );
					}
				}
			}
			return root;
		}

		/// <summary>
		/// Builds the group recursively: nested groups are added first, then each filter element.
		/// Filter elements go through ConstructQueryElement with typeof(FilterItem), which
		/// dispatches to ConstructQueryElementFilter.
		/// </summary>
		internal StructItem ConstructFilterGroup( QueryFilterGroup filtergroup )
		{
			FilterGroupItem item = null;
			item = new FilterGroupItem( m_Editor, filtergroup );

			// Construct FilterGroupChilds
			if( filtergroup.FilterGroupChilds != null )
			{
				foreach( QueryFilterGroup filtergroupchild in filtergroup.FilterGroupChilds )
				{
					item.Items.Add( ConstructFilterGroup( filtergroupchild ) );
				}
			}

			// Construct OtherFiltersChilds
			if( filtergroup.OtherFiltersChilds != null )
			{
				foreach( QueryElement otherFiltersChild in filtergroup.OtherFiltersChilds )
				{
					item.Items.Add( ConstructQueryElement( typeof( FilterItem ), otherFiltersChild ) );
				}
			}
			return item as StructItem;
		}

		/// <summary>
		/// Returns true if the element, or any element reached by following AggregatedQueryElement
		/// links, has a FilterGroup. Example: A aggregates B, B aggregates C, and only C has a
		/// group, so the result is true.
		/// </summary>
		private bool ExistFilterGroup( QueryElement element )
		{
			if( element.FilterGroup != null )
				return true;
			else if( element.AggregatedQueryElement != null )
				return this.ExistFilterGroup( element.AggregatedQueryElement );

			return false;
		}

		/// <summary>
		/// We get all queryelements in range or list just when this exist
		/// </summary>
		/// <param name="element"></param>
		/// <returns></returns>
		private IList<QueryElement> GetAllQueryElementsInRangeOrList( QueryElement element )
		{
			// Ranges take priority over list values, and only the first range is inspected.
			// Example: a range with LeftValue element X and RightValue a constant gives [X]. With
			// no ranges, a list [constant, Y, Z] gives [Y, Z]. With neither, the result is an
			// empty list.
			IList<QueryElement> otherQueryElements = new List<QueryElement>();

			// Construct OtherQueryElements
			if( element.FilterRanges.Ranges.Count > 0 ) // FilterRanges
			{
				// FilterRanges has only one Range
				if( element.FilterRanges.Ranges[ 0 ].IsRange( ) ) // LeftValue and RighValue
				{
					if( element.FilterRanges.Ranges[ 0 ].LeftValue is QueryElement )
						otherQueryElements.Add( element.FilterRanges.Ranges[ 0 ].LeftValue as QueryElement );
					if( element.FilterRanges.Ranges[ 0 ].RightValue is QueryElement )
						otherQueryElements.Add( element.FilterRanges.Ranges[ 0 ].RightValue as QueryElement );
				}
				else // LeftValue
				{
					if( element.FilterRanges.Ranges[ 0 ].LeftValue is QueryElement )
						otherQueryElements.Add( element.FilterRanges.Ranges[ 0 ].LeftValue as QueryElement );
				}

				return otherQueryElements;
			}
			else if( element.FilterListValues.Count > 0 ) // FilterListValues
			{
				foreach( object itemValue in element.FilterListValues )
				{
					if( itemValue is QueryElement )
						otherQueryElements.Add( itemValue as QueryElement );
				}
				return otherQueryElements;
			}

			return otherQueryElements;
		}

		internal StructItem ConstructOrderByItem( QueryElement element )
		{
			return new OrderByItem( m_Editor, element );
		}

		/// <summary>
		/// Chooses the multi-element layout only when ExistOtherQueryElement finds a query element
		/// inside the first range or the list values. Otherwise the filter stays a single
		/// FilterItem.
		/// </summary>
		internal StructItem ConstructQueryElementFilter( QueryElement element )
		{
			if( this.ExistOtherQueryElement( element ) )
			{
				// Same process, but create diferents FilterItem
				return this.ConstructQueryElementTwoOrMoreFilters( element );
			}

			return this.ConstructQueryElementOnlyOneFilter( element );
		}

		/// <summary>
		/// The aggregated element is shown only when some element in its aggregation chain carries
		/// a FilterGroup. Otherwise this FilterItem has either no children or just its own
		/// FilterGroupItem.
		/// </summary>
		internal StructItem ConstructQueryElementOnlyOneFilter( QueryElement element )
		{
			StructItem root = new FilterItem( this.m_Editor, element );

			//AggregatedQueryElement
			if( element.AggregatedQueryElement != null )
			{
				// If the AggregatedQueryElement has a FilterGroup 
				// it is necessary to construct a BusinesElementItem because BusinessElementItem contain FilterGroupItem
				if( this.ExistFilterGroup( element.AggregatedQueryElement ) )
				{
					StructItem baseItem = this.ConstructQueryElementForFilter( typeof( BusinessElementItem ), element.AggregatedQueryElement );
					root.Items.Add( baseItem );
				}
			}

			//FilterGroup
			if( element.FilterGroup != null )
			{
				StructItem filterGroupItem = this.ConstructFilterGroup( element.FilterGroup );
				root.Items.Add( filterGroupItem );
			}

			return root;
		}

		/// <summary>
		/// Reuses item.Data as the result and writes child subtrees back into it. If no AggRootItem
		/// or BusinessElementItem child exists, AggregatedQueryElement is left unchanged. The same
		/// holds for FilterGroup when no FilterGroupItem child exists.
		/// </summary>
		internal QueryElement DeconstructQueryElementOnlyOneFilter( StructItem item )
		{
			QueryElement element = item.Data as QueryElement;
			// An AggRootItem child wins over a BusinessElementItem child. Only one of them becomes
			// AggregatedQueryElement.
			if( this.ExistChildrenForChildrenType( typeof( AggRootItem ), item ) )
			{
				QueryElement aggQueryElement = this.DeconstructQueryElement( QueryEditor.GetChildrenForChildrenType( typeof( AggRootItem ), item ) );
				element.AggregatedQueryElement = aggQueryElement;
			}
			else if( this.ExistChildrenForChildrenType( typeof( BusinessElementItem ), item ) )
			{
				QueryElement buildElement = this.DeconstructQueryElement( QueryEditor.GetChildrenForChildrenType( typeof( BusinessElementItem ), item ) );
				element.AggregatedQueryElement = buildElement;
			}

			if( this.ExistChildrenForChildrenType( typeof( FilterGroupItem ), item ) )
			{
				element.FilterGroup = this.DeconstructFilterGroup( GetItemChildOfType( typeof( FilterGroupItem ), item ) );
			}
			return element as QueryElement;
		}

		/// <summary>
		/// Reverses ConstructQueryElementTwoOrMoreFilters. The element children are deconstructed
		/// in tree order, so the first child is the base element. Each later child replaces, in
		/// turn, a query-element value of item.Data's list or range.
		/// </summary>
		internal QueryElement DeconstructQueryElementTwoOrMoreFilters( StructItem item )
		{
			IList<QueryElement> otherQueryElements = new List<QueryElement>();
			foreach( StructItem itemAux in item.Items )
			{
				if( itemAux is BusinessElementItem || itemAux is AggRootItem )
				{
					otherQueryElements.Add( this.DeconstructQueryElement( itemAux as StructItem ) );
				}
			}

			// The result is this first deconstructed element, not item.Data. item.Data is only
			// read to learn which list slots and range sides held query elements.
			QueryElement root = otherQueryElements[ 0 ];

			QueryElement element = item.Data as QueryElement;

			int index = 1; //We start from index in 1 because we have add a root in 0.
			IList<object> changesListValues = new List<object>();
			// Example: list values [constant, A, B] with children [base, A', B'] gives [constant,
			// A', B'] on the base. A' comes from index 1 and B' from index 2. Non-element values
			// are carried over cast to QueryValue.
			if( element.FilterListValues.Count > 0 )
			{
				#region FilterListValues
				foreach( object itemValue in element.FilterListValues )
				{
					if( itemValue is QueryElement )
					{
						QueryElement itemAux = otherQueryElements[ index ];
						index++;
						changesListValues.Add( itemAux );
					}
					else
						changesListValues.Add( itemValue as QueryValue );
				}

				root.FilterListValues = changesListValues;
				#endregion
			}

			// index continues from where the list step left it. Each element-valued side consumes
			// the next child, left side before right. This matches the order
			// GetAllQueryElementsInRangeOrList used when building the children.
			if( element.FilterRanges.Ranges.Count > 0 )
			{
				#region FilterRanges

				QueryRange oldQueryRange = element.FilterRanges.Ranges[ 0 ]; // Only has one range
				QueryRange newQueryRange = new QueryRange( this.m_Structure );

				// Assign operator
				newQueryRange.Operator = oldQueryRange.Operator;

				// Construct Left and Right Value
				if( oldQueryRange.IsRange( ) ) // LeftValue and RightValue
				{
					if( oldQueryRange.LeftValue is QueryElement )
					{
						newQueryRange.LeftValue = otherQueryElements[ index ];
						index++;
					}
					else
						newQueryRange.LeftValue = oldQueryRange.LeftValue;

					if( oldQueryRange.RightValue is QueryElement )
					{
						newQueryRange.RightValue = otherQueryElements[ index ];
						index++;
					}
					else
						newQueryRange.RightValue = oldQueryRange.RightValue;
				}
				else // Only LeftValue
				{
					if( oldQueryRange.LeftValue is QueryElement )
					{
						newQueryRange.LeftValue = otherQueryElements[ index ];
						index++;
					}
					else
						newQueryRange.LeftValue = oldQueryRange.LeftValue;
				}
				// Expects the base element to already hold a range at index 0, which is swapped
				// for the rebuilt one.
				root.FilterRanges.Ranges.RemoveAt( 0 );
				root.FilterRanges.Ranges.Add( newQueryRange );
				#endregion
			}

			return root;
		}

		/// <summary>
		/// The FilterItem holds a clone made by CloneOnlyFirstQueryElement. Its children are the
		/// full original element followed by one BusinessElementItem subtree per query element
		/// found in the range or list values.
		/// </summary>
		internal StructItem ConstructQueryElementTwoOrMoreFilters( QueryElement element )
		{
			// Get the first root that is QueryElement and no have FilterListValues and FilterRanges
			QueryElement query = element.CloneOnlyFirstQueryElement( );

			FilterItem root = new FilterItem( this.m_Editor, query );
			StructItem businesElementFirst = this.ConstructQueryElement( typeof( BusinessElementItem ), element );
			root.Items.Add( businesElementFirst );

			// Get all queryelements in range or list just when this exist
			IList<QueryElement> otherQueryElements = GetAllQueryElementsInRangeOrList( element );
			foreach( QueryElement queryelement in otherQueryElements )
			{
				root.Items.Add( ConstructQueryElement( typeof( BusinessElementItem ), queryelement ) );
			}

			return root;
		}

		/// <summary>
		/// Applies the same priority as GetAllQueryElementsInRangeOrList, so it is true exactly
		/// when that method would return a non-empty list.
		/// </summary>
		private bool ExistOtherQueryElement( QueryElement qe )
		{
			if( qe.FilterRanges.Ranges.Count > 0 ) // FilterRanges
			{
				// FilterRanges has only one Range
				if( qe.FilterRanges.Ranges[ 0 ].IsRange( ) ) // LeftValue and RighValue
					return ( qe.FilterRanges.Ranges[ 0 ].LeftValue is QueryElement || qe.FilterRanges.Ranges[ 0 ].RightValue is QueryElement );
				else // LeftValue
					return ( qe.FilterRanges.Ranges[ 0 ].LeftValue is QueryElement );
			}
			else if( qe.FilterListValues.Count > 0 ) // FilterListValues
			{
				bool exist = false;
				// Stops at the first list value that is a query element.
				for( int i = 0; ( i < qe.FilterListValues.Count && !exist ); i++ )
				{
					exist = qe.FilterListValues[ i ] is QueryElement;
				}
				return exist;
			}

			return false;
		}

		/// <summary>
		/// Returns null for typeof(FilterItem). Unlike ConstructQueryElement, an aggregated element
		/// becomes an AggRootItem without DefinedBy or AggregatedBy children. Its inner element is
		/// added only when a FilterGroup exists further down the chain.
		/// </summary>
		internal StructItem ConstructQueryElementForFilter( System.Type type, QueryElement element )
		{
			if( type == typeof( FilterItem ) )
				return null;

			StructItem root = null;
			if( element.AggregatedQueryElement == null )
			{
				root = new BusinessElementItem( m_Editor, element );
			}
			else
			{
				AggRootItem aggRootItem = new AggRootItem( this.m_Editor, element );
				// The recursion goes one link down the chain each call and stops at the first
				// element with no AggregatedQueryElement.
				if( this.ExistFilterGroup( element.AggregatedQueryElement ) )
				{
					StructItem baseItem = this.ConstructQueryElementForFilter( type, element.AggregatedQueryElement );
					aggRootItem.Items.Add( baseItem );
				}
				root = aggRootItem;
			}

			// Construct FilterGroup
			if( element.FilterGroup != null )
			{
				root.Items.Add( this.ConstructFilterGroup( element.FilterGroup ) );
			}

			return root;
		}

		/// <summary>
		/// FilterItem and OrderByItem are dispatched to their own builders. Any other type, such as
		/// BusinessElementItem or AggRootItem, builds an element subtree.
		/// </summary>
		internal StructItem ConstructQueryElement( System.Type type, QueryElement element )
		{
			if( type == typeof( FilterItem ) )
				return this.ConstructQueryElementFilter( element );
			if( type == typeof( OrderByItem ) )
				return this.ConstructOrderByItem( element );

			StructItem root = null;
			// In the aggregated case the FilterGroupItem is appended after the aggregated child
			// and the by-branch. The deconstruct lookups match children by exact type, so this
			// order is not significant to them.
			if( element.AggregatedQueryElement == null )
			{
				root = new BusinessElementItem( m_Editor, element );
			}
			else
			{
				root = this.ConstructQueryElementForAggRootItem( element );
			}

			// Construct FilterGroup
			if( element.FilterGroup != null )
			{
				root.Items.Add( this.ConstructFilterGroup( element.FilterGroup ) );
			}
			return root;
		}

		/// <summary>
		/// Matches the exact runtime type, so subclasses do not count. Returns the first match, or
		/// null when none exists.
		/// </summary>
		private StructItem GetItemChildOfType( System.Type type, StructItem item )
		{
			bool exist = false;
			int i = 0;
			while( !exist && i < item.Items.Count )
			{
				exist = ( item.Items[ i ].GetType( ) == type );
				if( !exist )
					i++;
			}

			if( exist )
				return item.Items[ i ];

			return null;
		}

		private IList<StructItem> GetItemCollectionChildOfType( System.Type type, StructItem item )
		{
			IList<StructItem> result = new List<StructItem>( );

			foreach( StructItem itemAux in item.Items )
			{
				if( itemAux.GetType( ) == type )
					result.Add( itemAux );
			}

			return result;
		}

		/// <summary>
		/// Only the dictionary's keys are tested with Contains, so the dictionary serves as a set
		/// of types.
		/// </summary>
		private IList<StructItem> GetItemCollectionChildOfType( System.Collections.IDictionary types, StructItem item )
		{
			IList<StructItem> result = new List<StructItem>( );

			foreach( StructItem itemAux in item.Items )
			{
				if( types.Contains( itemAux.GetType( ) ) )
					result.Add( itemAux );
			}

			return result;
		}

		/// <summary>
		/// Uses the same exact-type test as GetItemChildOfType and stops at the first match.
		/// </summary>
		public bool ExistChildrenForChildrenType( System.Type childtype, StructItem parent )
		{
			bool result = false;
			for( int i = 0; ( !result && i < parent.Items.Count ); i++ )
			{
				result = ( parent.Items[ i ].GetType( ) == childtype );
			}

			return result;
		}
		#endregion

		#region Deconstruction

		/// <summary>
		/// For each branch kind only the first item returned by GetItems is used, because of the
		/// break. If a kind is absent, the matching structure field keeps its previous value.
		/// </summary>
		public void Deconstruct( StructItem item )
		{
			// Deconstruct Parameters
			foreach( StructItem parameteritem in item.GetItems( ItemKind.Parameters ) )
			{
				this.m_Structure.Parameters = this.DeconstructParameters( parameteritem as ParametersRootItem );
				break;
			}

			// Deconstruct QueryElements (BusinessElement, Count, Average, Maximun, Minimun, Summarize or others)
			foreach( StructItem queryelementitem in item.GetItems( ItemKind.BusinessElements ) )
			{
				this.m_Structure.Elements = this.DeconstructQueryElements( queryelementitem as BusinessElementRootItem );
				break;
			}

			// Deconstruct FilterGroup
			foreach( StructItem filterGroupItem in item.GetItems( ItemKind.FilterGroupItem ) )
			{
				this.m_Structure.Filter = this.DeconstructFilterGroup( filterGroupItem as FilterGroupItem );
				break;
			}

			// Deconstruct OrderBy
			foreach( StructItem orderbyitem in item.GetItems( ItemKind.OrderByItems ) )
			{
				this.m_Structure.OrderByElements = this.DeconstructOrderByElements( orderbyitem as OrderByRootItem );
				break;
			}
		}

		/// <summary>
		/// Reads each child's Data in tree order. A child whose Data is not a QueryParameter makes
		/// the cast throw.
		/// </summary>
		internal IList<QueryParameter> DeconstructParameters( ParametersRootItem parameterrootitem )
		{
			IList<QueryParameter> parameters = new List<QueryParameter>( );
			if( parameterrootitem.Items != null )
			{
				foreach( StructItem item in parameterrootitem.Items )
				{
					QueryParameter parameter = ( QueryParameter )item.Data;
					parameters.Add( parameter );
				}
			}

			return parameters;
		}

		/// <summary>
		/// Order-by items carry their element directly as Data, so no child lookup is needed.
		/// </summary>
		internal IList<QueryElement> DeconstructOrderByElements( OrderByRootItem orderbyroot )
		{
			IList<QueryElement> elements = new List<QueryElement>( );
			if( orderbyroot.Items != null )
			{
				foreach( StructItem item in orderbyroot.Items )
				{
					elements.Add( this.DeconstructOrderByItem( item ) );
				}
			}

			return elements;
		}

		/// <summary>
		/// Only children whose exact type is BusinessElementItem or AggRootItem become elements.
		/// Other child types are skipped.
		/// </summary>
		internal IList<QueryElement> DeconstructQueryElements( BusinessElementRootItem businesselementrootitem )
		{
			QueryElement element;
			IList<QueryElement> elements = new List<QueryElement>( );
			if( businesselementrootitem.Items != null )
			{
				foreach( StructItem item in businesselementrootitem.Items )
				{
					if( item.GetType( ) == typeof( BusinessElementItem ) || item.GetType( ) == typeof( AggRootItem ) )
					{
						element = this.DeconstructQueryElement( item );
						elements.Add( element );
					}
				}
			}

			return elements;
		}

		/// <summary>
		/// Rewrites item.Data in place: AggregatedQueryElement comes from an AggRootItem child, or
		/// else a BusinessElementItem child. If neither exists, it is left as it was.
		/// </summary>
		private QueryElement DeconstructQueryElementForAggRootItem( StructItem item )
		{
			QueryElement element = item.Data as QueryElement;

			// Deconstruct BuildAggregatedQueryElement
			StructItem aggitem = GetItemChildOfType( typeof( AggRootItem ), item );
			if( aggitem == null )
				aggitem = GetItemChildOfType( typeof( BusinessElementItem ), item );
			if( aggitem != null )
			{
				QueryElement aggRootQueryElement = this.DeconstructQueryElement( aggitem );
				element.AggregatedQueryElement = aggRootQueryElement;
			}

			// Deconstruct AggregatedBy
			element.AggregatedBy = new List<Jalnora.Elderen.Common.Objects.Attribute>( );
			// AggregatedBy is replaced and the flag reset before reading children. A removed
			// by-branch therefore leaves an empty list, and a None aggregation type always ends
			// with an empty list and a false flag.
			element.AggregatedByIsDefinedBy = false;
			if( element.AggregationType != QueryElementAggregationType.None )
			{
				// An AggregatedByRootItem is checked before a DefinedByRootItem. The presence of
				// the DefinedBy root is what sets the flag back to true.
				if( this.ExistChildrenForChildrenType( typeof( AggregatedByRootItem ), item ) ) // AggregatedBy
				{
					AggregatedByRootItem aggregatedRoot = QueryEditor.GetChildrenForChildrenType( typeof( AggregatedByRootItem ), item ) as AggregatedByRootItem;
					if( aggregatedRoot != null )
					{
						foreach( BusinessElementSimpleItem aggregatedItem in aggregatedRoot.Items )
						{
							element.AggregatedBy.Add( aggregatedItem.Attribute );
						}
					}
				}
				else if( this.ExistChildrenForChildrenType( typeof( DefinedByRootItem ), item ) ) // DefinedBy
				{
					element.AggregatedByIsDefinedBy = true;

					DefinedByRootItem definedByRoot = QueryEditor.GetChildrenForChildrenType( typeof( DefinedByRootItem ), item ) as DefinedByRootItem;
					if( definedByRoot != null )
					{
						foreach( BusinessElementSimpleItem definedByItem in definedByRoot.Items )
						{
							element.AggregatedBy.Add( definedByItem.Attribute );
						}
					}
				}
			}
			return element;
		}

		private bool QueryFilterHasOnlyOneFilter_Item( StructItem item )
		{
			int countChildFilters = 0;
			foreach( StructItem itemAux in item.Items )
			{
				if( itemAux is BusinessElementItem || itemAux is AggRootItem )
				{
					countChildFilters++;
				}
			}

			return countChildFilters <= 1;
		}

		internal QueryElement DeconstructOrderByItem( StructItem item )
		{
			return item.Data as QueryElement;
		}

		/// <summary>
		/// The item itself reports whether it is in the multi-element layout. Its answer picks
		/// which of the two deconstruction paths runs.
		/// </summary>
		private QueryElement DeconstructQueryElementFilter( StructItem item )
		{
			if( !( item as QueryElementBaseItem ).IsFilterItemWithTwoOreMoreQueryElements( ) )
				return this.DeconstructQueryElementOnlyOneFilter( item );

			return this.DeconstructQueryElementTwoOrMoreFilters( item );
		}

		internal QueryElement DeconstructQueryElement( StructItem item )
		{
			QueryElement element;
			if( item.GetType( ) == typeof( FilterItem ) )
				element = this.DeconstructQueryElementFilter( item );
			if( item.GetType( ) == typeof( OrderByItem ) )
				element = this.DeconstructQueryElementFilter( item );

			// A BusinessElementItem contributes its Data as is. Every other item goes through the
			// AggRootItem path, which also rebuilds AggregatedQueryElement and AggregatedBy.
			if( item.GetType( ) == typeof( BusinessElementItem ) )
			{
				element = ( QueryElement )item.Data;
			}
			else // AggRootItem
			{
				element = this.DeconstructQueryElementForAggRootItem( item );
			}

			// Deconstruct FilterGroup
			element.FilterGroup = null;
			// FilterGroup was cleared just above, so a group removed in the editor is removed from
			// the element too.
			if( this.ExistChildrenForChildrenType( typeof( FilterGroupItem ), item ) )
			{
				element.FilterGroup = this.DeconstructFilterGroup( GetItemChildOfType( typeof( FilterGroupItem ), item ) );
			}

			return element;
		}

		/// <summary>
		/// Reuses the group object held in Data. Its child lists and FilterRangesChild ranges are
		/// cleared and then refilled from the item's FilterGroupItem and FilterItem children.
		/// </summary>
		internal QueryFilterGroup DeconstructFilterGroup( StructItem filtergroupitem )
		{
			QueryFilterGroup result = filtergroupitem.Data as QueryFilterGroup;

			IList<StructItem> filterchilds = this.GetItemCollectionChildOfType( typeof( FilterGroupItem ), filtergroupitem );

			//Clean FilterGroupChilds and OtherFiltersChilds
			if( result.FilterGroupChilds != null )
			{
				result.FilterGroupChilds.Clear( );
			}
			if( result.OtherFiltersChilds != null )
			{
				result.OtherFiltersChilds.Clear( );
			}
			if( result.FilterRangesChild != null )
			{
				result.FilterRangesChild.Ranges.Clear( );
			}

			// A new list is assigned only when group children exist. Otherwise the cleared list
			// stays empty, or stays null if it was null.
			if( filterchilds.Count > 0 )
			{
				// Construct FilterGroupChilds
				result.FilterGroupChilds = new List<QueryFilterGroup>( );
				foreach( StructItem itemchild in filterchilds )
				{
					result.FilterGroupChilds.Add( this.DeconstructFilterGroup( itemchild ) );
				}
			}

			// Construct OtherFiltersChilds
			System.Collections.IDictionary types = new System.Collections.Hashtable( );
			// FilterItem is the only type in the set, so other child kinds do not become
			// OtherFiltersChilds. Each collected child is read back through the single- or
			// multi-element filter path.
			types.Add( typeof( FilterItem ), typeof( FilterItem ) );
			IList<StructItem> filtersitems = this.GetItemCollectionChildOfType( types, filtergroupitem );
			if( filtersitems.Count > 0 )
			{
				result.OtherFiltersChilds = new List<QueryElement>( );
				foreach( StructItem itemFilter in filtersitems )
				{ // These items are FilterItem
					result.OtherFiltersChilds.Add( this.DeconstructQueryElementFilter( itemFilter ) );
				}
			}
			return result;
		}
		#endregion
		#endregion
	}
}
