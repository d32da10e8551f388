/*
 * Holds a diagram edge: its id, the ids of the nodes it joins and a polyline of points. Points
 * returns an array copy of the internal list, so editing that array leaves the edge unchanged, and
 * setting Points replaces the whole list.
 */
using System;
using System.Collections.Generic;
using System.Drawing;

namespace Jalnora.Elderen.Common.Parts.Diagram
{
	[Serializable]
	public class Edge
	{
		public Edge() : this(Guid.Empty)
		{
		}

		public Edge(Guid id)
		{
			this.id = id;
		}

		private Guid id = Guid.Empty;
		private List<PointF> points = new List<PointF>();
		private Guid fromNodeId = Guid.Empty;
		private Guid toNodeId = Guid.Empty;

		public Guid Id
		{
			get { return id; }
			set { id = value; }
		}

		public PointF[] Points
		{
			get { return points.ToArray(); }
			set 
			{
				points.Clear();
				points.AddRange(value);
			}
		}

		public Guid FromNodeId
		{
			get { return fromNodeId; }
			set { fromNodeId = value; }
		}

		public Guid ToNodeId
		{
			get { return toNodeId; }
			set { toNodeId = value; }
		}
	}
}
