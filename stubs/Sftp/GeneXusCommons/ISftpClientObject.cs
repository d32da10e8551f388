// Stand-in for Sftp.GeneXusCommons.ISftpClientObject of the SFTP library: what an SFTP client does
// (connect, move files, tell the working directory, disconnect).
namespace Sftp.GeneXusCommons
{
	public interface ISftpClientObject
	{
		bool Connect(GeneXusSftp.SftpOptions options);
		bool Put(string localPath, string remoteDir);
		bool Get(string remoteFilePath, string localDir);
		string GetWorkingDirectory();
		void Disconnect();
	}
}
