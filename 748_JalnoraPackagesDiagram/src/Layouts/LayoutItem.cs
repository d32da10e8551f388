using Nevron.Diagram;
using Nevron.Dom;
using Nevron.Utility;
using Nevron.GraphicsCore;
using System.Collections.Generic;


namespace Jalnora.Packages.Diagram.Layouts
{
	public class LayoutItem
	{
		#region fields
		/// <summary>
		/// The shape
		/// </summary>
		private NShape shape;

		/// <summary>
		/// The bounds
		/// </summary>
		private NRectangleF bounds;

		/// <summary>
		/// The start location.
		/// </summary>
		private NPointF startLocation;

		/// <summary>
		/// The incoming edges.
		/// </summary>
		private NNodeList incomingEdges;

		/// <summary>
		/// The outgoing edges.
		/// </summary>
		private NNodeList outgoingEdges;

		/// <summary>
		/// The source shapes.
		/// </summary>
		private NNodeList sourceShapes;

		/// <summary>
		/// The destination shapes.
		/// </summary>
		private NNodeList destinationShapes;

		/// <summary>
		/// The degree.
		/// </summary>
		private int degree = -1;
		#endregion


		#region properties

		/// <summary>
		/// Gets or sets the shape.
		/// </summary>
		/// <value>
		/// The shape.
		/// </value>
		public NShape Shape
		{
			get
			{
				return this.shape;
			}
			set
			{
				this.shape = value;
				// Setting the shape takes a snapshot of its bounds. Later layout moves change only
				// this copy until the shape is updated.
				this.bounds = value.Bounds;
				this.startLocation = this.bounds.Location;
			}
		}
		/// <summary>
		/// Gets the bounds.
		/// </summary>
		/// <value>
		/// The bounds.
		/// </value>
		public NRectangleF Bounds
		{
			get
			{
				return this.bounds;
			}
			set
			{
				this.bounds = value;
			}
		}
		/// <summary>
		/// Gets the location.
		/// </summary>
		/// <value>
		/// The location.
		/// </value>
		public NPointF Location
		{
			get
			{
				return Bounds.Location;
			}
			set
			{
				// The field is set directly because NRectangleF is a struct. Assigning through the
				// Bounds property would change a copy.
				this.bounds.Location = value;
			}
		}
		/// <summary>
		/// Get the width.
		/// </summary>
		/// <value>The width.</value>
		public float Width
		{
			get
			{
				return Bounds.Width;
			}
		}
		/// <summary>
		/// Gets the height.
		/// </summary>
		/// <value>The height.</value>
		public float Height
		{
			get
			{
				return Bounds.Height;
			}
		}
		/// <summary>
		/// Gets or sets the start location.
		/// </summary>
		/// <value>The start location.</value>
		public NPointF StartLocation
		{
			get
			{
				return this.startLocation;
			}
			set
			{
				this.startLocation = value;
			}
		}

		#endregion

		#region constructors
		/// <summary>
		/// Initializes a new instance of the <see cref="LayoutItem"/> class.
		/// </summary>
		/// <param name="shape">
		/// The shape.
		/// </param>
		public LayoutItem( NShape shape )
		{
			this.Shape = shape;
		}
		#endregion

		#region Methods
		/// <summary>
		/// Translates the shape with a delta.
		/// </summary>
		/// <param name="point">
		/// The delta.
		/// </param>
		public void Translate( NPointF point )
		{
			// This changes only the working bounds, never the shape.
			bounds.Translate( point );
		}

		/// <summary>
		/// Translates the shape with a delta.
		/// </summary>
		/// <param name="dx">The DX.</param>
		/// <param name="dy">The DY.</param>
		public void Translate( float dx, float dy )
		{
			bounds.Translate( dx, dy );
		}

		/// <summary>
		/// Gets the ports location
		/// </summary>
		/// <value>The ports location.</value>
		public NPointF PortPoint
		{
			get
			{
				NPointF _node = GetPortPoint( this.Shape );

				// The shape's port position is shifted by how far the working bounds have moved
				// from the real shape, so arrows follow the simulated positions.
				_node.X += ( Location.X - Shape.Location.X );
				_node.Y += ( Location.Y - Shape.Location.Y );

				return _node;



			}
		}

		private NPointF GetPortPoint( NShape shape )
		{
			// Only the first port is used. A shape with no ports uses its centre instead.
			foreach ( NPort _node in shape.Ports )
			{

					return _node.Location;
			}

			return shape.Center;

		}

		/// <summary>
		/// Gets the center.
		/// </summary>
		/// <value>The center.</value>
		public NPointF Center
		{
			get
			{
				NPointF _location = Shape.Center;
				// This is the same offset as PortPoint, which gives the centre in simulated
				// coordinates.
				_location.X += ( Location.X - Shape.Location.X );
				_location.Y += ( Location.Y - Shape.Location.Y );
				return _location;
			}
		}

		/// <summary>
		/// Gets the nearest contour location segment from the shape origin, to the other one.
		/// </summary>
		/// <param name="vectorStart">The vector start.</param>
		/// <param name="vectorEnd">The vector end.</param>
		/// <returns>If the vector doesn't intersects the shape, the vectorStart is returned. 
		/// Otherwise, the nearest point of the intersection</returns>
		public NPointF GetNearestContourLocation( NPointF vectorStart, NPointF vectorEnd )
		{
			NPointFList intersections;
			// If the line from the centre does not cross the box edge, the start point, normally
			// the centre, is returned. Callers compare against the centre to spot this case.
			if ( !this.Bounds.IntersectWith( new NLineSegmentF( vectorStart, vectorEnd ), out intersections ) )
				return vectorStart;

			return intersections.GetNearestPoint( vectorEnd );
		}

		/// <summary>
		/// Gets the incoming edges.
		/// </summary>
		/// <value>
		/// The incoming edges.
		/// </value>
		public NNodeList IncomingEdges
		{
			get
			{
				// Edge and neighbour lists are fetched once and cached. They are not refreshed if
				// connections change during the item's lifetime.
				if ( this.incomingEdges == null )
					this.incomingEdges = this.shape.GetIncomingShapes();
				return this.incomingEdges;
			}
		}
		/// <summary>
		/// Gets the outgoing edges.
		/// </summary>
		/// <value>
		/// The outgoing edges.
		/// </value>
		public NNodeList OutgoingEdges
		{
			get
			{
				if ( this.outgoingEdges == null )
					this.outgoingEdges = this.shape.GetOutgoingShapes();
				return this.outgoingEdges;
			}
		}
		/// <summary>
		/// Gets the adjacent edges.
		/// </summary>
		/// <value>
		/// The adjacent edges.
		/// </value>
		public IEnumerable<INNode> AdjacentEdges
		{
			get
			{
				foreach ( INNode node in this.IncomingEdges )
					yield return node;
				foreach ( INNode node in this.OutgoingEdges )
					yield return node;
			}
		}

		/// <summary>
		/// Gets the source shapes.
		/// </summary>
		/// <value>
		/// The source shapes.
		/// </value>
		public NNodeList SourceShapes
		{
			get
			{
				if ( this.sourceShapes == null )
					this.sourceShapes = this.shape.GetSourceShapes();
				return this.sourceShapes;
			}
		}
		/// <summary>
		/// Gets the destination shapes.
		/// </summary>
		/// <value>
		/// The destination shapes.
		/// </value>
		public NNodeList DestinationShapes
		{
			get
			{
				if ( this.destinationShapes == null )
					this.destinationShapes = this.shape.GetDestinationShapes();
				return this.destinationShapes;
			}
		}
		/// <summary>
		/// Shapes will all the connections.
		/// </summary>
		/// <value>The connected shapes.</value>
		public IEnumerable<INNode> ConnectedShapes
		{
			get
			{
				foreach ( INNode node in this.SourceShapes )
					yield return node;
				foreach ( INNode node in this.DestinationShapes )
					yield return node;
			}
		}
		/// <summary>
		/// Determines whether the specified other is connected to.
		/// </summary>
		/// <param name="other">
		/// The other.
		/// </param>
		/// <returns>
		/// <c>true</c> if the specified other is connected to; otherwise, <c>false</c>.
		/// </returns>
		public bool IsConnectedTo( NShape other )
		{
			return SourceShapes.Contains( other ) || DestinationShapes.Contains( other );
		}
		/// <summary>
		/// Determines whether the specified other is connected to.
		/// </summary>
		/// <param name="other">
		/// The other.
		/// </param>
		/// <returns>
		/// <c>true</c> if the specified other is connected to; otherwise, <c>false</c>.
		/// </returns>
		public bool IsConnectedTo( LayoutItem other )
		{
			return IsConnectedTo( other.Shape );
		}

		/// <summary>
		/// Gets the degree.
		/// </summary>
		/// <value>
		/// The degree.
		/// </value>
		public int Degree
		{
			get
			{
				// This counts incoming plus outgoing connectors. -1 marks that it has not been
				// computed yet.
				if ( this.degree < 0 )
					this.degree = IncomingEdges.Count + OutgoingEdges.Count;
				return this.degree;
			}
		}
		/// <summary>
		/// Determines whether the specified arrow is incoming edge.
		/// </summary>
		/// <param name="arrow">The arrow.</param>
		/// <returns>
		/// <c>true</c> if the specified arrow is incoming edge; otherwise, <c>false</c>.
		/// </returns>
		public bool IsIncomingEdge( NShape arrow )
		{
			return this.IncomingEdges.Contains( arrow );
		}
		/// <summary>
		/// Determines whether the specified arrow is outgoing edge.
		/// </summary>
		/// <param name="arrow">The arrow.</param>
		/// <returns>
		/// <c>true</c> if the specified arrow is outgoing edge; otherwise, <c>false</c>.
		/// </returns>
		public bool IsOutgoingEdge( NShape arrow )
		{
			return this.OutgoingEdges.Contains( arrow );
		}
		/// <summary>
		/// Determines whether the specified arrow is adjacent edge.
		/// </summary>
		/// <param name="arrow">The arrow.</param>
		/// <returns>
		/// <c>true</c> if the specified arrow is adjacent edge; otherwise, <c>false</c>.
		/// </returns>
		public bool IsAdjacentEdge( NShape arrow )
		{
			return IsIncomingEdge( arrow ) || IsOutgoingEdge( arrow );
		}

		#endregion
	}
}
