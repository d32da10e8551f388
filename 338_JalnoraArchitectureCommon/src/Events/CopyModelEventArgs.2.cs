/*
 * Event data for copying one model into another. The event's knowledge base is the source model's,
 * the UTC timestamp is taken when the args are built, and Options decides through ShouldSaveModel
 * whether the copy gets saved.
 */
using System;
using Jalnora.Architecture.Common.Helpers;
using Jalnora.Architecture.Common.Objects;

namespace Jalnora.Architecture.Common.Events
{
	public class CopyModelEventArgs : KBEventArgs
	{
		public KBModel FromModel { get; set; }

		public KBModel ToModel { get; set; }

		public DateTime TimestampBeforeCopyModel { get; set; }

		public CopyModelSaveOptions Options { get; set; }

		/// <summary>
		/// Every option other than DoNotSave counts as saving.
		/// </summary>
		public bool ShouldSaveModel()
		{
			return Options != CopyModelSaveOptions.DoNotSave;
		}

		/// <summary>
		/// Defaults to SaveNewVersion.
		/// </summary>
		public CopyModelEventArgs(KBModel fromModel, KBModel toModel)
			: this(fromModel, toModel, CopyModelSaveOptions.SaveNewVersion)
		{ }

		public CopyModelEventArgs(KBModel fromModel, KBModel toModel, CopyModelSaveOptions options) : base(fromModel.KB)
		{
			FromModel = fromModel;
			ToModel = toModel;
			TimestampBeforeCopyModel = DateTime.UtcNow;
			Options = options;
		}
	}
}
