// Stand-in for GeneXus.Mail.GXMailRecipientCollection of GxClasses.dll, the runtime library of the
// generated programs: the To, CC or BCC list of a mail message. A program fills one recipient object
// and adds it again for each address, so Add keeps a copy of what the recipient holds when added.
using System.Collections;
using System.Collections.Generic;

namespace GeneXus.Mail
{
	public class GXMailRecipientCollection : IEnumerable<GXMailRecipient>
	{
		private readonly List<GXMailRecipient> recipients = new List<GXMailRecipient>();

		public void Add(GXMailRecipient recipient)
		{
			recipients.Add(new GXMailRecipient(recipient.Name, recipient.Address));
		}

		/// <summary>Adds a recipient of that name and address.</summary>
		public void New(string name, string address)
		{
			recipients.Add(new GXMailRecipient(name, address));
		}

		public void Clear()
		{
			recipients.Clear();
		}

		public int Count => recipients.Count;

		public IEnumerator<GXMailRecipient> GetEnumerator() => recipients.GetEnumerator();

		IEnumerator IEnumerable.GetEnumerator() => GetEnumerator();
	}
}
