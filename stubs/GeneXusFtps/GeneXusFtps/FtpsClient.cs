// Stand-in for GeneXusFtps.GeneXusFtps.FtpsClient of GeneXusFtps.dll: connects to an FTP server
// over TLS as the options say, accepting the server's certificate only when it is the trust
// store's certificate (or, with no trust store, when the system trusts it); puts local files into
// remote directories, gets remote files into local directories, tells the remote working
// directory. A failure answers false and leaves the error. The FTP work is done by FluentFTP.
using System;
using System.IO;
using System.Security.Authentication;
using System.Security.Cryptography.X509Certificates;
using FluentFTP;
using GeneXusFtps.GeneXusCommons;

namespace GeneXusFtps.GeneXusFtps
{
	public class FtpsClient : SecurityAPICommons.Commons.SecurityAPIObject, IFtpsClientObject
	{
		private FtpClient client;
		private SecurityAPICommons.Utils.ExtensionsWhiteList whiteList;

		public bool Connect(FtpsOptions options)
		{
			CleanError();
			if (options == null || string.IsNullOrEmpty(options.Host) || string.IsNullOrEmpty(options.User))
			{
				SetError("FS001", "The options need a host and a user");
				return false;
			}
			try
			{
				X509Certificate2Collection trusted = Trusted(options);
				var config = new FtpConfig
				{
					EncryptionMode = Mode(options.EncryptionMode),
					SslProtocols = Protocol(options.Protocol),
					DataConnectionEncryption = options.ForceEncryption,
					DataConnectionType = string.Equals(options.ConnectionMode, "ACTIVE", StringComparison.OrdinalIgnoreCase) ? FtpDataConnectionType.AutoActive : FtpDataConnectionType.AutoPassive,
					UploadDataType = DataType(options.Encoding),
					DownloadDataType = DataType(options.Encoding),
				};
				client = new FtpClient(options.Host, options.User, options.Password, options.Port, config);
				client.ValidateCertificate += (control, e) =>
				{
					e.Accept = trusted == null ? e.PolicyErrors == System.Net.Security.SslPolicyErrors.None
						: e.Certificate != null && trusted.Contains(new X509Certificate2(e.Certificate));
				};
				client.Connect();
				whiteList = options.WhiteList;
				return true;
			}
			catch (Exception e)
			{
				client = null;
				SetError("FS003", "Could not connect to " + options.Host + ": " + (e.InnerException != null ? e.InnerException.Message : e.Message));
				return false;
			}
		}

		public bool Put(string localPath, string remoteDir)
		{
			CleanError();
			if (!Connected() || !Allowed(localPath))
				return false;
			try
			{
				string target = (string.IsNullOrEmpty(remoteDir) ? client.GetWorkingDirectory() : remoteDir).TrimEnd('/') + "/" + Path.GetFileName(localPath);
				if (client.UploadFile(localPath, target, FtpRemoteExists.Overwrite) != FtpStatus.Success)
				{
					SetError("FS005", "Could not put " + localPath);
					return false;
				}
				return true;
			}
			catch (Exception e)
			{
				SetError("FS005", "Could not put " + localPath + ": " + (e.InnerException != null ? e.InnerException.Message : e.Message));
				return false;
			}
		}

		public bool Get(string remoteFilePath, string localDir)
		{
			CleanError();
			if (!Connected() || !Allowed(remoteFilePath))
				return false;
			try
			{
				string target = Path.Combine(localDir ?? "", remoteFilePath.Substring(remoteFilePath.LastIndexOf('/') + 1));
				if (client.DownloadFile(target, remoteFilePath, FtpLocalExists.Overwrite) != FtpStatus.Success)
				{
					SetError("FS006", "Could not get " + remoteFilePath);
					return false;
				}
				return true;
			}
			catch (Exception e)
			{
				SetError("FS006", "Could not get " + remoteFilePath + ": " + (e.InnerException != null ? e.InnerException.Message : e.Message));
				return false;
			}
		}

		public string GetWorkingDirectory()
		{
			CleanError();
			return Connected() ? client.GetWorkingDirectory() : "";
		}

		public void Disconnect()
		{
			CleanError();
			if (client == null)
				return;
			if (client.IsConnected)
				client.Disconnect();
			client.Dispose();
			client = null;
		}

		private bool Connected()
		{
			if (client != null && client.IsConnected)
				return true;
			SetError("FS004", "Not connected");
			return false;
		}

		private bool Allowed(string path)
		{
			if (whiteList == null || whiteList.IsValid(path))
				return true;
			SetError("FS007", "The extension of " + path + " is not in the white list");
			return false;
		}

		/// <summary>The trust store's certificates; null when the options name none.</summary>
		private static X509Certificate2Collection Trusted(FtpsOptions options)
		{
			if (string.IsNullOrEmpty(options.TrustStorePath))
				return null;
			var collection = new X509Certificate2Collection();
			byte[] content = File.ReadAllBytes(options.TrustStorePath);
			string text = System.Text.Encoding.ASCII.GetString(content);
			if (text.Contains("-----BEGIN CERTIFICATE-----"))
			{
				foreach (string block in text.Split(new[] { "-----BEGIN CERTIFICATE-----" }, StringSplitOptions.RemoveEmptyEntries))
				{
					int end = block.IndexOf("-----END CERTIFICATE-----", StringComparison.Ordinal);
					if (end > 0)
						collection.Add(new X509Certificate2(Convert.FromBase64String(block.Substring(0, end))));
				}
			}
			else
				collection.Import(content, options.TrustStorePassword, X509KeyStorageFlags.DefaultKeySet);
			return collection;
		}

		private static FtpEncryptionMode Mode(string mode)
		{
			return string.Equals(mode, "IMPLICIT", StringComparison.OrdinalIgnoreCase) ? FtpEncryptionMode.Implicit : FtpEncryptionMode.Explicit;
		}

		private static SslProtocols Protocol(string protocol)
		{
			switch ((protocol ?? "").Trim().ToUpperInvariant())
			{
				case "TLS1_0": return SslProtocols.Tls;
				case "TLS1_1": return SslProtocols.Tls11;
				case "SSLV3": return SslProtocols.Ssl3;
				case "SSLV2": return SslProtocols.Ssl2;
				default: return SslProtocols.Tls12;
			}
		}

		private static FtpDataType DataType(string encoding)
		{
			return string.Equals(encoding, "ASCII", StringComparison.OrdinalIgnoreCase) ? FtpDataType.ASCII : FtpDataType.Binary;
		}
	}
}
