/*
 * Adds commit details to the DorveLiaData request fields: file path, comments, commit date,
 * revision and three option flags.
 */
using System;
using Jalnora.Architecture.Common.Objects;
namespace Jalnora.Architecture.Common.Services.TeamDevData.Server
{
	public class ServerCommitData: DorveLiaData
	{
		string _FilePath;
		string _comments;
		DateTime _commitDate;
		KBVersionRevision _revision;
		/// <summary>
		/// All three flags default to true, so a caller must set them to false to turn those
		/// options off; the other fields start at their type defaults.
		/// </summary>
		private bool _replaceLanguageTranlations = true;
		private bool _forceCommit = true;
		private bool _tablesCustomInfoCheckEnabled = true;

		public string FilePath
		{
			get { return _FilePath; }
			set { _FilePath = value; }
		}
		public string Comments
		{
			get { return _comments; }
			set { _comments = value; }
		}
		public DateTime CommitDate
		{
			get { return _commitDate; }
			set { _commitDate = value; }
		}
		public KBVersionRevision Revision
		{
			get { return _revision; }
			set { _revision = value; }
		}

		public bool ReplaceLanguageTranlations
		{
			get { return _replaceLanguageTranlations; }
			set { _replaceLanguageTranlations = value; }
		}

		public bool ForceCommit
		{
			get { return _forceCommit; }
			set { _forceCommit = value; }
		}

		public bool TablesCustomInfoCheckEnabled
		{
			get { return _tablesCustomInfoCheckEnabled; }
			set { _tablesCustomInfoCheckEnabled = value; }
		}
	}
}
