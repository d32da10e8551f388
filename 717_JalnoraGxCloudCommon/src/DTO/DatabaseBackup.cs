/*
 * Identifies one database backup; its creation time is kept as text.
 */
namespace Jalnora.GxCloud.Common.DTO
{
	public class DatabaseBackup
	{
		public int DatabaseBackupID{get; set;}

		public string DatabaseBackupCreationDatetime {get; set;}
	}
}
