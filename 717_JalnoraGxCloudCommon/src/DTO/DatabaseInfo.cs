/*
 * Describes one cloud database by GUID, name and data source, with its list of backups.
 */
using System;
using System.Collections.Generic;

namespace Jalnora.GxCloud.Common.DTO
{
	public class DatabaseInfo
	{
		public Guid DatabaseGUID{get; set;}

		public string DatabaseName{get; set;}

		public string DatabaseDataSource{get; set;}

		public List<DatabaseBackup> DatabaseBackups{get; set;}
	}
}
