// Stand-in for Sftp.GeneXusSftp.SftpClient of the SFTP library: connects to an SSH server with the
// options' password or private key (checking the host key against the options' known_hosts file
// unless told not to), puts local files into remote directories, gets remote files into local
// directories, tells the remote working directory. A failure answers false and leaves the error.
// The SSH work is done by SSH.NET.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using Renci.SshNet;
using Sftp.GeneXusCommons;

namespace Sftp.GeneXusSftp
{
	public class SftpClient : SecurityAPICommons.Commons.SecurityAPIObject, ISftpClientObject
	{
		private Renci.SshNet.SftpClient client;
		private SecurityAPICommons.Utils.ExtensionsWhiteList whiteList;

		public bool Connect(SftpOptions options)
		{
			CleanError();
			if (options == null || string.IsNullOrEmpty(options.Host) || string.IsNullOrEmpty(options.User))
			{
				SetError("SF001", "The options need a host and a user");
				return false;
			}
			var methods = new List<AuthenticationMethod>();
			try
			{
				if (!string.IsNullOrEmpty(options.KeyPath))
					methods.Add(new PrivateKeyAuthenticationMethod(options.User, string.IsNullOrEmpty(options.KeyPassword) ? new PrivateKeyFile(options.KeyPath) : new PrivateKeyFile(options.KeyPath, options.KeyPassword)));
				if (!string.IsNullOrEmpty(options.Password))
					methods.Add(new PasswordAuthenticationMethod(options.User, options.Password));
				if (methods.Count == 0)
				{
					SetError("SF002", "The options need a password or a private key");
					return false;
				}
				var connection = new ConnectionInfo(options.Host, options.Port, options.User, methods.ToArray());
				client = new Renci.SshNet.SftpClient(connection);
				if (options.AllowHostKeyChecking)
				{
					string[] known = string.IsNullOrEmpty(options.KnownHostsPath) || !File.Exists(options.KnownHostsPath) ? new string[0] : File.ReadAllLines(options.KnownHostsPath);
					client.HostKeyReceived += (sender, e) => e.CanTrust = Known(known, options.Host, options.Port, e.HostKey);
				}
				client.Connect();
				whiteList = options.WhiteList;
				return true;
			}
			catch (Exception e)
			{
				client = null;
				SetError("SF003", "Could not connect to " + options.Host + ": " + e.Message);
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
				string target = (string.IsNullOrEmpty(remoteDir) ? client.WorkingDirectory : remoteDir).TrimEnd('/') + "/" + Path.GetFileName(localPath);
				using (var stream = File.OpenRead(localPath))
					client.UploadFile(stream, target, true);
				return true;
			}
			catch (Exception e)
			{
				SetError("SF005", "Could not put " + localPath + ": " + e.Message);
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
				using (var stream = File.Create(target))
					client.DownloadFile(remoteFilePath, stream);
				return true;
			}
			catch (Exception e)
			{
				SetError("SF006", "Could not get " + remoteFilePath + ": " + e.Message);
				return false;
			}
		}

		public string GetWorkingDirectory()
		{
			CleanError();
			return Connected() ? client.WorkingDirectory : "";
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
			SetError("SF004", "Not connected");
			return false;
		}

		private bool Allowed(string path)
		{
			if (whiteList == null || whiteList.IsValid(path))
				return true;
			SetError("SF007", "The extension of " + path + " is not in the white list");
			return false;
		}

		/// <summary>Whether a known_hosts line names the host (as host or [host]:port) with this key (its blob, which begins with the key's type).</summary>
		private static bool Known(string[] known, string host, int port, byte[] key)
		{
			string name = port == 22 ? host : "[" + host + "]:" + port;
			string encoded = Convert.ToBase64String(key);
			return known.Select(line => line.Split(' ')).Any(fields => fields.Length >= 3
				&& fields[0].Split(',').Contains(name) && fields[2] == encoded);
		}
	}
}
