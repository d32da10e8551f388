namespace Jalnora.Architecture.Common.Services.KMW
{
	/// <summary>
	/// The file an import reads.
	/// </summary>
	public class KMFileInfo
	{
		private readonly string m_FileName;

		public KMFileInfo(string fileName)
		{
			m_FileName = fileName;
		}

		public string FileName
		{
			get { return m_FileName; }
		}

		public int MajorVersion { get; set; }
		public int MinorVersion { get; set; }
	}
}
