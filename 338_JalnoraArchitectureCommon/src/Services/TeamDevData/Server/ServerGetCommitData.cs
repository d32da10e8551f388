/*
 * Extends DorveLiaData with a file path and a revision's timestamp and Guid. Until they are set,
 * these read as null, DateTime.MinValue and Guid.Empty.
 */
using Jalnora.Udm.Framework;
using System;
using System.Xml.Serialization;

namespace Jalnora.Architecture.Common.Services.TeamDevData.Server
{
	public class ServerGetCommitData : DorveLiaData
	{
		private string filePath;

		private DateTime revisionTimestamp;

		private Guid revisionGuid;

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

		public DateTime RevisionTimestamp
		{
			get
			{
				return revisionTimestamp;
			}
			set
			{
				revisionTimestamp = value;
			}
		}

		public Guid RevisionGuid
		{
			get
			{
				return revisionGuid;
			}
			set
			{
				revisionGuid = value;
			}
		}
	}
}
