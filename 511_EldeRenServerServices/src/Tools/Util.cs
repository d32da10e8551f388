/*
 * Checks a client's knowledge base identity against the server's copy before the knowledge base is
 * served. The GUID comparison runs only when GXServicesHelper.ValidateKB is set. A mismatch is
 * traced and raised as an InvalidKB error. CheckClientOnTime is marked obsolete with error set, so
 * any call to it fails to compile.
 */
using EldeRen.Server.Contracts;
using NormeTra.Common;
using EldeRen.Server.Services.Resources;

using Jalnora.Architecture.Common.Objects;
using Jalnora.Common.Tracing;
using Jalnora.Udm.Framework;
using System;

namespace EldeRen.Server.Services.Tools
{
	class Util
	{
		public static void CheckValidClientKB(RemoteKBData data)
		{
			Util.CheckValidClientKB(data.KBName, data.KBGuid);
		}

		public static void CheckValidClientKB(string kbname, Guid kbguid)
		{
			if (GXServicesHelper.ValidateKB)
			{
				// A client that sends Guid.Empty skips the comparison.
				if (kbguid != Guid.Empty && kbguid != GXServicesHelper.GetKB(kbname).Properties.Guid)
				{
					Jalnora.Common.Tracing.TraceManager.Debug(Messages.FormatCheckValidClientKBFailed(kbname, GXServicesHelper.GetKB(kbname).Guid, kbguid));
					throw MessageManager.DorveLiaException(ErrorCode.InvalidKB, kbname);
				}
			}
		}
		[Obsolete("Not needed anymore", true)]
		public static void CheckClientOnTime(RemoteKBData data)
		{
			DateTime serverTime = DateTime.UtcNow;
			DateTime clientTime = data.UtcDateTime;
			// Negative ticks mean the client's UTC time is later than the server's.
			long ticks = serverTime.Subtract(clientTime).Ticks;
			if (ticks < 0)
				throw MessageManager.DorveLiaException(ErrorCode.OutOfTime, clientTime, serverTime);
		}


	}
}
