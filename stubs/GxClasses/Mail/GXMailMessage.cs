// Stand-in for GeneXus.Mail.GXMailMessage of GxClasses.dll, the runtime library of the generated
// programs: a mail message as a program builds it (sender, recipient lists, subject, text or HTML
// body, files attached by their path), which a GXSMTPSession sends.
using GeneXus.Utils;

namespace GeneXus.Mail
{
	public class GXMailMessage
	{
		public GXMailRecipient From { get; set; } = new GXMailRecipient();

		public GXMailRecipientCollection To { get; } = new GXMailRecipientCollection();

		public GXMailRecipientCollection CC { get; } = new GXMailRecipientCollection();

		public GXMailRecipientCollection BCC { get; } = new GXMailRecipientCollection();

		public string Subject { get; set; } = string.Empty;

		public string Text { get; set; } = string.Empty;

		public string HTMLText { get; set; } = string.Empty;

		/// <summary>The paths of the files attached (a relative one is taken from the application's folder).</summary>
		public GxStringCollection Attachments { get; } = new GxStringCollection();

		/// <summary>Empties the message: sender, recipients, subject, bodies and attachments.</summary>
		public void Clear()
		{
			From = new GXMailRecipient();
			To.Clear();
			CC.Clear();
			BCC.Clear();
			Subject = string.Empty;
			Text = string.Empty;
			HTMLText = string.Empty;
			Attachments.Clear();
		}
	}
}
