/*
 * Import item that clears the custom info of the table it resolves to. It records that table's key
 * and marks itself changed, and its Object falls back to the resolved table while nothing is
 * loaded.
 */
using System;
using Jalnora.Architecture.Common.Objects;
using Jalnora.Architecture.Common.Services;
using Jalnora.Architecture.Common.Services.KMW;
using Jalnora.Common.Diagnostics;
using Jalnora.Udm.Framework;
using Jalnora.Architecture.Common.Packages;

namespace Jalnora.Packages.KnowledgeManager.Services.ExportItems
{
	internal class ResetTableCustomInfoItem : BaseTableExportItem
	{
		internal const string RESET_TABLE_CUSTOM_INFO = "ResetTableCustomInfo";

		public ResetTableCustomInfoItem(string readerData, KMFileInfo kminfo)
			: base(readerData, kminfo)
		{
		}

		private ResetTableCustomInfoItem(ExportItem cloneFrom)
			: base(cloneFrom)
		{
		}

		public override KBObject Object
		{
			get
			{
				if (this.InternalObject == null)
					return (KBObject)this.AssociatedTable;
				return this.InternalObject;
			}
		}

		public override void Save()
		{
			this.AssociatedTable?.ResetCustomInfo();
			// When no table resolves, Key becomes null, yet Status is still set to Changed.
			this.Key = this.AssociatedTable?.Key;
			this.Status = KBObjectStatus.Changed;
		}
	}
}
