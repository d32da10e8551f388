using System;
using Jalnora.Architecture.Common.Objects;

namespace Jalnora.Architecture.Common.Services
{
	public abstract partial class ImportType
	{
		/// <summary>
		/// Determines whether the export item replaces the object already in the knowledge base.
		/// </summary>
		/// <param name="exportItem">Export item.</param>
		/// <param name="kbObject">The object in the knowledge base.</param>
		public abstract Boolean Include(IExportItem exportItem, KBObject kbObject);
	}
}
