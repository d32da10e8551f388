using System;
using System.Drawing;

using Nevron.Dom;
using Nevron.Diagram;
using Nevron.GraphicsCore;

using Jalnora.Elderen.Common.Parts.Diagram;

namespace Jalnora.Packages.Diagram.Shapes
{
	/// <summary>
	/// A Connector specific for Treeview Diagram (used to better identify the shapes)
	/// </summary>
	[Serializable]
	public class ConnectorShape : NRoutableConnector, IConnectorShape
	{
		private static RoutableConnectorType defaultConnectorType;

		public ConnectorShape()
			: this( new NPointF[] { new NPointF( 0, 0 ), new NPointF( 50, 30 ) } )
		{
		}
		public ConnectorShape( NPointF[] points )
			: base( points )
		{

			this.Style.ShadowStyle = new NShadowStyle();
			this.Style.ShadowStyle.Type = ShadowType.None;
			this.RerouteAutomatically = RerouteAutomatically.Both;

			// Every instance takes the static default, which is never assigned in this class, so
			// it keeps the enum's default value.
			this.ConnectorType = defaultConnectorType;

			NAbilities _a = this.Protection;
			this.Protection = _a;

		}
		/// <summary>
		/// Constructs an diagram edge object using the information from edge
		/// </summary>
		/// <param name="edge">Edge object</param>
		public ConnectorShape( Edge edge )
			: this( new NPointF[ 0 ] )
		{
			// Edge points are copied into a new array, so later changes to the connector do not
			// write back into the edge.
			int pointsLength = edge.Points.Length;
			NPointF[] points = new NPointF[ pointsLength ];
			for ( int i = 0 ; i < pointsLength ; ++i )
			{
				points[ i ] = new NPointF( edge.Points[ i ] );
			}

			Points = points;

			// The edge Id becomes the connector's UniqueId, and CreateEdge reads it back, so both
			// directions keep the same identity.
			this.UniqueId = ( edge.Id );
		}
		/// <summary>
		/// Creates an edge using the diagram edge object information
		/// </summary>
		/// <returns>Edge object</returns>
		public virtual Edge CreateEdge()
		{
			Edge edge = new Edge( UniqueId );

			int pointsLength = Points.Length;
			edge.Points = new PointF[ pointsLength ];
			for ( int i = 0 ; i < pointsLength ; ++i )
			{
				edge.Points[ i ] = Points[ i ].ToPointF();
			}

			// Unconnected ends leave the node ids unset.
			if ( FromShape != null )
			{
				edge.FromNodeId = FromShape.UniqueId;
			}

			if ( ToShape != null )
			{
				edge.ToNodeId = ToShape.UniqueId;
			}

			return edge;
		}
	}
}
