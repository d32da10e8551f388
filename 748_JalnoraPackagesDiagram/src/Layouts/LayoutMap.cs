using System;
using System.Collections.Generic;
using System.Drawing;

using Nevron.GraphicsCore;

namespace Jalnora.Packages.Diagram.Layouts
{
	// *This is the Mapping container class *
	// This is how to store and retrieve the shapes located in a zone of
	// our map.
	class LayoutMap
	{
		/// <summary>
		/// zoneSize is a float so the divisions below use floating point, and Math.Floor places
		/// negative coordinates in the correct cell.
		/// </summary>
		private float zoneSize;
		private int neighborExpand;
		private Dictionary<int, Dictionary<int, List<LayoutItem>>> m_map = new Dictionary<int, Dictionary<int, List<LayoutItem>>>();

		/// <summary>
		/// Initializes a new instance of the <see cref="LayoutMap"/> class.
		/// </summary>
		/// <param name="layoutItems">
		/// The layout items.
		/// </param>
		/// <param name="zoneSize">
		/// Size of the zone.
		/// </param>
		/// <param name="neighborExpand">
		/// The neighbor expand.
		/// </param>
		internal LayoutMap( IEnumerable<LayoutItem> layoutItems, float zoneSize, int neighborExpand )
		{
			this.zoneSize = zoneSize;
			this.neighborExpand = neighborExpand;
			foreach ( LayoutItem item in layoutItems )
				Register( item );

		}

		/// <summary>
		/// Registers the specified layout item.
		/// </summary>
		/// <param name="layoutItem">
		/// The layout item.
		/// </param>
		internal void Register( LayoutItem layoutItem )
		{
			// The item is added to the cell of each of its four corners. A box within one cell is
			// listed there up to four times, and a box larger than a cell is missing from cells it
			// covers between its corners.
			foreach ( NPointF vertex in layoutItem.Bounds.Vertices )
			{
				Point _mapPoint = new Point( ( int ) Math.Floor( vertex.X / zoneSize ), ( int ) Math.Floor( vertex.Y / zoneSize ) );

				Dictionary<int, List<LayoutItem>> _columnMap;
				if ( !m_map.TryGetValue( _mapPoint.X, out _columnMap ) )
				{
					_columnMap = new Dictionary<int, List<LayoutItem>>();
					m_map[ _mapPoint.X ] = _columnMap;
				}

				List<LayoutItem> _items;
				if ( !_columnMap.TryGetValue( _mapPoint.Y, out _items ) )
				{
					_items = new List<LayoutItem>();
					_columnMap[ _mapPoint.Y ] = _items;
				}

				// Duplicates are allowed here. List.Remove deletes only one instance per call,
				// which matches one entry per corner.
				_items.Add( layoutItem );
			}
		}

		/// <summary>
		/// Remove item from the map.
		/// </summary>
		/// <param name="layoutItem">
		/// The layout item.
		/// </param>
		internal void Remove( LayoutItem layoutItem )
		{
			// The cell is looked up with an indexer, which throws KeyNotFoundException unless the
			// item is removed under the same bounds it was registered with.
			foreach ( NPointF vertex in layoutItem.Bounds.Vertices )
				m_map[ ( int ) Math.Floor( vertex.X / zoneSize ) ][ ( int ) Math.Floor( vertex.Y / zoneSize ) ].Remove( layoutItem );
		}

		/// <summary>
		/// Gets the neighbors of a layout item.
		/// </summary>
		/// <param name="layoutItem">
		/// The layout item.
		/// </param>
		/// <returns>
		/// The list of neighbors.
		/// </returns>
		internal IEnumerable<LayoutItem> GetNeighbors( LayoutItem layoutItem )
		{
			// The search covers every cell the item's box spans, plus neighborExpand cells in each
			// direction, so a 150-unit zone with expand 1 reaches at least 150 units past each
			// edge.
			Point _mapPosition1 = new Point( ( int ) Math.Floor( layoutItem.Location.X / zoneSize ), ( int ) Math.Floor( layoutItem.Location.Y / zoneSize ) );
			Point _mapPosition2 = new Point( ( int ) Math.Floor( ( layoutItem.Location.X + layoutItem.Width ) / zoneSize ), ( int ) Math.Floor( ( layoutItem.Location.Y + layoutItem.Height ) / zoneSize ) );

			// This set filters out the duplicate entries that come from per-corner registration.
			Dictionary<LayoutItem, LayoutItem> visited = new Dictionary<LayoutItem, LayoutItem>();
			for ( int i = _mapPosition1.X - neighborExpand ; i <= _mapPosition2.X + neighborExpand ; i++ )
			{
				for ( int j = _mapPosition1.Y - neighborExpand ; j <= _mapPosition2.Y + neighborExpand ; j++ )
				{
					Dictionary<int, List<LayoutItem>> _columnMap;
					List<LayoutItem> _items;
					if ( m_map.TryGetValue( i, out _columnMap ) &&
						 _columnMap.TryGetValue( j, out _items ) )
					{
						foreach ( LayoutItem item in _items )
						{
							if ( !visited.ContainsKey( item ) )
							{
								visited.Add( item, item );
								if ( item != layoutItem )
									yield return item;
							}
						}
					}
				}

			}




		}
	}
}
