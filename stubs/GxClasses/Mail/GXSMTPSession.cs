// Stand-in for GeneXus.Mail.GXSMTPSession of GxClasses.dll, the runtime library of the generated
// programs: a session with an SMTP server (Host, Port, the sender, the user and password when
// Authentication is 1, SSL when Secure is 1) that sends a program's messages through
// System.Net.Mail. When the application's settings name a pickup folder ("Mail-PickupDirectory",
// relative to the application's folder), each message is written there as an .eml file instead,
// and no server is needed. Each step sets ErrCode (0 when it went well) and ErrDescription.
using System;
using System.IO;
using System.Net;
using System.Net.Mail;
using GeneXus.Configuration;

namespace GeneXus.Mail
{
	public class GXSMTPSession
	{
		private readonly string basePath;
		private SmtpClient client;

		public GXSMTPSession(string basePath)
		{
			this.basePath = basePath ?? string.Empty;
		}

		public string Host { get; set; } = string.Empty;

		public int Port { get; set; } = 25;

		public GXMailRecipient Sender { get; set; } = new GXMailRecipient();

		/// <summary>1: the server asks for UserName and Password.</summary>
		public short Authentication { get; set; }

		/// <summary>1: the connection is made with SSL.</summary>
		public short Secure { get; set; }

		public string UserName { get; set; } = string.Empty;

		public string Password { get; set; } = string.Empty;

		/// <summary>Seconds a send may take before it fails.</summary>
		public int Timeout { get; set; } = 30;

		public short ErrCode { get; private set; }

		public string ErrDescription { get; private set; } = string.Empty;

		/// <summary>Readies the session: the pickup folder of the settings, else the server named by Host.</summary>
		public void Login()
		{
			Logout();
			string pickup = PickupDirectory();
			if (pickup == null && string.IsNullOrWhiteSpace(Host))
			{
				Fail(3, "No SMTP server is named (Host) and the settings name no Mail-PickupDirectory.");
				return;
			}
			try
			{
				client = new SmtpClient();
				if (pickup != null)
				{
					Directory.CreateDirectory(pickup);
					client.DeliveryMethod = SmtpDeliveryMethod.SpecifiedPickupDirectory;
					client.PickupDirectoryLocation = pickup;
				}
				else
				{
					client.Host = Host.Trim();
					client.Port = Port;
					client.EnableSsl = Secure == 1;
					client.Timeout = Timeout * 1000;
					if (Authentication == 1)
						client.Credentials = new NetworkCredential(UserName, Password);
				}
			}
			catch (Exception e)
			{
				client = null;
				Fail(1, e.Message);
			}
		}

		/// <summary>Sends the message from Sender (the message's From when it has one).</summary>
		public void Send(GXMailMessage message)
		{
			ErrCode = 0;
			ErrDescription = string.Empty;
			if (client == null)
			{
				Fail(2, "The session is not logged in.");
				return;
			}
			try
			{
				using (MailMessage mail = new MailMessage())
				{
					GXMailRecipient from = string.IsNullOrWhiteSpace(message.From.Address) ? Sender : message.From;
					mail.From = new MailAddress(from.Address.Trim(), from.Name);
					foreach (GXMailRecipient to in message.To)
						mail.To.Add(new MailAddress(to.Address.Trim(), to.Name));
					foreach (GXMailRecipient cc in message.CC)
						mail.CC.Add(new MailAddress(cc.Address.Trim(), cc.Name));
					foreach (GXMailRecipient bcc in message.BCC)
						mail.Bcc.Add(new MailAddress(bcc.Address.Trim(), bcc.Name));
					mail.Subject = message.Subject;
					mail.IsBodyHtml = !string.IsNullOrEmpty(message.HTMLText);
					mail.Body = mail.IsBodyHtml ? message.HTMLText : message.Text;
					foreach (string file in message.Attachments)
						mail.Attachments.Add(new Attachment(Path.IsPathRooted(file) ? file : Path.Combine(basePath, file.Replace('\\', Path.DirectorySeparatorChar))));
					client.Send(mail);
				}
			}
			catch (Exception e)
			{
				Fail(2, e.InnerException != null ? e.Message + " " + e.InnerException.Message : e.Message);
			}
		}

		/// <summary>Ends the session.</summary>
		public void Logout()
		{
			ErrCode = 0;
			ErrDescription = string.Empty;
			client?.Dispose();
			client = null;
		}

		private void Fail(short code, string description)
		{
			ErrCode = code;
			ErrDescription = description;
		}

		/// <summary>The pickup folder the settings name, as a full path; null when they name none.</summary>
		private string PickupDirectory()
		{
			string folder;
			if (!Config.GetValueOf("Mail-PickupDirectory", out folder) || string.IsNullOrWhiteSpace(folder))
				return null;
			return Path.GetFullPath(Path.IsPathRooted(folder) ? folder : Path.Combine(Preferences.ApplicationPath, folder));
		}
	}
}
