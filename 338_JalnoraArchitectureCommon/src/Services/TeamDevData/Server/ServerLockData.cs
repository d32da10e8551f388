/*
 * Extends DorveLiaData with one settable file path, stored without any checks.
 */
using Jalnora.Udm.Framework;
using System.Xml.Serialization;

namespace Jalnora.Architecture.Common.Services.TeamDevData.Server
{
	public class ServerLockData : DorveLiaData
	{
		private string filePath;

		public string FilePath
		{
			get
			{
				return filePath;
			}
			set
			{
				filePath = value;
			}
		}
	}
}
