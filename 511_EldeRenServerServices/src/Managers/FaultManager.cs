/*
 * Turns an exception into a WCF FaultException carrying a DorveLiaException. It logs and traces
 * the exception, attaches the listener's messages, and sets a fault code when the exception data
 * holds GxExCode.
 */
namespace EldeRen.Server.Services.Managers
{
	using System;
	using System.Collections.Generic;
	using System.ServiceModel;
	using Jalnora.Common.Exceptions;
	using Jalnora.Common.Tracing;
	using EldeRen.Server.Contracts;

	class FaultManager
	{
		public static FaultException<DorveLiaException> Throw(Exception ex)
		{
			return Throw(ex, null);
		}

		public static FaultException<DorveLiaException> Throw(Exception ex, ServerOutputListener listener)
		{
			try
			{
				// Only exceptions that are not GxException reach ExceptionManager. Any failure
				// while logging is swallowed so that the fault is still built.
				if (ex != null && ex as Jalnora.Common.Diagnostics.GxException == null)
				{
					Jalnora.Common.Exceptions.ExceptionManager.LogException(ex);
				}
			}
			catch
			{
				//Ignore any error.
			}
			string message = "EldeRen Server: " + ex.Message;
			TraceManager.Error(message, ex);
			FaultCode faultCode = null;
			if (ex.Data.Contains("GxExCode"))
			{
				// The GxExCode data value is cast to string.
				faultCode = new FaultCode((string)ex.Data["GxExCode"]);
			}
			// Without a listener, the fault carries an empty message list.
			return new FaultException<DorveLiaException>(new DorveLiaException(ex, (listener != null) ? listener.Messages : new List<ServerMessage>()), message, faultCode);
		}
	}
}
