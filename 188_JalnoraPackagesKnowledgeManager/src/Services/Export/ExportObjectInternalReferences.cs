/*
 * Holds one object's GUID and the ReferenceTo entries added through AddChild, kept in insertion
 * order for KMW serialization as an ObjectInformation element.
 */
using System;
using System.Collections.Generic;
using Jalnora.Common.Helpers.Kmw;

namespace Jalnora.Packages.KnowledgeManager.Services.Export
{
	[KmwElement("ObjectInformation")]
	public sealed class ExportObjectInternalReferences
	{
		/// <summary>
		/// Exposed read-only through InternalReferences, so AddChild is the only way to add
		/// entries.
		/// </summary>
		private readonly List<ObjectReferenceTo> m_InternalReferences = new List<ObjectReferenceTo>();
		[KmwCollection(Name = "")]
		public IEnumerable<ObjectReferenceTo> InternalReferences { get { return m_InternalReferences; } }

		public ExportObjectInternalReferences(Guid guid)
		{
			Guid = guid;
		}
		public void AddChild(ObjectReferenceTo child)
		{
			m_InternalReferences.Add(child);
		}

		[KmwElement("GUID", Type = KmwElementType.Attribute)]
		public Guid Guid { get; set; }
	}
}
