using System;
using Jalnora.Architecture.Common.Objects;

namespace Jalnora.Architecture.Common.Services
{
	/// <summary>
	/// Import decisions that do not depend on the kind of import.
	/// </summary>
	public static class Import
	{
		/// <summary>
		/// An item found in the knowledge base under another identity (by name, with another Guid)
		/// stands for another object, so the times of the two do not decide: it is imported.
		/// </summary>
		public static bool ForceImport(IExportItem item, KBObject kbObject)
		{
			return item.Guid != kbObject.Guid;
		}
	}
}
