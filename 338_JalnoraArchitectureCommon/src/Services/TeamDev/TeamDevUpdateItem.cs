/*
 * Pairs a received change with its IExportItem; Status is read from that export item on every
 * access rather than stored.
 */
using System;
using System.Collections.Generic;
using Jalnora.Common;
using Jalnora.Architecture.Common.Descriptors;

namespace Jalnora.Architecture.Common.Services.TeamDev
{
	public class TeamDevUpdateItem : ReceiveChangesBaseItem
	{
		private readonly IExportItem _ExportItem;

		public TeamDevUpdateItem(Guid objectGuid, Guid type, string name, string description, Mode mode, DateTime modifiedOn, List<Guid> objectReferencesFrom, List<Guid> objectReferencesTo, List<KeyValuePair<string, string>> dependencies, IExportItem exportItem)
			: base(objectGuid, type, name, description, mode, modifiedOn, objectReferencesFrom, objectReferencesTo, dependencies)
		{
			_ExportItem = exportItem;
		}

		public IExportItem ExportItem
		{
			get { return _ExportItem; }
		}

		/// <summary>
		/// Throws NullReferenceException when the item was built with a null export item.
		/// </summary>
		public KBObjectStatus Status
		{
			get { return ExportItem.Status; }
		}
	}
}
