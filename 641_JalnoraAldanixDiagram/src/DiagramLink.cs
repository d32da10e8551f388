/*
 * Models a link that joins a source port to a destination port and draws itself as a path. Its
 * graphics are always built as PathGraphicalProperties, which ExtendedGraphicalProperties exposes.
 * The FromPort and ToPort setters keep each port's outgoing or incoming link list in step and
 * raise disconnect and connect events on the owning document. From and To reach the nodes through
 * those ports. Copying runs in two passes, and the ports are remapped in CopyDelayed.
 * Serialization stores both ports under fixed keys.
 */
using System;
using System.Linq;
using System.Drawing.Drawing2D;

namespace Jalnora.Aldanix.Diagram
{
	/// <summary>
	/// Represents a link in the graphic model of the IDE.
	/// </summary>
	[Serializable]
	public class DiagramLink: DiagramElement, IDiagramLink
	{
		/// <summary>
		/// These keys are shared by GetObjectData and the deserializing constructor, so renaming
		/// one of them breaks reading stored links.
		/// </summary>
		private const string KEY_FROM_PORT = "FromPort";
		private const string KEY_TO_PORT = "ToPort";

		private IDiagramPort m_FromPort;
		private IDiagramPort m_ToPort;

		/// <summary>
		/// Initializes a new instance of the <see cref="T:DiagramLink"/> class.
		/// </summary>
		public DiagramLink()
		{
			// ExtendedGraphicalProperties casts back to this type, so this object must stay a
			// PathGraphicalProperties.
			GraphicalProperties = new PathGraphicalProperties();
		}

		/// <summary>
		/// Initializes a new instance of the <see cref="T:DiagramLink"/> class.
		/// </summary>
		/// <param name="information">The information.</param>
		/// <param name="context">The context.</param>
		public DiagramLink(System.Runtime.Serialization.SerializationInfo information, System.Runtime.Serialization.StreamingContext context)
			:
			base(information, context)
		{
			// The fields are assigned directly rather than through FromPort and ToPort, so
			// deserializing touches no port link lists and raises no document events.
			m_FromPort = (IDiagramPort)information.GetValue(KEY_FROM_PORT, typeof(IDiagramPort));
			m_ToPort = (IDiagramPort)information.GetValue(KEY_TO_PORT, typeof(IDiagramPort));
		}


		#region IDiagramLink Members

		public PathGraphicalProperties ExtendedGraphicalProperties
		{
			get { return (PathGraphicalProperties)GraphicalProperties; }
		}

		#endregion

		#region PropertiesObjectEx Members

		public override PropertiesObjectEx Copy(CopyDictionary env)
		{
			// The copied ports may not exist yet, so this link is queued in env.Delayeds for the
			// CopyDelayed pass, where its ends are remapped to the copied ports.
			DiagramLink copy = (DiagramLink)base.Copy(env);
			env.Delayeds.Add(this);
			return copy;
		}

		public override void CopyDelayed(CopyDictionary env, PropertiesObjectEx newObj)
		{
			base.CopyDelayed(env, newObj);

			//-- Update from and to ports
			IDiagramLink newLink = newObj as IDiagramLink;
			if (newLink != null)
			{
				PropertiesObjectEx portCopiedSource;
				PropertiesObjectEx portCopiedDestination;

				PropertiesObjectEx source = this.FromPort as PropertiesObjectEx;
				// An end is remapped only when its port was itself copied into env; otherwise the
				// new link's port is left as the base copy set it. Assigning through the setter
				// also adds the copy to the copied port's list and, if the copy has a document,
				// fires a connected event.
				if (source != null && env.TryGetValue(source, out portCopiedSource))
					newLink.FromPort = (IDiagramPort)portCopiedSource;

				PropertiesObjectEx destination = this.ToPort as PropertiesObjectEx;
				if (destination != null && env.TryGetValue(destination, out portCopiedDestination))
					newLink.ToPort = (IDiagramPort)portCopiedDestination;
			}
		}

		/// <summary>
		/// Get the object serialized and store it in the specified SerializationInfo instance.
		/// </summary>
		/// <param name="info"></param>
		/// <param name="context"></param>
		public override void GetObjectData(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context)
		{
			base.GetObjectData(info, context);
			info.AddValue(KEY_FROM_PORT, m_FromPort);
			info.AddValue(KEY_TO_PORT, m_ToPort);
		}
		#endregion

		#region IDiagramLink members
		public IDiagramNode From
		{
			get
			{
				if (m_FromPort != null)
					return m_FromPort.Node;

				return null;
			}
		}

		public IDiagramNode To
		{
			get
			{
				if (m_ToPort != null)
					return m_ToPort.Node;
				return null;
			}
		}

		public virtual IDiagramPort FromPort
		{
			get
			{
				return m_FromPort;
			}
			set
			{
				// The equality check stops a link from being added twice to the same port's list
				// and suppresses duplicate events. The document is read once, before the port
				// changes.
				if (m_FromPort != value)
				{
					DiagramDocument document = Document;
					DiagramPort oldPort = m_FromPort as DiagramPort;
					if (oldPort != null)
						oldPort.RemoveOutgoingLink(this);

					// This fires while m_FromPort still holds the old port, so handlers receive
					// the port being left. The true marks the source end; ToPort passes false.
					if (document != null && m_FromPort != null)
						document.FireLinkDisconnected(this, m_FromPort, true);

					m_FromPort = value;

					DiagramPort port = value as DiagramPort;
					if (port != null)
						port.AddOutgoingLink(this);

					// Setting null only detaches the link and fires no connected event.
					if (document != null && m_FromPort != null)
						document.FireLinkConnected(this, m_FromPort, true);
				}
			}
		}

		public virtual IDiagramPort ToPort
		{
			get
			{
				return m_ToPort;
			}
			set
			{
				if (m_ToPort != value)
				{
					DiagramDocument document = Document;
					DiagramPort oldPort = m_ToPort as DiagramPort;
					if (oldPort != null)
						oldPort.RemoveIncomingLink(this);

					if (document != null && m_ToPort != null)
						document.FireLinkDisconnected(this, m_ToPort, false);

					m_ToPort = value;

					DiagramPort port = value as DiagramPort;
					if (port != null)
						port.AddIncomingLink(this);

					if (document != null && m_ToPort != null)
						document.FireLinkConnected(this, m_ToPort, false);
				}
			}
		}
		#endregion
	}
}
