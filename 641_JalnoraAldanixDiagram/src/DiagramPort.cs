/*
 * A port belongs to one node and keeps separate lists of the links arriving at it and leaving it.
 * DiagramLink's port setters keep those lists up to date through the internal add and remove
 * methods. The port has no document of its own and finds it through its node. The counts and
 * sequences report from the two lists, and serialization stores the id and both lists. Node is
 * reset by the owning DiagramNode after deserialization.
 */
using System;
using System.Collections.Generic;
using System.Drawing.Drawing2D;
using Jalnora.Common.Helpers;
using System.Runtime.Serialization;

namespace Jalnora.Aldanix.Diagram
{
	/// <summary>
	/// Represents a port in the graphic model of the IDE.
	/// </summary>
	[Serializable]
	public class DiagramPort: GraphicalElement, IDiagramPort
	{
		private const string KEY_ID = "PortId";
		private const string KEY_NODE = "PortNode";
		private const string KEY_OUTGOING_LINKS = "PortOutgoingLinks";
		private const string KEY_INCOMING_LINKS = "PortIncomingLinks";

		private int m_Id;
		private IDiagramNode m_Node;
		private List<IDiagramLink> m_OutgoingLinks;
		private List<IDiagramLink> m_IncomingLinks;

		/// <summary>
		/// Initializes a new instance of the <see cref="T:DiagramPort"/> class.
		/// </summary>
		public DiagramPort()
		{
			GraphicalProperties = new GraphicalProperties();
			m_IncomingLinks = new List<IDiagramLink>();
			m_OutgoingLinks = new List<IDiagramLink>();
		}

		/// <summary>
		/// Initializes a new instance of the <see cref="T:DiagramPort"/> class.
		/// </summary>
		/// <param name="information">The information.</param>
		/// <param name="context">The context.</param>
		public DiagramPort(System.Runtime.Serialization.SerializationInfo information, System.Runtime.Serialization.StreamingContext context)
			:
			base(information, context)
		{
			m_Id = information.GetInt32(KEY_ID);
			m_IncomingLinks = (List<IDiagramLink>)information.GetValue(KEY_INCOMING_LINKS, typeof(List<IDiagramLink>));
			m_OutgoingLinks = (List<IDiagramLink>)information.GetValue(KEY_OUTGOING_LINKS, typeof(List<IDiagramLink>));
		}

		#region GraphicalElement members

		/// <summary>
		/// The document is resolved through the owning node and is null while the port is detached.
		/// In that case changes to its graphical properties raise no document events.
		/// </summary>
		public override DiagramDocument Document
		{
			get
			{
				GraphicalElement element = m_Node as GraphicalElement;
				if (element != null)
					return element.Document;

				return null;
			}
		}
		#endregion

		#region IDiagramPort implementation
		public int LinksCount
		{
			get { return m_IncomingLinks.Count + m_OutgoingLinks.Count; }
		}

		public int IncomingLinksCount
		{
			get { return m_IncomingLinks.Count; }
		}

		public int OutgoingLinksCount
		{
			get { return m_OutgoingLinks.Count; }
		}

		public System.Collections.Generic.IEnumerable<IDiagramLink> Links
		{
			get
			{
				// Incoming links come first, then outgoing. A link whose two ends are this same
				// port appears in both lists, so it is yielded twice and LinksCount counts it
				// twice.
				foreach (IDiagramLink link in m_IncomingLinks)
					yield return link;

				foreach (IDiagramLink link in m_OutgoingLinks)
					yield return link;
			}
		}

		public System.Collections.Generic.IEnumerable<IDiagramLink> IncomingLinks
		{
			// This returns the live list. Changing a link's ToPort while enumerating this sequence
			// alters the list and makes the enumeration throw.
			get { return m_IncomingLinks; }
		}

		public System.Collections.Generic.IEnumerable<IDiagramLink> OutgoingLinks
		{
			get { return m_OutgoingLinks; }
		}

		#endregion
		#region PropertiesObjectEx Members

		public override PropertiesObjectEx Copy(CopyDictionary env)
		{
			DiagramPort copy = (DiagramPort)base.Copy(env);
			// The Id is copied so that the copied node's ports keep the ids that GetPortById looks
			// up.
			copy.m_Id = Id;
			return copy;
		}

		/// <summary>
		/// Get the object serialized and store it in the specified SerializationInfo instance.
		/// </summary>
		/// <param name="info"></param>
		/// <param name="context"></param>
		public override void GetObjectData(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context)
		{
			base.GetObjectData(info, context);
			info.AddValue(KEY_ID, m_Id);
			info.AddValue(KEY_INCOMING_LINKS, m_IncomingLinks);
			info.AddValue(KEY_OUTGOING_LINKS, m_OutgoingLinks);
		}
		#endregion

		#region links


		internal void ClearLinks()
		{
			// The lists are replaced with new ones, so a sequence obtained earlier from
			// IncomingLinks or OutgoingLinks still sees the old list. The links' own port fields
			// are not changed.
			m_IncomingLinks = new List<IDiagramLink>();
			m_OutgoingLinks = new List<IDiagramLink>();
		}

		/// <summary>
		/// This method adds without checking for duplicates. The DiagramLink setters call it only
		/// after their equality check has passed.
		/// </summary>
		internal void AddOutgoingLink(IDiagramLink link)
		{
			m_OutgoingLinks.Add(link);
		}


		internal void RemoveOutgoingLink(IDiagramLink link)
		{
			m_OutgoingLinks.Remove(link);
		}

		internal void AddIncomingLink(IDiagramLink link)
		{
			m_IncomingLinks.Add(link);
		}

		internal void RemoveIncomingLink(IDiagramLink link)
		{
			m_IncomingLinks.Remove(link);
		}

		#endregion

		#region UDMObject members
		/// <summary>
		/// DiagramNode.AddPort picks the lowest id not already in use. For example, with ports 0, 1
		/// and 3 the new port gets 2.
		/// </summary>
		public int Id
		{
			get
			{
				return m_Id;
			}
			set
			{
				m_Id = value;
			}
		}

		public IDiagramNode Node
		{
			get
			{
				return m_Node;
			}
			set
			{
				m_Node = value;
			}
		}
		#endregion
	}
}
