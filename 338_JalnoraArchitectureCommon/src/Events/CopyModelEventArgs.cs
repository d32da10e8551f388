using System;
using Jalnora.Architecture.Common.Helpers;
using Jalnora.Architecture.Common.Objects;
using Jalnora.Udm.Framework;

namespace Jalnora.Architecture.Common.Events
{
	/// <summary>
	/// Event performed when a KBModel is copied
	/// </summary>
	/// <example>
	/// When a .gxw a .wizard are copied.
	/// </example>
	public class CopyModelEventArgs : KBEventArgs
	{
		/// <summary>
		/// Set this property when you what to copy the content of one KBModel into other KBModel and shoud be saved.
		/// </summary>
		public KBModel FromModel { get; set; }
		/// <summary>
		/// Set this property when you what to copy the content of one KBModel into other KBModel and shoud be saved.
		/// </summary>
		public KBModel ToModel { get; set; }
		/// <summary>
		/// Set this property when you what to copy the content of one KBModel into other KBModel and shoud be saved. And need a conversion.
		/// </summary>
		public DateTime TimestampBeforeCopyModel { get; set; }

		/// <summary>
		/// Define additional options to the copy model operation.
		/// <para>e.g: AllowUnsafeActiveUpdate, SaveOnlyUpdatedObjects</para>
		/// </summary>
		public CopyModelSaveOptions Options { get; set; }

		/// <summary>
		/// Indicates whether the destination model needs to be saved at the end.
		/// Use this to avoid saving on certain situations (when the consumer modifies the model and saves it, for example).
		/// </summary>
		public bool ShouldSaveModel()
		{
			// Always returns true, so the destination model is saved after every copy whatever the
			// listener does.
			return true;
		}
	}
}
