// Stand-in for GeneXus.Mail.GXMailRecipient of GxClasses.dll, the runtime library of the generated
// programs: one address of a mail message (sender or recipient) and the name shown with it.
namespace GeneXus.Mail
{
	public class GXMailRecipient
	{
		public GXMailRecipient()
		{
		}

		public GXMailRecipient(string name, string address)
		{
			Name = name;
			Address = address;
		}

		public string Name { get; set; } = string.Empty;

		public string Address { get; set; } = string.Empty;
	}
}
