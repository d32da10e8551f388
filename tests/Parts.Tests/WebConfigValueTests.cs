using GeneXus.Application;
using GeneXus.Encryption;
using GeneXus.Programs;
using Xunit;

namespace Parts.Tests
{
	/// <summary>
	/// 876's web.config procedures: the values written encrypted with their checksum
	/// (encryptwebconfigvalue) and read back by 064's decryptwebconfigvalue, and one appSettings
	/// key changed in the file's text (changewebconfigvalue).
	/// </summary>
	public class WebConfigValueTests
	{
		[Fact]
		public void EncryptedValueDecryptsBackAndATamperedOneComesBackAsGiven()
		{
			IGxContext context = new GxContext();
			string encrypted, decrypted;
			new encryptwebconfigvalue(context).execute("gxquery-user", out encrypted);
			Assert.NotEqual("gxquery-user", encrypted);
			new decryptwebconfigvalue(context).execute(encrypted, out decrypted);
			Assert.Equal("gxquery-user", decrypted);
			// The same value with a checksum that does not match is not taken as decrypted.
			string tampered = Crypto.Encrypt64("gxquery-user" + "zzzzzz", Crypto.GetServerKey());
			new decryptwebconfigvalue(context).execute(tampered, out decrypted);
			Assert.Equal(tampered, decrypted);
		}

		[Fact]
		public void ChangeSetsAnExistingKeyAndAddsAMissingOne()
		{
			string xml = "<configuration><appSettings><add key=\"Connection-GAM-DB\" value=\"old\" /></appSettings></configuration>";
			new changewebconfigvalue(new GxContext()).execute(ref xml, "Connection-GAM-DB", "gam");
			new changewebconfigvalue(new GxContext()).execute(ref xml, "Connection-GAM-Port", "5432");
			Assert.Equal("<configuration><appSettings><add key=\"Connection-GAM-DB\" value=\"gam\" /><add key=\"Connection-GAM-Port\" value=\"5432\" /></appSettings></configuration>", xml);
		}
	}
}
