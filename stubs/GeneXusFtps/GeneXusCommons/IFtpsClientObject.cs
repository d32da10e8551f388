// Stand-in for GeneXusFtps.GeneXusCommons.IFtpsClientObject of GeneXusFtps.dll: what an FTPS
// client does (connect, move files, tell the working directory, disconnect).
namespace GeneXusFtps.GeneXusCommons
{
	public interface IFtpsClientObject
	{
		bool Connect(GeneXusFtps.FtpsOptions options);
		bool Put(string localPath, string remoteDir);
		bool Get(string remoteFilePath, string localDir);
		string GetWorkingDirectory();
		void Disconnect();
	}
}
