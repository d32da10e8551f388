/*
 * Event data for a commit against a model: it holds the model, the object histories involved, an
 * id, comments, and flags for the outcome and for invalid comment characters. The model's KB is
 * passed to the base event arguments.
 */
using System;
using System.Collections.Generic;
using Jalnora.Udm.Framework;
using Jalnora.Architecture.Common.Events;
using Jalnora.Architecture.Common.Objects;

namespace Jalnora.TeamDevClient.Common
{
	public class CommitEventArgs : KBEventArgs
	{
		public List<KBObjectHistory> HistoryList { get; private set; }
		public KBModel Model { get; private set; }
		public Guid Id { get; private set; }
		public string Comments { get; set; }
		/// <summary>
		/// Neither constructor sets this, so it keeps DateTime's default until a caller assigns it.
		/// </summary>
		public DateTime MinUnselectedDate { get; set; }
		public bool CommitSucceded { get; set; }
		public bool CommitCommentHasInvalidCharacters { get; set; }


		/// <summary>
		/// The short form uses Guid.Empty as the id, empty comments and a not-succeeded outcome.
		/// </summary>
		public CommitEventArgs(KBModel model, List<KBObjectHistory> list)
			: this(model, list, Guid.Empty, string.Empty, false)
		{
		}

		public CommitEventArgs(KBModel model, List<KBObjectHistory> list, Guid id, string comments, bool succeeded)
			: base(model.KB)
		{
			Model = model;
			HistoryList = list;
			Id = id;
			Comments = comments;
			CommitSucceded = succeeded;
			CommitCommentHasInvalidCharacters = false;
		}
	}

}
