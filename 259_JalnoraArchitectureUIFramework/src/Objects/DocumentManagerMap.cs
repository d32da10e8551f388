/*
 * Pairs an object type GUID with its document manager service; both are set once in the
 * constructor and exposed only through getters.
 */
using System;
using Jalnora.Architecture.UI.Framework.Services;

namespace Jalnora.Architecture.UI.Framework.Objects
{
	public class DocumentManagerMap : IDocumentManagerMap
	{
		private Guid m_guid;

		private IDocumentManagerService m_manager;

		public Guid ObjectType
		{
			get
			{
				return m_guid;
			}
		}

		public IDocumentManagerService Manager
		{
			get
			{
				return m_manager;
			}
		}

		public DocumentManagerMap(Guid type, IDocumentManagerService manager)
		{
			m_guid = type;
			m_manager = manager;
		}
	}
}
