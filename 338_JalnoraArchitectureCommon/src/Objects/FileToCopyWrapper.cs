/*
 * Describes one file to copy: its source name plus a target path and target file name, both
 * defaulting to empty strings; ToString shows the source name.
 */
namespace Jalnora.Architecture.Common.Objects
{
	public class FileToCopyWrapper
	{
		private string m_FileName;
		private string m_TargetFileName = "";
		private string m_TargetPath = "";

		public string FileName
		{
			get { return m_FileName; }
			set { m_FileName = value; }
		}
		public string TargetPath
		{
			get { return m_TargetPath; }
			set { m_TargetPath = value; }
		}

		public string TargetFileName
		{
			get { return m_TargetFileName; }
			set { m_TargetFileName = value; }
		}

		public override string ToString()
		{
			return m_FileName;
		}
	}
}
