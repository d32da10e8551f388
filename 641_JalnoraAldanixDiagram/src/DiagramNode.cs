using System;
using System.Collections.Generic;
using System.Linq;
using Jalnora.Udm.Framework.References;
using Jalnora.Udm.Framework;
using Jalnora.Common.Properties;
using System.Runtime.Serialization;
using System.Drawing.Drawing2D;
using Jalnora.Common.Helpers;

namespace Jalnora.Aldanix.Diagram
{
	/// <summary>
	/// Represents a container in the graphic model of the IDE.
	/// </summary>
	[Serializable]
	public abstract class DiagramNode : CompositeElement, IDiagramNode
	{
		/// <summary>
		/// Ports are the only link holders; a node finds its links by walking the link lists of its
		/// ports.
		/// </summary>
		private const string KEY_PORTS = "DiagramPorts";

		private List<IDiagramPort> m_Ports;

		/// <summary>
		/// Initializes a new instance of the <see cref="DiagramNode"/> class.
		/// </summary>
		public DiagramNode()
		{
			m_Ports = new List<IDiagramPort>();
		}

		/// <summary>
		/// Initializes a new instance of the <see cref="DiagramNode"/> class.
		/// </summary>
		/// <param name="information">The information.</param>
		/// <param name="context">The context.</param>
		public DiagramNode(SerializationInfo information, StreamingContext context)
			:
			base(information, context)
		{
			m_Ports = (List<IDiagramPort>)information.GetValue(KEY_PORTS, typeof(List<IDiagramPort>));
		}

		#region IDiagramNode members
		public int LinksCount
		{
			get
			{
				// Casting to DiagramPort throws if a port of another IDiagramPort type was added.
				return m_Ports.Cast<DiagramPort>().Sum(port => port.LinksCount);
			}
		}

		public int IncomingLinksCount
		{
			get
			{
				return m_Ports.Cast<DiagramPort>().Sum(port => port.IncomingLinksCount);
			}
		}

		public int OutgoingLinksCount
		{
			get
			{
				return m_Ports.Cast<DiagramPort>().Sum(port => port.OutgoingLinksCount);
			}
		}

		/// <summary>
		/// Each port yields its incoming links before its outgoing ones; a link with both ends on
		/// this node shows up twice.
		/// </summary>
		public IEnumerable<IDiagramLink> Links
		{
			get
			{
				foreach (DiagramPort port in m_Ports)
					foreach (IDiagramLink link in port.Links)
						yield return link;
			}
		}

		public IEnumerable<IDiagramLink> IncomingLinks
		{
			get
			{
				return GetLinks(true);
			}
		}

		public IEnumerable<IDiagramLink> OutgoingLinks
		{
			get
			{
				return GetLinks(false);
			}
		}

		/// <summary>
		/// Gets the diagram nodes that deliver information to this node (i.e. 
		/// the nodes on the other end of its incoming links).
		/// </summary>
		/// <value>The diagram nodes that deliver information to this node.</value>
		public IEnumerable<IDiagramNode> SourceNodes
		{
			get { return GetNodes(true); }
		}

		/// <summary>
		/// Gets the diagram nodes that receive information from this node (i.e. 
		/// the nodes on the other end of its outgoing links).
		/// </summary>
		/// <value>The diagram nodes that receive information from this node.</value>
		public IEnumerable<IDiagramNode> DestinationNodes
		{
			get { return GetNodes(false); }
		}
		#endregion

		#region PropertiesObjectEx Members
		public override PropertiesObjectEx Copy(CopyDictionary env)
		{
			DiagramNode copy = (DiagramNode)base.Copy(env);

			//-- Create copies of the ports
			copy.m_Ports = new List<IDiagramPort>();
			// The copy gets a fresh port list so it does not share ports with the source node;
			// each port copy is registered in env for later link rewiring.
			foreach (IDiagramPort port in Ports)
			{
				PropertiesObjectEx portEx = port as PropertiesObjectEx;
				if (port == null)
					continue;

				IDiagramPort portCopy = (IDiagramPort)portEx.Copy(env);
				// The copied port is pointed at the new node, since the port copy does not set the
				// owner node.
				portCopy.Node = copy;
				copy.m_Ports.Add(portCopy);
			}

			return copy;
		}

		/// <summary>
		/// Get the object serialized and store it in the specified SerializationInfo instance.
		/// </summary>
		/// <param name="info"></param>
		/// <param name="context"></param>
		public override void GetObjectData(SerializationInfo info, StreamingContext context)
		{
			base.GetObjectData(info, context);
			info.AddValue(KEY_PORTS, m_Ports);
		}
		#endregion

		/// <summary>
		/// A node reached by several links is yielded once; the dictionary acts as a seen-set.
		/// Links with no port at the far end are skipped.
		/// </summary>
		private IEnumerable<IDiagramNode> GetNodes(bool source)
		{
			Dictionary<IDiagramNode, Object> nodes = new Dictionary<IDiagramNode, object>();
			foreach (DiagramPort port in m_Ports)
			{
				IEnumerable<IDiagramLink> links = source ? port.IncomingLinks : port.OutgoingLinks;
				foreach (IDiagramLink link in links)
				{
					IDiagramPort other = source ? link.FromPort : link.ToPort;
					if (other == null)
						continue;

					IDiagramNode node = other.Node;
					if (!nodes.ContainsKey(node))
					{
						nodes[node] = null;
						yield return node;
					}
				}
			}
		}

		private IEnumerable<IDiagramLink> GetLinks(bool incoming)
		{
			foreach (DiagramPort port in m_Ports)
			{
				IEnumerable<IDiagramLink> links = incoming ? port.IncomingLinks : port.OutgoingLinks;
				foreach (IDiagramLink link in links)
				{
					yield return link;
				}
			}
		}


		#region implementia
		public IEnumerable<IDiagramPort> Ports
		{
			get
			{
				return m_Ports;
			}
		}


		/// <summary>
		/// The id is the smallest non-negative integer not already in use. Example: with ids 0, 1
		/// and 3 taken, the port gets 2.
		/// </summary>
		public virtual void AddPort(IDiagramPort port)
		{
			int id = 0;
			// Linear search per candidate, so adding a port costs quadratic time in the port
			// count.
			while (m_Ports.Find(delegate(IDiagramPort p) { return p.Id == id; }) != null)
				++id;

			port.Id = id;

			m_Ports.Add(port);
			port.Node = this;
		}

		public virtual bool RemovePort(IDiagramPort port)
		{
			// Only a port that was in the list loses its node. The port's links are left as they
			// are.
			if (m_Ports.Remove(port))
			{
				port.Node = null;
				return true;
			}

			return false;
		}

		public IDiagramPort GetPortById(int id)
		{
			// Returns null when no port has the id.
			return m_Ports.Cast<DiagramPort>().FirstOrDefault(port => port.Id == id);
		}
		#endregion

		#region ISerializable Members
		/// <summary>
		/// Performs the operations that should be performed after the deserialization of this 
		/// object. 
		/// </summary>
		/// <param name="sender"></param>
		public override void OnDeserialization(object sender)
		{
			base.OnDeserialization(sender);

			// The port does not restore its node from the stream, so the node sets it back here
			// after deserialization.
			foreach (IDiagramPort port in m_Ports)
				port.Node = this;
		}
		#endregion
	}
}
