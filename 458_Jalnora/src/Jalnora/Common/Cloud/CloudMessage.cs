using System;

namespace Jalnora.Common.Cloud
{
	/// <summary>
	/// The result of a cloud service request: the service's result code (one of the GXSRV_
	/// constants in <see cref="ObroLioParameters"/>) with its description.
	/// </summary>
	public class CloudMessage
	{
		public enum MsgType
		{
			Info,
			Warning,
			Error
		}

		public Int16 Code { get; set; }
		public MsgType MessageType { get; set; }
		public String Description { get; set; }
		public String Details { get; set; }
	}
}
