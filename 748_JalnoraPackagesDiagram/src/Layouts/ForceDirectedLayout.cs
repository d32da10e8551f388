using System;
using System.Collections.Generic;
using System.Drawing;

using Nevron.Diagram;
using Nevron.Dom;
using Nevron.GraphicsCore;
using Nevron.Utility;

namespace Jalnora.Packages.Diagram.Layouts
{
	/// <summary>
	/// Handles the arrangement of a list of NShape objects using the Force-Directed algorithm
	/// </summary>
	public class ForceDirectedLayout : Layout
	{

		#region Properties

		/// <summary>
		/// Determines whether the repulsion is against the 'Arrows' and also agains the 'shapes located in the arrow path'
		/// </summary>
		private static bool doRepulsionAgainstEdges = true;

		/// <summary>
		/// Determines if the arrow ends are considerd nodes and do repulsion against them
		/// </summary>
		private static bool doExtremesOfRepeledEdges = false;

		/// <summary>
		/// Determines whether repulsion is against connected nodes
		/// </summary>
		private static bool doRepelConnected = true;


		/// <summary>
		/// To be used when the items in the diagram are too many or too 'big' (for low minimum distances)
		/// or when there can't be overlaping. Not changed (as no repulsion here(origin))
		/// </summary>
		private static float desiredDistanceToOrigin = 500.0f;

		/// <summary>
		/// Random number generator
		/// </summary>
		private Random rand = new Random();

		/// <summary>
		/// The newton to pixel - used to adjust the move to pixels
		/// </summary>
		private float newtonToPixel = 1.2f;

		/// <summary>
		/// Gets or sets the newton-to-pixel.
		/// </summary>
		/// <value>
		/// The newton to pixel.
		/// </value>
		public float NewtonToPixel
		{
			get
			{
				return newtonToPixel;
			}
			set
			{
				newtonToPixel = value;
			}

		}

		/// <summary>
		/// The minimum distance
		/// </summary>
		private float minimumDistance = 5.0f;

		/// <summary>
		/// Minimum distance when shapes are overlaping or very close (to avoid 'Division by Zero')
		/// </summary>
		public float MinimumDistance
		{
			get
			{
				return minimumDistance;
			}
			set
			{
				minimumDistance = value;
			}
		}

		/// <summary>
		/// The adjust repulsion arrow node
		/// </summary>
		private float adjustRepulsionArrowNode = 0.44f;


		/// <summary>
		/// The spring force
		/// </summary>
		private float springForce = 1.0f;

		/// <summary>
		/// The ideal distance
		/// </summary>
		private float idealDistance = 100.0f;

		/// <summary>
		/// The repulsion force
		/// </summary>
		private float repulsionForce = 3000.0f;

		/// <summary>
		/// The size of the zone
		/// </summary>
		private int zoneSize = 150;

		/// <summary>
		/// The expand of the algorithm to neighbor zones
		/// </summary>
		private int neighborExpand = 1;

		/// <summary>
		/// Max iterations of the algorithm
		/// </summary>
		private int maxIterations = 400;

		/// <summary>
		/// The threshold value. When the algorithm reachs this value, stops
		/// </summary>
		private float threshold = 0.15f;

		#endregion




		/// <summary>
		/// Constructs a ForceDirectedLayout with the specified diagram instance and arrangeable shapes.
		/// </summary>
		/// <param name="drawingDocument">The diagram.</param>
		public ForceDirectedLayout( NDrawingDocument drawingDocument )
			: base( drawingDocument )
		{
		}
		/// <summary>
		/// Gets the repulsion force
		/// </summary>
		/// <param name="repulsion">The repulsion.</param>
		/// <param name="distance">The distance.</param>
		/// <param name="dX">The d X.</param>
		/// <param name="dY">The d Y.</param>
		/// <returns></returns>
		private SizeF GetRepulsionForce( float repulsion, float distance, float dX, float dY )
		{
			// Inverse-square falloff: with the default repulsion of 3000, a gap of 10 gives
			// 3000/100 = 30, a gap of 50 gives 1.2. The caller keeps distance at or above
			// MinimumDistance, so the divisor is never zero.
			float forceResultant = repulsion / ( distance * distance );

			// dX and dY are a unit direction, so the returned size is the force magnitude along
			// that direction.
			return new SizeF( forceResultant * dX, forceResultant * dY );
		}

		/// <summary>
		/// Gets the repulsion force
		/// </summary>
		/// <param name="distance">The distance.</param>
		/// <param name="dX">The d X.</param>
		/// <param name="dY">The d Y.</param>
		/// <returns></returns>
		private SizeF GetRepulsionForce( float distance, float dX, float dY )
		{
			return GetRepulsionForce( this.repulsionForce, distance, dX, dY );
		}

		/// <summary>
		/// Gets the repulsion force
		/// </summary>
		/// <param name="item">The item.</param>
		/// <param name="neighbor">The neighbor.</param>
		/// <returns></returns>
		private SizeF GetRepulsionForce( LayoutItem item, LayoutItem neighbor )
		{
			float distance;
			float dX;
			float dY;

			this.GetVector( item, neighbor, out distance, out dX, out dY );

			return this.GetRepulsionForce( distance, dX, dY );
		}

		/// <summary>
		/// Gets the repulsion force
		/// </summary>
		/// <param name="item">The item.</param>
		/// <param name="segment">The segment.</param>
		/// <returns></returns>
		private SizeF GetRepulsionForce( LayoutItem item, NLineSegmentF segment )
		{
			float distance;
			float dX;
			float dY;

			this.GetVector( item, segment, out distance, out dX, out dY );

			// Repulsion from an arrow is scaled down to 0.44 of the shape-to-shape value, so
			// shapes drift off arrows more gently than off each other.
			return this.GetRepulsionForce( this.repulsionForce * adjustRepulsionArrowNode, distance, dX, dY );
		}

		/// <summary>
		/// Gets the arrow line segment.
		/// </summary>
		/// <param name="arrow">The arrow.</param>
		/// <returns></returns>
		private NLineSegmentF GetArrowLineSegment( NShape arrow )
		{
			// Either end may be an unattached point or a shape that is not a 2D node, in which
			// case no layout item is found.
			LayoutItem _fromShape = this.GetLayoutItemFromShape( arrow.FromShape );
			LayoutItem _toShape = this.GetLayoutItemFromShape( arrow.ToShape );

			// A detached arrow is replaced by a fixed tiny segment near the origin, so it rarely
			// intersects anything and adds little force.
			if ( _fromShape == null || _toShape == null )
				return new NLineSegmentF( 0, 0, 1, 1 );

			return new NLineSegmentF( _fromShape.PortPoint, _toShape.PortPoint );

		}

		/// <summary>
		/// Gets the attraction force
		/// </summary>
		/// <param name="desiredDistance">The desired distance.</param>
		/// <param name="distance">The distance.</param>
		/// <param name="dX">The d X.</param>
		/// <param name="dY">The d Y.</param>
		/// <returns></returns>
		private SizeF GetAttractionForce( float desiredDistance, float distance, float dX, float dY )
		{
			// Spring force grows with the square of the distance: at the desired distance it
			// equals springForce, and at twice that distance it is four times larger.
			float forceResultant = ( this.springForce * distance * distance ) / ( desiredDistance * desiredDistance );

			return new SizeF( forceResultant * dX, forceResultant * dY );
		}

		/// <summary>
		/// Gets the attraction force
		/// </summary>
		/// <param name="item">The item.</param>
		/// <param name="other">The other.</param>
		/// <returns></returns>
		private SizeF GetAttractionForce( LayoutItem item, LayoutItem other )
		{
			float distance;
			float dX;
			float dY;

			this.GetVector( item, other, out distance, out dX, out dY );

			// Logarithmic bond structures

			float desiredDistance = this.idealDistance
									*
									( 1 + ( float ) Math.Log( item.Degree, 2 ) );

			return this.GetAttractionForce( desiredDistance, distance, dX, dY );


		}

		/// <summary>
		/// Gets the attraction force
		/// </summary>
		/// <param name="layoutItem">The NShape.</param>
		/// <returns></returns>
		private SizeF GetAttractionToOrigin( LayoutItem layoutItem )
		{
			// A 1x1 dummy item at the origin is rebuilt on each call. It gives a weak pull toward
			// the origin that keeps disconnected parts from drifting apart without limit.
			LayoutItem _origin = new LayoutItem( new NRectangleShape( 0, 0, 1, 1 ) );
			float distance;
			float dX;
			float dY;

			this.GetVector( layoutItem, _origin, out distance, out dX, out dY );

			return this.GetAttractionForce( desiredDistanceToOrigin, distance, dX, dY );
		}
		
		/// <summary>
		/// Calculates the move.
		/// </summary>
		/// <param name="layoutItem">The layout item.</param>
		/// <param name="map">The map.</param>
		/// <returns></returns>
		private PointF CalculateMove( LayoutItem layoutItem, LayoutMap map )
		{
			PointF _totalMove = PointF.Empty;

			// The map returns only items in nearby zones, so repulsion between distant shapes is
			// ignored.
			foreach ( LayoutItem neighbor in map.GetNeighbors( layoutItem ) )
			{
				// Repulsion points from the neighbour toward this item, so it is subtracted.
				if ( doRepelConnected || ! layoutItem.IsConnectedTo( neighbor ) )
					_totalMove -= this.GetRepulsionForce( layoutItem, neighbor );
			}

			if ( doRepulsionAgainstEdges )
			{
				//Do repulsion against 'arrows'
				foreach ( NShape arrow in this.Connectors )
				{
					// Arrows attached to this item are skipped, otherwise a shape would be pushed
					// away by its own connectors.
					if ( !layoutItem.IsAdjacentEdge( arrow ) )
					{
						NLineSegmentF _arrowAsSegment = this.GetArrowLineSegment( arrow );

						//repels against shapes without repect of the fact of being connected, but considering that the repulsion is against the 'arrow' and not the entire shape
						if ( layoutItem.Bounds.IntersectsWith( _arrowAsSegment ) )
							_totalMove -= this.GetRepulsionForce( layoutItem, _arrowAsSegment );
					}
				}
			}

			if ( doExtremesOfRepeledEdges )
			{
				//Do repulsion against the extremes of the arrows
				foreach ( LayoutItem neighbor in LayoutItems )
				{
					if ( neighbor != layoutItem &&
						 ! ( layoutItem.SourceShapes.Contains( neighbor.Shape ) || layoutItem.DestinationShapes.Contains( neighbor.Shape ) ) )
						foreach ( NShape neighborArrow in layoutItem.AdjacentEdges )
						{
							NLineSegmentF _arrowAsSegment = this.GetArrowLineSegment( neighborArrow );

							_totalMove -= this.GetRepulsionForce( neighbor, _arrowAsSegment );
						}
				}
			}


			// A shape that is linked both as source and as destination appears twice here and is
			// pulled twice.
			foreach ( LayoutItem connected in this.GetConnectedLayoutItems( layoutItem ) )
			{
				_totalMove += this.GetAttractionForce( layoutItem, connected );
			}

			_totalMove += this.GetAttractionToOrigin( layoutItem );

			// The summed force is scaled by NewtonToPixel and used directly as this iteration's
			// displacement.
			return new PointF( this.NewtonToPixel * _totalMove.X, this.NewtonToPixel * _totalMove.Y );
		}

		/// <summary>
		/// Sorts the nodes using the specified nodes.
		/// </summary>
		/// <param name="nodes">
		/// The NList of shapes.
		/// </param>
		public override void DoLayout( NNodeList nodes )
		{
			// Items are placed into spatial zones once. Every moved item must be removed under its
			// old bounds and registered again under the new ones, or Remove will look in the wrong
			// zone.
			LayoutMap _map = new LayoutMap( this.LayoutItems, this.zoneSize, this.neighborExpand );

			// Here "done" means that something moved in the last pass. The loop ends when no item
			// moves more than the threshold on either axis, or when maxIterations is reached.
			bool done = true;
			int itCount = 0;

			while ( itCount < this.maxIterations &&
					done )
			{
				done = false;

				foreach ( LayoutItem layoutItem in this.LayoutItems )
				{
					PointF _move = this.CalculateMove( layoutItem, _map );

					if ( _move.X > this.threshold ||
						 _move.X < -this.threshold ||
						 _move.Y > this.threshold ||
						 _move.Y < -this.threshold )
					{
						done = true;

						// Remove has to run before Translate, because it finds the zones from the
						// current bounds.
						_map.Remove( layoutItem );
						// Only the layout item's bounds move. The real shape stays in place until
						// UpdateShapes.
						layoutItem.Translate( _move.X, _move.Y );
						_map.Register( layoutItem );
					}
				}

				itCount++;
			}
		}
		#region Vector Calculations
		/// <summary>
		/// Gets the vector.
		/// </summary>
		/// <param name="shape">The shape1.</param>
		/// <param name="neigh">The shape2.</param>
		/// <param name="distance">The distance.</param>
		/// <param name="dX">The d X.</param>
		/// <param name="dY">The d Y.</param>
		private void GetVector( LayoutItem shape, LayoutItem neigh, out float distance, out float dX, out float dY )
		{

			PointF p1;
			PointF p2;
			distance = this.GetDistance( shape, neigh, out p1, out p2 );

			// The distance is clamped to at least MinimumDistance, so dividing by it is safe and
			// gives a unit vector.
			dX = ( p2.X - p1.X ) / distance;
			dY = ( p2.Y - p1.Y ) / distance;
		}

		/// <summary>
		/// Gets the vector.
		/// </summary>
		/// <param name="shape">The layout item.</param>
		/// <param name="segment">The line.</param>
		/// <param name="distance">The distance.</param>
		/// <param name="dX">The d X.</param>
		/// <param name="dY">The d Y.</param>
		private void GetVector( LayoutItem shape, NLineSegmentF segment, out float distance, out float dX, out float dY )
		{
			PointF p1;
			PointF p2;
			distance = this.GetDistance( shape, segment, out p1, out p2 );

			dX = ( p2.X - p1.X ) / distance;
			dY = ( p2.Y - p1.Y ) / distance;
		}



		/// <summary>
		/// Gets the distance.
		/// </summary>
		/// <param name="shape1">The shape1.</param>
		/// <param name="shape2">The shape2.</param>
		/// <param name="p1">The p1.</param>
		/// <param name="p2">The p2.</param>
		/// <returns></returns>
		private float GetDistance( LayoutItem shape1, LayoutItem shape2, out PointF p1, out PointF p2 )
		{
			NPointF _center1 = shape1.Center;
			NPointF _center2 = shape2.Center;

			// These are the points where the line between the two centres leaves each box. Using
			// them makes the gap measured border to border instead of centre to centre.
			NPointF _underFire1 = shape1.GetNearestContourLocation( _center1, _center2 );
			NPointF _underFire2 = shape2.GetNearestContourLocation( _center2, _center1 );

			float _distance = _underFire1.Distance( _underFire2 );

			//Hit test if shape1 and shape2 intersects
			if ( shape1.Bounds.IntersectsWith( shape2.Bounds ) &&
				 ! ( _underFire1.Equals( _center1 ) || _underFire2.Equals( _center2 ) ) )
			{
				//I wanna p2 to be the center of the 'other' shape, so when more than 1 shape is over it, the stack will be 'pushed'
				//(and not the second pack be stacked over the previous)
				p2 = _underFire1.ToPointF();
				// When the boxes overlap, the ends are swapped so the force reverses direction and
				// pushes the overlapping boxes apart.
				p1 = _underFire2.ToPointF();
			}
			else
			{
				p1 = _underFire1.ToPointF();
				p2 = _underFire2.ToPointF();
			}

			//If distance is smaller than a minimum, then it considers that it's the minimum (to avoid Div By Zero)
			// ( p1 and p2 will be calculated taking _distance as 'minimum')
			// If I don't consider the overlaping case, they will be in the same location and they will not move
			if ( shape1.Bounds.IntersectsWith( shape2.Bounds ) ||
				 _distance < this.MinimumDistance )
			{
				// If the points coincide there is no direction to use, so a direction along +Y is
				// forced. Without it the overlapping items would never separate.
				if ( _distance == 0 )
					p2.Y = p1.Y + this.MinimumDistance;
				else
				{
					// The direction is kept, but the vector is rescaled to length MinimumDistance
					// so that GetVector gets a consistent unit vector.
					p2.X = p1.X + ( this.MinimumDistance * ( p2.X - p1.X ) / _distance );
					p2.Y = p1.Y + ( this.MinimumDistance * ( p2.Y - p1.Y ) / _distance );
				}
				_distance = this.MinimumDistance;
			}

			return _distance;
		}

		/// <summary>
		/// Gets the distance.
		/// </summary>
		/// <param name="shape1">The shape1.</param>
		/// <param name="line">The line.</param>
		/// <param name="p1">The p1.</param>
		/// <param name="p2">The p2.</param>
		/// <returns></returns>
		private float GetDistance( LayoutItem shape1, NLineSegmentF line, out PointF p1, out PointF p2 )
		{
			// If no box corner projects onto the segment, the distance stays at float.MaxValue and
			// the force becomes close to zero.
			float _distance = float.MaxValue;

			//I need to have a defined value. So I took the location of the shape.
			p1 = shape1.Location.ToPointF();
			p2 = line.StartPoint.ToPointF();

			//Calculate distances under fire
			NRectangleF _bounds = shape1.Bounds;
			foreach ( NPointF p in _bounds.Vertices )
			{
				NPointF p0;
				float d0;

				if ( this.GetDistanceFromPointToSegment( p, line.StartPoint, line.EndPoint, out p0, out d0 ) )
				{
					if ( d0 < _distance )
					{
						//If don't intersect, I can have precision (p -> p1, p0 -> p2), if not
						//  (p -> p0), (p1 -> p2)
						if ( !shape1.Bounds.IntersectsWith( line ) )
						{
							p1 = p.ToPointF();
							p2 = p0.ToPointF();
						}
						else
						{
							//Randomly select which point will be p1 and which will be p2
							if ( rand.Next( 0, 2 ) != 1 )
							{
								p2 = p.ToPointF();
								p1 = p0.ToPointF();
							}
							else
							{
								p1 = p.ToPointF();
								p2 = p0.ToPointF();
							}
							//If line ends (start or end point) are  within shape then set _distance to the 
							//distance from shape center to p0
							float dCenter = shape1.Center.Distance( p0 );
							if ( dCenter < d0 )
								d0 = dCenter;
						}
						_distance = d0;
					}
				}
			}

			if ( _distance < this.MinimumDistance )
			{
				// If the distance is exactly 0, the division here yields NaN or infinity, because
				// this overload has no zero guard like the shape-to-shape one.
				p2.X = p1.X + ( this.MinimumDistance * ( p2.X - p1.X ) / ( _distance ) );
				p2.Y = p1.Y + ( this.MinimumDistance * ( p2.Y - p1.Y ) / ( _distance ) );
				_distance = this.MinimumDistance;
			}
			return _distance;
		}

		/// <summary>
		/// Determine the minimum distance between a point and a segment
		/// </summary>
		/// <param name="point"></param>
		/// <param name="lineStart"></param>
		/// <param name="lineEnd"></param>
		/// <param name="intersection"></param>
		/// <param name="distance"></param>
		/// <returns>Returns true if a point can be projected on the segment, otherwise, returns false</returns>
		private bool GetDistanceFromPointToSegment( NPointF point, NPointF lineStart, NPointF lineEnd, out NPointF intersection, out float distance )
		{
			intersection = new NPointF();
			distance = 0;

			// A segment of zero length gives a zero divisor, so U becomes NaN or infinity.
			var lineMag = lineEnd.Distance( lineStart );

			// U is the projection parameter along the segment: 0 means the start, 1 means the end,
			// and 0.5 means the midpoint.
			float U = ( ( point.X - lineStart.X ) * ( lineEnd.X - lineStart.X ) +
					 ( point.Y - lineStart.Y ) * ( lineEnd.Y - lineStart.Y ) ) / ( lineMag * lineMag );

			// Points whose foot falls beyond either end of the segment are not counted.
			if ( U < 0.0f || U > 1.0f )
				return false;

			intersection.X = lineStart.X + U * ( lineEnd.X - lineStart.X );
			intersection.Y = lineStart.Y + U * ( lineEnd.Y - lineStart.Y );

			distance = point.Distance( intersection );

			return true;

		}
		#endregion
	}
}
