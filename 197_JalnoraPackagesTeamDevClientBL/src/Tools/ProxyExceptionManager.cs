/*
 * Turns exceptions from server calls into the exception the caller should surface, mostly a
 * GxException with a user message. Service faults forward their server messages to the output and
 * keep the fault code. Endpoint, protocol, timeout, security and protocol-violation errors are
 * mapped to messages naming the url or the cause. GxException and unrecognized types are rethrown
 * in place instead of returned, and a security error first compares clocks with the server to
 * report time skew.
 */
using Jalnora.Architecture.Common;
using System;
using System.Collections.Generic;
using System.ServiceModel;
using System.Net;
using System.Runtime.ExceptionServices;
using System.ServiceModel.Security;
using EldeRen.Server.Contracts;
using Jalnora.Common.Diagnostics;
using Jalnora.Packages.TeamDevClient.BL.Resources;
using Jalnora.Packages.TeamDevClient.BL.Connectivity;
using Jalnora.Architecture.Common.Services;
using Jalnora.Common.Tracing;

namespace Jalnora.Packages.TeamDevClient.BL.Tools
{
	internal class ProxyExceptionManager
	{
		/// <summary>
		/// Errors and warnings that have text are written to the output; other types and empty
		/// texts are ignored, and any failure while writing is swallowed.
		/// </summary>
		private static void ProcessServerMessages(List<ServerMessage> messages)
		{
			try
			{
				if (messages != null)
				{
					foreach (ServerMessage message in messages)
					{
						if (message.Type == MessageType.error && !string.IsNullOrEmpty(message.Text))
						{
							CommonServices.Output.AddErrorLine(message.Text);
						}
						else if (message.Type == MessageType.warning && !string.IsNullOrEmpty(message.Text))
						{
							CommonServices.Output.AddWarningLine(message.Text);
						}
					}
				}
			}
			catch
			{
			}
		}

		public static Exception ManageException(Exception ex, string url)
		{
			TraceManager.Error("server error received:", ex);

			// The fault code name, when present, is kept under GxExCode in the new exception's
			// Data.
			if (ex is FaultException<DorveLiaException> faultException)
			{
				if (faultException.Detail != null && faultException.Detail.ServerMessages != null)
				{
					ProcessServerMessages(faultException.Detail.ServerMessages);
				}

				GxException gxException = new GxException(faultException.Message, faultException.InnerException);
				if (faultException.Code != null && !string.IsNullOrEmpty(faultException.Code.Name))
				{
					gxException.Data.Add("GxExCode", faultException.Code.Name);
				}
				return gxException;
			}

			GxException gxException2 = ex as GxException;
			if (gxException2 != null)
			{
				// Rethrows the original GxException with its stack trace kept, so callers receive
				// it as a throw, not a return value.
				ExceptionDispatchInfo.Capture(gxException2).Throw();
				throw gxException2;
			}

			EndpointNotFoundException ex2 = ex as EndpointNotFoundException;
			if (ex2 != null)
			{
				return new EndpointNotFoundException(Messages.FormatServerNotFound(url), ex2);
			}

			ProtocolException ex3 = ex as ProtocolException;
			if (ex3 != null)
			{
				Exception innerException;
				if (ex3.InnerException != null)
				{
					innerException = ex3.InnerException;
				}
				else
				{
					innerException = ex3;
				}

				// An IIS error page is reduced to its title; without a title, the original
				// ProtocolException is rethrown.
				var errorMessage = GetIISErrorMessage(ex3.Message);
				if (!string.IsNullOrEmpty(errorMessage))
				{
					return new GxException(errorMessage, innerException);
				}
				else
				{
					ExceptionDispatchInfo.Capture(ex3).Throw();
					return ex3;
				}
			}

			TimeoutException ex4 = ex as TimeoutException;
			if (ex4 != null)
			{
				return new GxException(Messages.TimeOut, ex4);
			}

			if (ex is ActionNotSupportedException)
			{
				return new GxException(Messages.FormatActionNotSupported(url));
			}

			MessageSecurityException ex5 = ex as MessageSecurityException;
			if (ex5 != null)
			{
				DateTime dateTime = DateTime.UtcNow;

				try
				{
					// More than five minutes between server time and local UTC is reported as a
					// clock mismatch, e.g. 7 minutes apart. A server without the date action gives
					// the generic security message, and other lookup failures fall through.
					DateTime serverDate = ConnectivityHelper.Instance.GetServerDate(url);
					if (serverDate != DateTime.MinValue && Math.Abs((serverDate - dateTime).TotalMinutes) > 5.0)
					{
						return new GxException(Messages.FormatInvalidDateTime(serverDate, dateTime), ex5);
					}
				}
				catch (ActionNotSupportedException)
				{
					return new GxException(Messages.MessageSecurityException, ex5);
				}
				catch (Exception)
				{
				}

				// Inner messages starting with GAM get the server security wrapper; otherwise the
				// inner or outer message is used as is.
				if (ex5.InnerException != null && ex5.InnerException.Message.StartsWith("GAM"))
				{
					return new GxException(Messages.FormatServerSecurityMessage(ex5.InnerException.Message));
				}
				else if (ex5.InnerException != null)
				{
					return new GxException(ex5.InnerException.Message);
				}
				else
				{
					return new GxException(ex5.Message);
				}
			}

			ProtocolViolationException ex6 = ex as ProtocolViolationException;
			if (ex6 != null)
			{
				return new GxException(Messages.ProtocolViolationException, ex6);
			}

			// Types not handled above are rethrown with their stack trace kept.
			ExceptionDispatchInfo.Capture(ex).Throw();
			return ex;
		}

		/// <summary>
		/// Takes the text between the first &lt;title&gt; and &lt;/title&gt;, turns &lt;br&gt; into
		/// spaces and quot; into a double quote, and adds the NormeTra prefix. Returns an empty
		/// string when the message has no &lt;title&gt;.
		/// </summary>
		private static string GetIISErrorMessage(string message)
		{
			string titleStartTag = "<title>";
			string titleEndTag = "</title>";
			string errorMessage = string.Empty;

			if (message.Contains(titleStartTag))
			{
				int messageTitleStart = message.IndexOf(titleStartTag);
				int messageTitleEnd = message.IndexOf(titleEndTag);
				string messageWithoutHtml = message.Substring(messageTitleStart + titleStartTag.Length, messageTitleEnd - (messageTitleStart + titleStartTag.Length));

				errorMessage = $"NormeTra: {messageWithoutHtml.Replace("<br>", " ").Replace("quot;", "\"")}";
			}

			return errorMessage;
		}
	}
}
