/*
 * Base polyline connector for diagram edges, drawn without a shadow and with its interaction style
 * cleared. It can be restored from a saved Edge and written back as one. CreateEdge copies the
 * points and the ids of the connected shapes, and leaves an end's id unassigned when that end is
 * not attached.
 */
using System;
using System.Drawing;
using Nevron.Diagram;
using Jalnora.Elderen.Common.Parts.Diagram;
using Nevron.GraphicsCore;
using Jalnora.Elderen.Common;
using Nevron.Dom;
namespace Jalnora.Packages.Diagram.Shapes
{
	[Serializable]
	public abstract class LineConnectorShape : NPolylineShape, IConnectorShape
	{
		public LineConnectorShape() : this(new PointF[]
		{
			new PointF(0f, 0f),
			new PointF(50f, 30f)
		})
		{
		}
		protected LineConnectorShape(PointF[] points)
		{
			this.Style.ShadowStyle = new NShadowStyle();
			this.Style.ShadowStyle.Type = ShadowType.None;
			base.InteractionStyle = new NInteractionStyle(InteractionStyleMask.None);
		}
		public LineConnectorShape(Edge edge) : this(edge.Points)
		{
			// Keeps the saved edge id, so that CreateEdge writes the same id back.
			base.UniqueId = edge.Id;
		}
		public override NAbilities Abilities
		{
			get
			{
				NAbilities abilities = base.Abilities;
				abilities.None = true;
				abilities.Print = true;
				abilities.Export = true;
				return abilities;
			}
		}
		public virtual Edge CreateEdge()
		{
			Edge edge = new Edge(base.UniqueId);
			// Copies every point into a new array of the same length, so the edge does not share
			// the shape's point storage.
			int num = base.Points.Length;
			edge.Points = new PointF[num];
			for (int i = 0; i < num; i++)
			{
				edge.Points[i] = base.Points[i].ToPointF();
			}
			if (base.FromShape != null)
			{
				edge.FromNodeId = base.FromShape.UniqueId;
			}
			if (base.ToShape != null)
			{
				edge.ToNodeId = base.ToShape.UniqueId;
			}
			return edge;
		}
	}
}
