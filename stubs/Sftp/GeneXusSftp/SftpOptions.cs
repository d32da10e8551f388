// Stand-in for Sftp.GeneXusSftp.SftpOptions of the SFTP library: where and as whom an SFTP client
// connects (host, port, user, password or private key file and its password), whether the
// server's host key is checked against a known_hosts file, and which file extensions may move.
namespace Sftp.GeneXusSftp
{
	public class SftpOptions
	{
		public string Host { get; set; } = "";
		public int Port { get; set; } = 22;
		public string User { get; set; } = "";
		public string Password { get; set; } = "";
		public string KeyPath { get; set; } = "";
		public string KeyPassword { get; set; } = "";
		public bool AllowHostKeyChecking { get; set; } = true;
		public string KnownHostsPath { get; set; } = "";
		public SecurityAPICommons.Utils.ExtensionsWhiteList WhiteList { get; set; }
	}
}
