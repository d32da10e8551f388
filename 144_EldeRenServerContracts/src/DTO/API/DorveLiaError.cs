/*
 * Carries an error as a DorveLiaException, a reason prefixed with "EldeRen Server: ", and an
 * optional code read from the exception's Data under "GxExCode".
 */
using System;
using System.Collections.Generic;

namespace EldeRen.Server.Contracts.DTO.API
{
	public class DorveLiaError
	{
		public DorveLiaException Exception { get; set; }
		public string ExReason { get; set; }
		public string ExCode { get; set; }

		public int AuthorizationErrorStatusCode
		{
			get;
			set;
		}

		public DorveLiaError(Exception ex) : this(ex, (List<ServerMessage>)null)
		{
		}

		public DorveLiaError()
		{ }

		public DorveLiaError(Exception ex, int authorizationErrorStatusCode)
			: this(ex, (List<ServerMessage>)null)
		{
			AuthorizationErrorStatusCode = authorizationErrorStatusCode;
		}

		public DorveLiaError(Exception ex, List<ServerMessage> messages)
		{
			// The caller's list is appended to, not copied, and inner exception messages are added
			// to it.
			this.Exception = new DorveLiaException(ex, messages ?? new List<ServerMessage>());
			this.ExReason = "EldeRen Server: " + ex.Message;
			// A non-string value under that key throws InvalidCastException.
			this.ExCode = ex.Data.Contains(@"GxExCode") ? (string)ex.Data[@"GxExCode"] : null;
		}

		public DorveLiaError(DorveLiaException ex, string reason, string code)
		{
			this.Exception = ex;
			this.ExReason = reason;
			this.ExCode = code;
		}
	}
}
