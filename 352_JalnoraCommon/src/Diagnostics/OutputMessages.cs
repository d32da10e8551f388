/*
 * Collects diagnostic messages in one lazily created list and offers filtered views and text dumps
 * of them. The level views are LINQ queries over the live list, so each enumeration re-evaluates
 * them and sees later additions. Errors and warnings count only OutputError instances, while
 * informational messages include any BaseMessage.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Linq;
using System.Text;

namespace Jalnora.Common.Diagnostics
{

	public class OutputMessages : ICollection<BaseMessage>, IOutputMessages
	{
		private List<BaseMessage> m_AllMessages;
		private List<BaseMessage> AllMessages
		{
			get
			{
				if (m_AllMessages == null)
				{
					m_AllMessages = new List<BaseMessage>();
				}

				return m_AllMessages;
			}
		}

		/// <summary>
		/// Exposes the live backing list, so edits made through it change this collection directly.
		/// </summary>
		public IList<BaseMessage> InternalList
		{
			get { return AllMessages; }
		}

		private IEnumerable<TMessage> GetItems<TMessage>(MessageLevel level) where TMessage : BaseMessage
		{
			return AllMessages
				.Where(item => item.Level == level && item is TMessage)
				.Select(item => (TMessage)item);
		}

		public IEnumerable<OutputError> OnlyErrors
		{
			get { return GetItems<OutputError>(MessageLevel.Error); }
		}

		public IEnumerable<BaseMessage> OnlyMessages
		{
			get { return GetItems<BaseMessage>(MessageLevel.Information); }
		}

		public IEnumerable<OutputError> OnlyWarnings
		{
			get { return GetItems<OutputError>(MessageLevel.Warning); }
		}

		public bool HasErrors
		{
			get { return OnlyErrors.Any(); }
		}

		public bool HasWarnings
		{
			get { return OnlyWarnings.Any(); }
		}

		public string FullText
		{
			get { return BuildText(AllMessages); }
		}

		public string ErrorText
		{
			get { return BuildText(OnlyErrors.Cast<BaseMessage>()); }
		}

		/// <summary>
		/// Writes each message's ToString on its own line. An empty sequence gives an empty string.
		/// </summary>
		private string BuildText(IEnumerable<BaseMessage> messages)
		{
			StringBuilder output = new StringBuilder();

			foreach (BaseMessage msg in messages)
			{
				output.AppendLine(msg.ToString());
			}

			return output.ToString();
		}

		/// <summary>
		/// The TraceLevel is converted to MessageLevel by numeric value, not by name.
		/// </summary>
		public OutputMessages Filter(TraceLevel level)
		{
			return Filter((MessageLevel)level);
		}

		/// <summary>
		/// Keeps each message whose level is numerically at or below the given one, in original
		/// order. The new collection shares the same message objects, so edits to a message show in
		/// both.
		/// </summary>
		public OutputMessages Filter(MessageLevel level)
		{
			OutputMessages filtered = new OutputMessages();

			foreach (BaseMessage msg in AllMessages)
			{
				if (msg.Level <= level)
					filtered.Add(msg);
			}

			return filtered;
		}

		public void AddRange(IEnumerable<BaseMessage> collection)
		{
			// A null collection is ignored rather than throwing.
			if (collection != null)
			{
				foreach (BaseMessage msg in collection)
					Add(msg);
			}
		}

		#region ICollection<BaseMessage> Members

		public int Count
		{
			get { return AllMessages.Count; }
		}

		public bool IsReadOnly
		{
			get { return false; }
		}

		public void Add(BaseMessage item)
		{
			AllMessages.Add(item);
		}

		public void Clear()
		{
			AllMessages.Clear();
		}

		public bool Contains(BaseMessage item)
		{
			return AllMessages.Contains(item);
		}

		public void CopyTo(BaseMessage[] array, int arrayIndex)
		{
			AllMessages.CopyTo(array, arrayIndex);
		}

		public bool Remove(BaseMessage item)
		{
			return AllMessages.Remove(item);
		}

		#endregion

		#region IEnumerable<BaseMessage> Members

		public IEnumerator<BaseMessage> GetEnumerator()
		{
			return AllMessages.GetEnumerator();
		}

		#endregion

		#region IEnumerable Members

		System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator()
		{
			return GetEnumerator();
		}

		#endregion
	}
}
