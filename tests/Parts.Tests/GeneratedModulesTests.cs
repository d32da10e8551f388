using System;
using System.IO;
using System.Xml;
using GeneXus.Application;
using GeneXus.Utils;
using GeneXus.Programs.genexuscryptography;
using GeneXus.Programs.genexusjwt;
using GeneXus.Programs.genexusjwt.deprecated;
using GeneXus.Programs.genexusoffice.office.excel;
using GeneXus.Programs.genexusoffice.office.excel.cells;
using GeneXus.Programs.genexusoffice.office.excel.style;
using GeneXus.Programs.genexusftps;
using GeneXus.Programs.genexussftp;
using GeneXus.Programs.genexusxmlsignature;
using GeneXus.Programs.securityapicommons;
using GeneXus.Programs.alvelor;
using Org.BouncyCastle.Asn1.X509;
using Org.BouncyCastle.Crypto;
using Org.BouncyCastle.Crypto.Generators;
using Org.BouncyCastle.Crypto.Operators;
using Org.BouncyCastle.Math;
using Org.BouncyCastle.OpenSsl;
using Org.BouncyCastle.Security;
using Org.BouncyCastle.X509;
using Xunit;

namespace Parts.Tests
{
	// Issue 21: the generated modules' SDTs (414 JWT, 343 cryptography, 267 XML signature, 123's key
	// and certificate wrappers) called as a generated program calls them, over the stand-ins of
	// their libraries, which do the work in process.
	public class GeneratedModulesTests
	{
		private readonly IGxContext context = new GxContext();

		/// <summary>A fresh RSA key and its self-signed certificate (SHA256WITHRSA), written as PEM files, loaded through the wrappers.</summary>
		private void LoadKeyAndCertificate(out SdtPrivateKey key, out SdtCertificate certificate)
		{
			string dir = ProgramRun.TempDir();
			var generator = new RsaKeyPairGenerator();
			generator.Init(new KeyGenerationParameters(new SecureRandom(), 2048));
			AsymmetricCipherKeyPair pair = generator.GenerateKeyPair();
			var builder = new X509V3CertificateGenerator();
			var name = new X509Name("CN=Generated modules test");
			builder.SetSerialNumber(BigInteger.ValueOf(DateTime.UtcNow.Ticks));
			builder.SetIssuerDN(name);
			builder.SetSubjectDN(name);
			builder.SetNotBefore(DateTime.UtcNow.AddDays(-1));
			builder.SetNotAfter(DateTime.UtcNow.AddDays(1));
			builder.SetPublicKey(pair.Public);
			X509Certificate cert = builder.Generate(new Asn1SignatureFactory("SHA256WITHRSA", pair.Private));
			string keyPath = Path.Combine(dir, "key.pem"), certPath = Path.Combine(dir, "cert.pem");
			foreach (var file in new[] { Tuple.Create(keyPath, (object)pair.Private), Tuple.Create(certPath, (object)cert) })
				using (var writer = new StreamWriter(file.Item1))
					new PemWriter(writer).WriteObject(file.Item2);
			key = new SdtPrivateKey(context);
			certificate = new SdtCertificate(context);
			Assert.True(key.load(keyPath), key.geterrordescription());
			Assert.True(certificate.load(certPath), certificate.geterrordescription());
		}

		[Fact]
		public void JwtMadeWithASecretIsVerifiedAndATamperedOrRevokedOneRefused()
		{
			var keyGenerator = new SdtSymmetricKeyGenerator(context);
			var options = new SdtJWTOptions(context);
			options.setsecret(keyGenerator.dogeneratekey("GENERICRANDOM", 256));
			Assert.True(options.addregisteredclaim("iss", "Elderen"));
			Assert.True(options.addregisteredclaim("exp", new SdtDateUtil(context).currentplusseconds(60)));
			Assert.True(options.addregisteredclaim("jti", new SdtGUID(context).generate()));
			var claims = new SdtPrivateClaims(context);
			var nested = new SdtPrivateClaims(context);
			Assert.True(nested.setnumericclaim("level", 3));
			Assert.True(claims.setclaim("user", "ana"));
			Assert.True(claims.setnestedclaim("role", nested));
			var creator = new SdtJWTCreator(context);

			string token = creator.docreate("HS256", claims, options);
			Assert.False(creator.haserror(), creator.geterrordescription());
			Assert.True(creator.doverify(token, "HS256", claims, options), creator.geterrordescription());
			Assert.Contains("\"user\":\"ana\"", creator.getpayload(token));
			Assert.Contains("\"role\":{\"level\":3}", creator.getpayload(token));

			// The payload changed (another user) under the same signature.
			string[] parts = token.Split('.');
			string forged = creator.getpayload(token).Replace("ana", "eve");
			string forgedPart = Convert.ToBase64String(System.Text.Encoding.UTF8.GetBytes(forged)).TrimEnd('=').Replace('+', '-').Replace('/', '_');
			Assert.False(creator.doverify(parts[0] + "." + forgedPart + "." + parts[2], "HS256", claims, options));
			Assert.True(creator.haserror());
			// Another algorithm than the one expected.
			Assert.False(creator.doverify(token, "HS512", claims, options));

			var revoked = new SdtRevocationList(context);
			revoked.addidtorevocationlist(creator.gettokenid(token));
			options.addrevocationlist(revoked);
			Assert.False(creator.doverify(token, "HS256", claims, options));
		}

		[Fact]
		public void JwtSignedWithAPrivateKeyIsVerifiedWithItsCertificateOnly()
		{
			SdtPrivateKey key, otherKey;
			SdtCertificate certificate, otherCertificate;
			LoadKeyAndCertificate(out key, out certificate);
			LoadKeyAndCertificate(out otherKey, out otherCertificate);
			var signing = new SdtJWTOptions(context);
			signing.setprivatekey(key);
			var creator = new SdtJWTCreator(context);
			string token = creator.docreatefromjson("RS256", "{\"sub\":\"ana\",\"scope\":\"read\"}", signing);
			Assert.False(creator.haserror(), creator.geterrordescription());

			var checking = new SdtJWTOptions(context);
			checking.setcertificate(certificate);
			Assert.True(creator.doverifysignature(token, "RS256", checking), creator.geterrordescription());
			var other = new SdtJWTOptions(context);
			other.setcertificate(otherCertificate);
			Assert.False(creator.doverifyjustsignature(token, "RS256", other));
		}

		[Fact]
		public void DigestsAndMacsGiveTheStandardValues()
		{
			Assert.Equal("BA7816BF8F01CFEA414140DE5DAE2223B00361A396177A9CB410FF61F20015AD", new SdtHashing(context).dohash("SHA256", "abc"));
			var hmac = new SdtHmac(context);
			string mac = hmac.calculate("The quick brown fox jumps over the lazy dog", "key", "SHA256");
			Assert.Equal("F7BC83F430538424B13298E6AA6FB143EF4D59A14946175997479DBC2D1A3CD8", mac);
			Assert.True(hmac.verify("The quick brown fox jumps over the lazy dog", "key", mac, "SHA256"));
			Assert.False(hmac.verify("The quick brown fox jumps over the lazy cat", "key", mac, "SHA256"));
			// RFC 4493, example 1 (the empty message).
			Assert.Equal("BB1D6929E95937287FA37D129B756746", new SdtCmac(context).calculate("", "2B7E151628AED2A6ABF7158809CF4F3C", "AES", 128));
			var checksum = new SdtChecksumCreator(context);
			Assert.Equal("CBF43926", checksum.generatechecksum("123456789", "ASCII", "CRC32"));
			Assert.True(checksum.verifychecksum("313233343536373839", "HEX", "CRC32", "CBF43926"));
		}

		[Fact]
		public void SymmetricCiphersRoundTripAndAnAeadCipherRefusesAChangedText()
		{
			var keys = new SdtSymmetricKeyGenerator(context);
			string key = keys.dogeneratekey("GENERICRANDOM", 256), iv = keys.dogenerateiv("GENERICRANDOM", 128), nonce = keys.dogeneratenonce("GENERICRANDOM", 96);
			var block = new SdtSymmetricBlockCipher(context);
			string encrypted = block.doencrypt("AES", "CBC", "PKCS7PADDING", key, iv, "texto secreto");
			Assert.NotEqual("texto secreto", encrypted);
			Assert.Equal("texto secreto", block.dodecrypt("AES", "CBC", "PKCS7PADDING", key, iv, encrypted));

			string sealedText = block.doaeadencrypt("AES", "GCM", key, 128, nonce, "texto secreto");
			Assert.Equal("texto secreto", block.doaeaddecrypt("AES", "GCM", key, 128, nonce, sealedText));
			byte[] changed = Convert.FromBase64String(sealedText);
			changed[0] ^= 1;
			Assert.Equal("", block.doaeaddecrypt("AES", "GCM", key, 128, nonce, Convert.ToBase64String(changed)));
			Assert.True(block.haserror());

			var stream = new SdtSymmetricStreamCipher(context);
			string streamIv = keys.dogenerateiv("GENERICRANDOM", 64);
			string streamed = stream.doencrypt("SALSA20", key, streamIv, "texto secreto");
			Assert.Equal("texto secreto", stream.dodecrypt("SALSA20", key, streamIv, streamed));
		}

		[Fact]
		public void PasswordDerivationGivesTheScryptTestVector()
		{
			// RFC 7914, section 12: "password", salt "NaCl", N = 1024, r = 8, p = 16, 64 bytes.
			string derived = new SdtPasswordDerivation(context).dogeneratescrypt("password", "4E61436C", 1024, 8, 16, 64);
			Assert.Equal("fdbabe1c9d3472007856e7190d01e9fe7c6ad7cbc8237830e77376634b3731622eaf30d92e22a3886ff109279d9830dac727afb94a83ee6d8360cbdfa2cc0640",
				BitConverter.ToString(Convert.FromBase64String(derived)).Replace("-", "").ToLowerInvariant());
		}

		[Fact]
		public void TextsSignedAndEncryptedWithLoadedKeysAreCheckedWithTheCertificate()
		{
			SdtPrivateKey key;
			SdtCertificate certificate;
			LoadKeyAndCertificate(out key, out certificate);
			Assert.Equal("CN=Generated modules test", certificate.gxTpr_Subject);

			var signer = new SdtAsymmetricSigner(context);
			string signature = signer.dosign(key, "SHA256", "pedido 42");
			Assert.True(signer.doverify(certificate, "pedido 42", signature), signer.geterrordescription());
			Assert.False(signer.doverify(certificate, "pedido 43", signature));

			var cipher = new SdtAsymmetricCipher(context);
			string encrypted = cipher.doencrypt_withcertificate("SHA256", "OAEPPADDING", certificate, "clave");
			Assert.Equal("clave", cipher.dodecrypt_withprivatekey("SHA256", "OAEPPADDING", key, encrypted));

			var options = new SdtSignatureStandardOptions(context);
			Assert.True(options.setsignaturestandard("CMS"));
			options.setprivatekey(key);
			options.setcertificate(certificate);
			options.setencapsulated(false);
			var cms = new SdtStandardSigner(context);
			string signed = cms.sign("pedido 42", options);
			Assert.True(cms.verify(signed, "pedido 42", options), cms.geterrordescription());
			Assert.False(cms.verify(signed, "pedido 43", options));
		}

		[Fact]
		public void XmlDocumentSignedIsVerifiedAndAChangedOneRefused()
		{
			SdtPrivateKey key;
			SdtCertificate certificate;
			LoadKeyAndCertificate(out key, out certificate);
			var options = new SdtDSigOptions(context);
			options.gxTpr_Dsigsignaturetype = "ENVELOPED";
			options.gxTpr_Canonicalization = "C14n_OMIT_COMMENTS";
			options.gxTpr_Keyinfotype = "X509Certificate";
			var signer = new SdtXmlDSigSigner(context);

			string signed = signer.dosign("<invoice><total>100</total></invoice>", key, certificate, options);
			Assert.False(signer.haserror(), signer.geterrordescription());
			var document = new XmlDocument();
			document.LoadXml(signed);
			Assert.Equal(1, document.GetElementsByTagName("X509Certificate", "http://www.w3.org/2000/09/xmldsig#").Count);
			Assert.True(signer.doverify(signed, options), signer.geterrordescription());
			Assert.True(signer.doverifywithcert(signed, certificate, options), signer.geterrordescription());
			Assert.False(signer.doverify(signed.Replace("<total>100</total>", "<total>1</total>"), options));
		}

		[Fact]
		public void SpreadsheetWrittenWithStylesIsSavedAndReadBack()
		{
			string path = Path.Combine(ProgramRun.TempDir(), "pedidos.xlsx");
			var book = new SdtExcelSpreadsheet(context);
			Assert.True(book.open(path), book.gxTpr_Errdescription);
			book.cell(1, 1).gxTpr_Valuetext = "Cliente";
			book.cell(1, 2).gxTpr_Valuetext = "Total";
			book.cell(2, 1).gxTpr_Valuetext = "Ana";
			book.cell(2, 2).gxTpr_Valuenumber = 1234.5m;
			book.cell(2, 3).gxTpr_Valuedate = new DateTime(2024, 3, 1);
			var style = new SdtExcelCellStyle(context);
			style.gxTpr_Font.gxTpr_Bold = true;
			Assert.True(style.gxTpr_Fill.gxTpr_Backcolor.setcolorrgb(255, 255, 0));
			var line = new SdtExcelBorderStyle(context);
			line.gxTpr_Type = "THIN";
			style.gxTpr_Border.setall(line);
			book.cells(1, 1, 1, 2).setcellstyle(style);
			Assert.True(book.insertsheet("Resumen"));
			Assert.True(book.saveas(path), book.gxTpr_Errdescription);
			Assert.True(book.close());

			var again = new SdtExcelSpreadsheet(context);
			Assert.True(again.open(path), again.gxTpr_Errdescription);
			Assert.Equal("Ana", again.cell(2, 1).gxTpr_Valuetext);
			Assert.Equal(1234.5m, again.cell(2, 2).gxTpr_Valuenumber);
			Assert.Equal(new DateTime(2024, 3, 1), again.cell(2, 3).gxTpr_Valuedate);
			Assert.Equal("Date", again.cell(2, 3).gxTpr_Valuetype);
			Assert.True(again.setcurrentworksheetbyname("Resumen"));
			Assert.Equal("Resumen", again.gxTpr_Currentworksheet.gxTpr_Name);
			using (var stream = File.OpenRead(path))
			{
				var workbook = new NPOI.XSSF.UserModel.XSSFWorkbook(stream);
				var header = workbook.GetSheetAt(0).GetRow(0).GetCell(1).CellStyle;
				Assert.True(header.GetFont(workbook).IsBold);
				Assert.Equal(NPOI.SS.UserModel.BorderStyle.Thin, header.BorderLeft);
				Assert.Equal(NPOI.SS.UserModel.FillPattern.SolidForeground, header.FillPattern);
			}

			// A sheet that isn't there, and a template that isn't there.
			Assert.False(again.setcurrentworksheetbyname("Ventas"));
			Assert.NotEqual(0, again.gxTpr_Errcode);
			var templated = new SdtExcelSpreadsheet(context);
			Assert.False(templated.open(Path.Combine(ProgramRun.TempDir(), "nuevo.xlsx"), Path.Combine(ProgramRun.TempDir(), "plantilla.xlsx")));
			Assert.NotEqual("", templated.gxTpr_Errdescription);
		}

		/// <summary>Runs a program to its end and fails the test when it fails.</summary>
		private static void RunTool(string file, string arguments)
		{
			using (var process = System.Diagnostics.Process.Start(new System.Diagnostics.ProcessStartInfo(file, arguments) { UseShellExecute = false, RedirectStandardOutput = true, RedirectStandardError = true }))
			{
				string error = process.StandardError.ReadToEnd();
				process.WaitForExit();
				Assert.True(process.ExitCode == 0, file + " " + arguments + ": " + error);
			}
		}

		[Fact]
		public void FilesArePutAndGotOverSftpWithAKeyAndAnUnknownHostIsRefused()
		{
			// Debian's OpenSSH server on loopback, with a host key, the client's key and a
			// configuration of this test's own; logged in as the user running the tests.
			string dir = ProgramRun.TempDir();
			RunTool("ssh-keygen", "-q -t rsa -b 2048 -N \"\" -f " + Path.Combine(dir, "host"));
			RunTool("ssh-keygen", "-q -t rsa -b 2048 -m PEM -N \"\" -f " + Path.Combine(dir, "client"));
			File.Copy(Path.Combine(dir, "client.pub"), Path.Combine(dir, "authorized_keys"));
			var listener = new System.Net.Sockets.TcpListener(System.Net.IPAddress.Loopback, 0);
			listener.Start();
			int port = ((System.Net.IPEndPoint)listener.LocalEndpoint).Port;
			listener.Stop();
			File.WriteAllText(Path.Combine(dir, "sshd_config"), string.Join("\n",
				"Port " + port, "ListenAddress 127.0.0.1", "HostKey " + Path.Combine(dir, "host"),
				"AuthorizedKeysFile " + Path.Combine(dir, "authorized_keys"), "PasswordAuthentication no",
				"KbdInteractiveAuthentication no", "PubkeyAuthentication yes", "PermitRootLogin yes", "StrictModes no",
				"UsePAM no", "PidFile " + Path.Combine(dir, "sshd.pid"), "Subsystem sftp internal-sftp") + "\n");
			Directory.CreateDirectory("/run/sshd");
			string[] hostKey = File.ReadAllText(Path.Combine(dir, "host.pub")).Split(' ');
			string knownHosts = Path.Combine(dir, "known_hosts");
			File.WriteAllText(knownHosts, "[127.0.0.1]:" + port + " " + hostKey[0] + " " + hostKey[1] + "\n");
			using (var server = System.Diagnostics.Process.Start(new System.Diagnostics.ProcessStartInfo("/usr/sbin/sshd", "-D -e -f " + Path.Combine(dir, "sshd_config")) { UseShellExecute = false, RedirectStandardError = true }))
			{
				try
				{
					for (int tries = 0; ; tries++)
					{
						try { using (new System.Net.Sockets.TcpClient("127.0.0.1", port)) break; }
						catch (System.Net.Sockets.SocketException) when (tries < 50) { System.Threading.Thread.Sleep(100); }
					}
					var options = new SdtSftpOptions(context);
					options.gxTpr_Host = "127.0.0.1";
					options.gxTpr_Port = port;
					options.gxTpr_User = Environment.UserName;
					options.gxTpr_Keypath = Path.Combine(dir, "client");
					options.gxTpr_Allowhostkeychecking = true;
					options.gxTpr_Knownhostspath = knownHosts;
					var client = new SdtSftpClient(context);
					Assert.True(client.connect(options), client.geterrordescription());
					string local = Path.Combine(dir, "pedido.txt"), remote = Path.Combine(dir, "remote"), back = Path.Combine(dir, "back");
					Directory.CreateDirectory(remote);
					Directory.CreateDirectory(back);
					File.WriteAllText(local, "pedido 42");
					Assert.True(client.put(local, remote), client.geterrordescription());
					Assert.Equal("pedido 42", File.ReadAllText(Path.Combine(remote, "pedido.txt")));
					Assert.True(client.get(remote + "/pedido.txt", back), client.geterrordescription());
					Assert.Equal("pedido 42", File.ReadAllText(Path.Combine(back, "pedido.txt")));
					Assert.False(client.get(remote + "/no-such.txt", back));
					Assert.True(client.haserror());
					client.disconnect();

					// The same server under a host key the known_hosts file doesn't hold.
					File.WriteAllText(knownHosts, "");
					var wary = new SdtSftpClient(context);
					Assert.False(wary.connect(options));
					Assert.True(wary.haserror());
				}
				finally
				{
					server.Kill();
					server.WaitForExit();
				}
			}
		}

		[Fact]
		public void FilesAreUploadedAndDownloadedOverFtpsAndAnUntrustedServerIsRefused()
		{
			// Debian's pyftpdlib serving FTP over TLS (control and data) on loopback, with a
			// certificate of this test's own and one user.
			string dir = ProgramRun.TempDir(), home = Path.Combine(dir, "home");
			Directory.CreateDirectory(home);
			foreach (string name in new[] { "server", "other" })
				RunTool("openssl", "req -x509 -newkey rsa:2048 -nodes -days 1 -subj /CN=127.0.0.1 -keyout " + Path.Combine(dir, name + ".key") + " -out " + Path.Combine(dir, name + ".pem"));
			File.WriteAllText(Path.Combine(dir, "server.py"), string.Join("\n",
				"import sys",
				"from pyftpdlib.authorizers import DummyAuthorizer",
				"from pyftpdlib.handlers import TLS_FTPHandler",
				"from pyftpdlib.servers import FTPServer",
				"authorizer = DummyAuthorizer()",
				"authorizer.add_user('ana', 'secreto', sys.argv[2], perm='elradfmw')",
				"handler = TLS_FTPHandler",
				"handler.certfile, handler.keyfile, handler.authorizer = sys.argv[3], sys.argv[4], authorizer",
				"handler.tls_control_required = handler.tls_data_required = True",
				"FTPServer(('127.0.0.1', int(sys.argv[1])), handler).serve_forever()") + "\n");
			var listener = new System.Net.Sockets.TcpListener(System.Net.IPAddress.Loopback, 0);
			listener.Start();
			int port = ((System.Net.IPEndPoint)listener.LocalEndpoint).Port;
			listener.Stop();
			string arguments = string.Join(" ", Path.Combine(dir, "server.py"), port, home, Path.Combine(dir, "server.pem"), Path.Combine(dir, "server.key"));
			using (var server = System.Diagnostics.Process.Start(new System.Diagnostics.ProcessStartInfo("/usr/bin/python3", arguments) { UseShellExecute = false, RedirectStandardError = true }))
			{
				try
				{
					for (int tries = 0; ; tries++)
					{
						try { using (new System.Net.Sockets.TcpClient("127.0.0.1", port)) break; }
						catch (System.Net.Sockets.SocketException) when (tries < 50) { System.Threading.Thread.Sleep(100); }
					}
					var options = new SdtFtpsOptions(context);
					options.gxTpr_Host = "127.0.0.1";
					options.gxTpr_Port = port;
					options.gxTpr_User = "ana";
					options.gxTpr_Password = "secreto";
					options.gxTpr_Protocol = "TLS1_2";
					options.gxTpr_Encryptionmode = "EXPLICIT";
					options.gxTpr_Forceencryption = true;
					options.gxTpr_Connectionmode = "PASSIVE";
					options.gxTpr_Encoding = "BINARY";
					options.gxTpr_Truststorepath = Path.Combine(dir, "server.pem");
					var client = new SdtFtpsClient(context);
					Assert.True(client.connect(options), client.geterrordescription());
					Assert.Equal("/", client.getworkingdirectory());
					string local = Path.Combine(dir, "pedido.txt"), back = Path.Combine(dir, "back");
					Directory.CreateDirectory(back);
					File.WriteAllText(local, "pedido 42");
					Assert.True(client.UploadFile(local, "/"), client.geterrordescription());
					Assert.Equal("pedido 42", File.ReadAllText(Path.Combine(home, "pedido.txt")));
					Assert.True(client.DownloadFile("/pedido.txt", back), client.geterrordescription());
					Assert.Equal("pedido 42", File.ReadAllText(Path.Combine(back, "pedido.txt")));
					client.disconnect();

					// The server's certificate isn't the one the trust store holds.
					options.gxTpr_Truststorepath = Path.Combine(dir, "other.pem");
					var wary = new SdtFtpsClient(context);
					Assert.False(wary.connect(options));
					Assert.True(wary.haserror());
				}
				finally
				{
					server.Kill();
					server.WaitForExit();
				}
			}
		}

		[Fact]
		public void AKeyThatCannotBeLoadedIsReportedAndNothingIsSignedWithIt()
		{
			var key = new SdtPrivateKey(context);
			Assert.False(key.load(Path.Combine(ProgramRun.TempDir(), "missing.pem")));
			Assert.True(key.haserror());
			var signer = new SdtAsymmetricSigner(context);
			Assert.Equal("", signer.dosign(key, "SHA256", "pedido 42"));
			Assert.True(signer.haserror());

			var creator = new SdtJWTCreator(context);
			Assert.Equal("", creator.docreate("HS999", new SdtPrivateClaims(context), new SdtJWTOptions(context)));
			Assert.True(creator.haserror());
			Assert.False(creator.doverifyjustsignature("not a token", "HS256", new SdtJWTOptions(context)));
			Assert.True(creator.haserror());
		}

		[Fact]
		public void SpansAreRecordedWithTheirAttributesStatusAndBaggageAndAChildJoinsItsTrace()
		{
			// Nothing listening on the tracing source (no exporter set up): the span is empty.
			SdtSpan unheard = new SdtTracer(context).createspan("unheard");
			Assert.False(unheard.gxTpr_Isrecording);
			Assert.Equal("", unheard.gxTpr_Traceid);

			var stopped = new System.Collections.Generic.List<System.Diagnostics.Activity>();
			using (var listener = new System.Diagnostics.ActivityListener
			{
				ShouldListenTo = source => source.Name == "GeneXus.Tracing",
				Sample = (ref System.Diagnostics.ActivityCreationOptions<System.Diagnostics.ActivityContext> options) => System.Diagnostics.ActivitySamplingResult.AllDataAndRecorded,
				ActivityStopped = activity => { lock (stopped) stopped.Add(activity); }
			})
			{
				System.Diagnostics.ActivitySource.AddActivityListener(listener);
				var tracer = new SdtTracer(context);
				SdtSpan order = tracer.createspan("charge order", (short)1);
				Assert.True(order.gxTpr_Isrecording);
				Assert.Equal(32, order.gxTpr_Traceid.Length);
				Assert.Equal(order.gxTpr_Spanid, tracer.currentspan().gxTpr_Spanid);
				order.setstringattribute("order.id", "A-17");
				order.setlongattribute("order.lines", 3);
				order.setbooleanattribute("order.paid", true);
				SdtTraceContext carried = order.addbaggage("tenant", "north");
				Assert.Equal("north", order.getbaggageitem("tenant", carried));
				Assert.Equal("", order.getbaggageitem("region", carried));

				SdtSpan invoice = tracer.createspan("send invoice", carried, (short)2);
				Assert.Equal(order.gxTpr_Traceid, invoice.gxTpr_Traceid);
				invoice.recordexception("mail server refused");
				invoice.end();
				order.setstatus((short)1);
				order.end();
			}
			System.Diagnostics.Activity charged = stopped.Find(a => a.DisplayName == "charge order");
			System.Diagnostics.Activity sent = stopped.Find(a => a.DisplayName == "send invoice");
			Assert.Equal(System.Diagnostics.ActivityKind.Server, charged.Kind);
			Assert.Equal("A-17", charged.GetTagItem("order.id"));
			Assert.Equal(3L, charged.GetTagItem("order.lines"));
			Assert.Equal(true, charged.GetTagItem("order.paid"));
			Assert.Equal(System.Diagnostics.ActivityStatusCode.Ok, charged.Status);
			Assert.Equal(System.Diagnostics.ActivityKind.Client, sent.Kind);
			Assert.Equal(charged.SpanId, sent.ParentSpanId);
			Assert.Equal("north", sent.GetBaggageItem("tenant"));
			Assert.Equal(System.Diagnostics.ActivityStatusCode.Error, sent.Status);
			Assert.Equal("mail server refused", sent.StatusDescription);
		}

		/// <summary>A queue name of this run, so that no test finds another's messages.</summary>
		private static string QueueName(string prefix)
		{
			return prefix + "-" + Guid.NewGuid().ToString("N").Substring(0, 8);
		}

		[Fact]
		public void MessageSentToAQueueIsReceivedBackAndDeleted()
		{
			string name = QueueName("orders");
			GXBaseCollection<SdtMessages_Message> errors;
			bool success;
			var queue = new GeneXus.Programs.azurequeue.SdtMessageQueueProvider(context).connect(name, "UseDevelopmentStorage=true", out errors, out success);
			Assert.True(success);
			var message = new GeneXus.Programs.genexusmessagingqueue.simplequeue.SdtMessage(context);
			message.gxTpr_Messageid = "order-42";
			message.gxTpr_Messagebody = "{\"total\":17.5}";
			var attribute = new GeneXus.Programs.genexusmessagingqueue.simplequeue.SdtMessageProperty(context);
			attribute.gxTpr_Propertykey = "priority";
			attribute.gxTpr_Propertyvalue = "high";
			message.gxTpr_Messageattributes.Add(attribute);

			var sent = queue.sendmessage(message, out errors, out success);
			Assert.True(success);
			Assert.Equal("Sent", sent.gxTpr_Messagestatus);
			Assert.Equal("order-42", sent.gxTpr_Messageid);
			Assert.Equal(1, queue.getqueuelength(out errors, out success));
			// the queue is a folder under the one that the setting MESSAGE_QUEUE_FOLDER names
			Assert.Single(Directory.GetFiles(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "queues", name)));

			var received = queue.receivemessages(out errors, out success);
			Assert.True(success);
			var got = Assert.Single(received);
			Assert.Equal("order-42", got.gxTpr_Messageid);
			Assert.Equal("{\"total\":17.5}", got.gxTpr_Messagebody);
			Assert.Equal("high", got.gxTpr_Messageattributes.Item(1).gxTpr_Propertyvalue);
			Assert.Equal(sent.gxTpr_Servermessageid, got.gxTpr_Messagehandleid);

			Assert.Equal("Deleted", queue.deletemessage(got, out errors, out success).gxTpr_Messagestatus);
			Assert.True(success);
			Assert.Equal(0, queue.getqueuelength(out errors, out success));
			// a message deleted once is not there to delete again
			Assert.Equal("Failed", queue.deletemessage(got, out errors, out success).gxTpr_Messagestatus);
			Assert.False(success);
			Assert.Equal("MessageNotFound", errors.Item(1).gxTpr_Id);
		}

		[Fact]
		public void QueueUrlWithNoQueueNameIsRefusedAndItsQueueTakesNoMessage()
		{
			GXBaseCollection<SdtMessages_Message> errors;
			bool success;
			var queue = new GeneXus.Programs.awsqueue.SdtMessageQueueProvider(context).connect("https://sqs.us-east-1.amazonaws.com/", out errors, out success);
			Assert.False(success);
			Assert.Equal("InvalidQueueURL", errors.Item(1).gxTpr_Id);
			queue.sendmessage(new GeneXus.Programs.genexusmessagingqueue.simplequeue.SdtMessage(context), out errors, out success);
			Assert.False(success);
			Assert.Equal("NotConnected", errors.Item(1).gxTpr_Id);
		}

		[Fact]
		public void BrokerMessageIsReceivedUnderALockAndGoneOnlyOnceCompleted()
		{
			string name = QueueName("invoices");
			GXBaseCollection<SdtMessages_Message> errors;
			bool success;
			var broker = new GeneXus.Programs.azureservicebus.SdtMessageBrokerProvider(context).connect(name, "Endpoint=sb://localhost/", out errors, out success);
			Assert.True(success);
			var message = new GeneXus.Programs.genexusmessagingmessagebroker.SdtMessage(context);
			message.gxTpr_Messagebody = "invoice 7";
			Assert.True(broker.sendmessage(message, "", out errors));

			var first = broker.receivemessage("", out errors, out success);
			Assert.True(success);
			Assert.Equal("invoice 7", first.gxTpr_Messagebody);
			// locked by that receive: no other receive gets it
			Assert.Null(broker.receivemessage("", out errors, out success));
			// abandoned, it is received again; completed, it is gone
			Assert.True(broker.consumemessage(first, "{\"ConsumeMode\":1}", out errors));
			var again = broker.receivemessage("", out errors, out success);
			Assert.Equal(first.gxTpr_Messagehandleid, again.gxTpr_Messagehandleid);
			Assert.True(broker.consumemessage(again, "{\"ConsumeMode\":0}", out errors));
			Assert.Null(broker.receivemessage("", out errors, out success));
			Assert.False(broker.consumemessage(again, "", out errors));
			Assert.Equal("MessageLockLost", errors.Item(1).gxTpr_Id);
		}

		[Fact]
		public void CloudEventSentThroughAnEventGridTopicIsDelivered()
		{
			string topic = QueueName("shipments");
			GXBaseCollection<SdtMessages_Message> errors;
			bool success;
			var router = new GeneXus.Programs.azureeventgrid.SdtEventGridRouterProvider(context).connect("https://" + topic + ".westeurope-1.eventgrid.azure.net/api/events", "key", out errors, out success);
			Assert.True(success);
			var shipped = new GeneXus.Programs.genexuseventdrivenapi.SdtCloudEvent(context);
			shipped.gxTpr_Id = "e-1";
			shipped.gxTpr_Source = "/orders";
			shipped.gxTpr_Type = "order.shipped";
			shipped.gxTpr_Data = "{\"order\":42}";
			Assert.True(router.sendevent(shipped, false, out errors));

			string delivered = File.ReadAllText(Assert.Single(Directory.GetFiles(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "queues", topic))));
			var json = Newtonsoft.Json.Linq.JObject.Parse(delivered);
			Assert.Equal("order.shipped", (string)json["type"]);
			Assert.Equal("1.0", (string)json["specversion"]);
			Assert.Equal("{\"order\":42}", (string)json["data"]);
		}

		[Fact]
		public void EventBatchWithAnEventLackingItsSourceIsRefusedWhole()
		{
			string topic = QueueName("returns");
			GXBaseCollection<SdtMessages_Message> errors;
			bool success;
			var router = new GeneXus.Programs.azureeventgrid.SdtEventGridRouterProvider(context).connect("https://" + topic + ".eventgrid.azure.net/api/events", "key", out errors, out success);
			var events = new GXBaseCollection<GeneXus.Programs.genexuseventdrivenapi.SdtCloudEvent>();
			foreach (string source in new[] { "/orders", "" })
			{
				var returned = new GeneXus.Programs.genexuseventdrivenapi.SdtCloudEvent(context);
				returned.gxTpr_Id = "r" + events.Count;
				returned.gxTpr_Source = source;
				returned.gxTpr_Type = "order.returned";
				events.Add(returned);
			}
			Assert.False(router.sendevents(events, false, out errors));
			Assert.Equal("InvalidEvent", errors.Item(1).gxTpr_Id);
			Assert.Empty(Directory.GetFiles(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "queues", topic)));
		}

		// 371 (AI): the signing chain its providers sign requests with, run on the device side
		// with no service: each value keyed with the digest of the ones before it.
		[Fact]
		public void SignatureChainGivesTheHmacOfItsValuesAndAnUnknownAlgorithmIsReported()
		{
			var values = new GxSimpleCollection<string>();
			values.Add("key");
			values.Add("The quick brown fox jumps over the lazy dog");
			GXBaseCollection<SdtMessages_Message> messages;
			string signature;
			new GeneXus.AI.dravador.zcommon.sign.signdigest(context).execute(values, "HMACSHA256", true, out messages, out signature);
			Assert.Equal("f7bc83f430538424b13298e6aa6fb143ef4d59a14946175997479dbc2d1a3cd8", signature);
			Assert.Empty(messages);
			Assert.Equal(2, values.Count);

			new GeneXus.AI.dravador.zcommon.sign.signdigest(context).execute(values, "MD5", true, out messages, out signature);
			Assert.Equal("", signature);
			Assert.Equal("GXAI5003", messages.Item(1).gxTpr_Id);
		}

		// 371 (AI): a content put in the public temporary folder (named by its MD5 and the
		// extension of its type), as a provider's file is made ready for upload; a second put of
		// the same content replaces the same file.
		[Fact]
		public void DataToPathWritesTheContentUnderItsDigest()
		{
			string path, again;
			new GeneXus.AI.dravador.zcommon.file.server.datatopath(context).execute("hello", "text/plain", out path);
			Assert.Equal("hello", File.ReadAllText(path));
			new GeneXus.AI.dravador.zcommon.file.server.datatopath(context).execute("hello", "text/plain", out again);
			Assert.Equal(path, again);
			Assert.Equal("hello", File.ReadAllText(again));
		}

		// 371 (AI): speech to text through the cloud dispatcher with an IBM provider, whose wrap
		// takes the locale's model and the file's content type to ibm's recognize: a locale with
		// no model is refused there, before any request, and nothing is transcribed.
		[Fact]
		public void IbmSpeechToTextRefusesALocaleWithNoModel()
		{
			// A path is taken from the web application's folder, as a web program's blob is.
			string audio = "speech-" + Guid.NewGuid().ToString("N") + ".wav";
			File.WriteAllBytes(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, audio), new byte[44]);
			var provider = new GeneXus.AI.dravador.configuration.SdtProvider(context);
			provider.gxTpr_Name = "ibm";
			provider.gxTpr_Type = "IBM";
			var key = new GeneXus.AI.dravador.configuration.SdtProvider_Property(context);
			key.gxTpr_Key = "Key";
			key.gxTpr_Value = "apikey-of-the-test";
			provider.gxTpr_Properties.Add(key, 0);
			GXBaseCollection<SdtMessages_Message> messages;
			GeneXus.AI.dravador.SdtOutputText text;
			new GeneXus.AI.dravador.audio.inference.cloud.speechtotext(context).execute(audio, "xx-XX", provider, out messages, out text);
			Assert.Equal("GXAI4011", messages.Item(1).gxTpr_Id);
			Assert.Equal("", text.gxTpr_Text);
		}

		// 371 (AI): a task class, as its REST service runs it: a provider with no name is refused
		// with GXAI6000 before any inference; off a device a named one goes to the cloud procedure
		// (ibm's speech to text refuses the locale with no model).
		[Fact]
		public void TaskClassRefusesANamelessProviderAndElseRunsTheCloudProcedure()
		{
			string audio = "speech-" + Guid.NewGuid().ToString("N") + ".wav";
			File.WriteAllBytes(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, audio), new byte[44]);
			var provider = new GeneXus.AI.dravador.configuration.SdtProvider(context);
			var messages = new GXBaseCollection<SdtMessages_Message>();
			GeneXus.AI.dravador.SdtOutputText text;
			new GeneXus.AI.dravador.audio.speechtotext(context).execute(audio, "xx-XX", provider, ref messages, out text);
			Assert.Equal("GXAI6000", messages.Item(1).gxTpr_Id);
			provider.gxTpr_Name = "ibm";
			provider.gxTpr_Type = "IBM";
			var key = new GeneXus.AI.dravador.configuration.SdtProvider_Property(context);
			key.gxTpr_Key = "Key";
			key.gxTpr_Value = "apikey-of-the-test";
			provider.gxTpr_Properties.Add(key, 0);
			new GeneXus.AI.dravador.audio.speechtotext(context).execute(audio, "xx-XX", provider, ref messages, out text);
			Assert.Equal("GXAI4011", messages.Item(1).gxTpr_Id);
			Assert.Equal("", text.gxTpr_Text);
		}

		// 424 (test runner): a cell of a data pool's row read by its column's header, as a test
		// reads its data; an unknown column only posts a message and gives 0.
		[Fact]
		public void DataPoolCellIsReadByItsColumnNameAndAnUnknownColumnGivesZero()
		{
			var pool = new GeneXus.Programs.beltero.SdtDataPool(context);
			pool.gxTpr_Headers.Add("Name");
			pool.gxTpr_Headers.Add("Quantity");
			var row = new GeneXus.Programs.beltero.SdtDataPoolRow(context);
			row.gxTpr_Cells.Add("Widget");
			row.gxTpr_Cells.Add("42");
			pool.gxTpr_Rows.Add(row, 0);
			long value;
			new GeneXus.Programs.beltero.getintegervaluefromrow(context).execute(pool, pool.gxTpr_Rows.Item(1), "Quantity", out value);
			Assert.Equal(42, value);
			new GeneXus.Programs.beltero.getintegervaluefromrow(context).execute(pool, row, "Price", out value);
			Assert.Equal(0, value);
		}

		// 424's mock manager over 282's object mocks: with the runner's mocks enabled for the KB's
		// namespace, an object a test skips is handled by the installed provider (not run), another
		// one runs; disabling the mocks forgets the skips.
		[Fact]
		public void MockManagerSkipsAnObjectOnlyWhileTheMocksAreEnabled()
		{
			var mock = Evvidex.BelteRo.ObjectMock.Mock.GetInstance();
			mock.Enable("GeneXus.Programs.beltero", "testmocks");
			try
			{
				new GeneXus.Programs.beltero.SdtMockManager(context).skip("GetSession");
				var none = new System.Collections.Generic.List<GeneXus.Mock.GxObjectParameter>();
				Assert.True(GeneXus.Mock.GxMockProvider.Provider.Handle(context, new GeneXus.Programs.beltero.getsession(context), none));
				Assert.False(GeneXus.Mock.GxMockProvider.Provider.Handle(context, new GeneXus.Programs.beltero.getintegervaluefromrow(context), none));
			}
			finally
			{
				mock.Disable();
			}
			Assert.False(GeneXus.Mock.GxMockProvider.Provider.Handle(context, new GeneXus.Programs.beltero.getsession(context), new System.Collections.Generic.List<GeneXus.Mock.GxObjectParameter>()));
		}
	}
}
