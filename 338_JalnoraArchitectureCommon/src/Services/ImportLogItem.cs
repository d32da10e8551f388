/*
 * An import log entry whose constructor sets status, type Guid and name, while Description, Id and
 * DataUri keep their defaults until assigned.
 */
using System;

namespace Jalnora.Architecture.Common.Services
{
	public class ImportLogItem
	{
		public enum LogStatus
		{
			Ok,
			Warning,
			Error
		}

		public LogStatus Status;
		public Guid Type;
		public string Name;
		public string Description;
		public int Id;
		public string DataUri;

		public ImportLogItem(LogStatus status, Guid type, string name)
		{
			this.Status = status;
			this.Type = type;
			this.Name = name;
		}
	}
}
