/*
 * Adds update settings to the DorveLiaData request fields: the time to update since, an
 * IgnoreRevision time, an optional upper timestamp and a set of boolean switches.
 */
using System;

namespace Jalnora.Architecture.Common.Services.TeamDevData.Server
{
	public class ServerUpdateData : DorveLiaData
	{
		/// <summary>
		/// Both DateTime fields start at DateTime.MinValue until assigned.
		/// </summary>
		DateTime _updateSince;
		DateTime _ignoreRevision;
		/// <summary>
		/// Every option flag defaults to true, so a fresh instance has all of them on and callers
		/// switch off only what they do not want.
		/// </summary>
		bool _addKBProperties = true;
		bool _addEnvProperties = true;
		bool _addVerProperties = true;
		bool _updateStatistics = true;
		bool _usePermaExportCache = true;
		bool _ExportMetadataActions = true;
		bool _includeRefDependencies = true;
		bool _exportAll = true;
		bool _continuousIntegration = true;
		/// <summary>
		/// Nullable, so an unset upper bound stays null and distinct from any real timestamp.
		/// </summary>
		private DateTime? _UpdateToTimestamp;

		public DateTime UpdateSince
		{
			get { return _updateSince; }
			set { _updateSince = value; }
		}
		public DateTime IgnoreRevision
		{
			get { return _ignoreRevision; }
			set { _ignoreRevision = value; }
		}
		public bool AddKBProperties
		{
			get { return _addKBProperties; }
			set { _addKBProperties = value; }
		}
		public bool AddEnvProperties
		{
			get { return _addEnvProperties; }
			set { _addEnvProperties = value; }
		}
		public bool AddVerProperties
		{
			get { return _addVerProperties; }
			set { _addVerProperties = value; }
		}
		public bool UpdateStatistics
		{
			get { return _updateStatistics; }
			set { _updateStatistics = value; }
		}
		public bool UsePermaExportCache
		{
			get { return _usePermaExportCache; }
			set { _usePermaExportCache = value; }
		}
		public bool ExportMetadataActions
		{
			get { return _ExportMetadataActions; }
			set { _ExportMetadataActions = value; }
		}
		public bool IncludeReferencesDependencies
		{
			get { return _includeRefDependencies; }
			set { _includeRefDependencies = value; }
		}
		public bool ExportAll
		{
			get { return _exportAll; }
			set { _exportAll = value; }
		}
		public bool ContinuousIntegration
		{
			get { return _continuousIntegration; }
			set { _continuousIntegration = value; }
		}
		public DateTime? UpdateToTimestamp
		{
			get { return _UpdateToTimestamp; }
			set { _UpdateToTimestamp = value; }
		}
	}
}
