/*
 * Reply for GetPipelineRunInfo: the inherited Result plus the revisions in a run, each with its
 * date, message, user and changed objects.
 */
using System;
using System.Collections.Generic;

namespace GeneXus.TeamDevClient.Architecture.BL.Data
{
	public class ContinuousIntegrationPipelineRunInfoData : ContinuousIntegrationBaseData
	{
		public List<RevisionInfo> Revisions { get; set; }
	}

	public class RevisionInfo
	{
		public int Revision { get; set; }
		public DateTime Date { get; set; }
		public string Message { get; set; }
		public string User { get; set; }
		/// <summary>
		/// Each object pairs a file with its edit type and the object type identifier.
		/// </summary>
		public List<RevisionObject> Objects { get; set; }
	}

	public class RevisionObject
	{
		public string File { get; set; }
		public string EditType { get; set; }
		public string objectTypeGuid { get; set; }
	}
}
