/*
 * Event data for a commit on a knowledge base model. It holds the model, the history entries
 * involved, and the commit Id and comments. It also has flags that report whether the commit
 * succeeded and whether its comment had invalid characters.
 */
namespace GeneXus.TeamDevClient.Architecture.BL
{
    using System;
	using System.Collections.Generic;
	using Jalnora.Architecture.Common.Events;
	using Jalnora.Architecture.Common.Objects;

	public class CommitEventArgs : KBEventArgs
	{
		List<KBObjectHistory> m_historyList;
		public List<KBObjectHistory> HistoryList
		{
			get { return m_historyList; }
			private set { m_historyList = value; }
		}

		public Jalnora.Architecture.Common.Objects.KBModel Model {get;private set;}

		public Guid Id {get;private set;}
		public string Comments {get;set;}
		public DateTime MinUnselectedDate {get;set;}
		public bool CommitSucceded {get;set;}
		public bool CommitCommentHasInvalidCharacters {get;set;}

		/// <summary>
		/// Shorthand for a commit not yet done: an empty Guid, empty comments and CommitSucceded
		/// set to false.
		/// </summary>
		public CommitEventArgs(Jalnora.Architecture.Common.Objects.KBModel model, List<KBObjectHistory> list) : this(model, list, Guid.Empty, string.Empty, false)
		{
		}

		/// <summary>
		/// The base class reads model.KB, so model must not be null.
		/// </summary>
		public CommitEventArgs(Jalnora.Architecture.Common.Objects.KBModel model, List<KBObjectHistory> list, Guid id, string comments, bool succeeded) : base(model.KB)
		{
			this.Model = model;
			this.HistoryList = list;
			this.Id = id;
			this.Comments = comments;
			this.CommitSucceded = succeeded;
			CommitCommentHasInvalidCharacters = false;
		}
	}
}
