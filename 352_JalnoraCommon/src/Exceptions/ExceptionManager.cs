/*
 * Static front end for logging and handling exceptions through Enterprise Library policies and
 * TraceManager. Every path stamps the exception's Data with product details, global metadata
 * registered through IncludeMetadata, and a severity that GetExceptionSeverity reads back.
 * LogException sends the exception to the log-only policy and then traces it. HandleException runs
 * the global policy first and rethrows when the policy asks; otherwise it logs. Setting
 * ConfigurationFile swaps the policy factory used by all later calls.
 */
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using Jalnora.Common.Diagnostics;
using Jalnora.Common.Tracing;
using Microsoft.Practices.EnterpriseLibrary.Common.Configuration;
using Microsoft.Practices.EnterpriseLibrary.ExceptionHandling;
using System.Text;

namespace Jalnora.Common.Exceptions
{
	public class ExceptionManager
	{
		/// <summary>
		/// Shared by all threads and calls. Its entries are copied into every exception passed to
		/// AddMetadata.
		/// </summary>
		private static readonly ConcurrentDictionary<string, string> s_Metadata = new ConcurrentDictionary<string, string>();
		private const string LOG_POLICY = "Log Only Policy";
		private const string DEFAULT_POLICY = "Global Policy";
		private static string configurationFile;
		private const string EXCEPTION_SEVERITY = "Exception.Severity";
		private const string ADDITIONAL_INFO_KEY = "AdvancedInformation.";

		public static void LogException(Exception ex)
		{
			LogException(ex, MessageLevel.Error);
		}

		public static void LogException(string message, Exception ex)
		{
			LogException(message, ex, MessageLevel.Error);
		}

		public static void LogException(Exception ex, MessageLevel severity)
		{
			LogException(ex?.Message, ex, severity);
		}

		public static void LogException(string message, Exception ex, MessageLevel severity)
		{
			if (severity == MessageLevel.None)
				return;
			// An exception is reused only when it is already a GxException whose message equals
			// the one given. Otherwise it is wrapped, with the original kept as inner exception.
			// LogException(ex) on a GxException passes ex.Message, so that exception is logged as
			// is.
			Exception gxException = ex as GxException;
			if (gxException == null || gxException.Message != message)
				gxException = new GxException(message, ex);
			AddMetadata(gxException, severity);
			ExceptionPolicy.HandleException(gxException, LOG_POLICY);
			// Tracing gets the original exception, not the wrapper.
			Trace(message, ex, severity);
		}

		private static void Trace(string message, Exception ex, MessageLevel level)
		{
			if (message == null)
				message = ex.Message;
			switch (level)
			{
				case MessageLevel.Error:
					TraceManager.Error(message, ex);
					break;
				case MessageLevel.Warning:
					TraceManager.Warn(message, ex);
					break;
				case MessageLevel.Information:
					TraceManager.Info(message, ex);
					break;
			}
		}

		public static void HandleException(Exception ex)
		{
			HandleException(ex, MessageLevel.Error);
		}

		public static void HandleException(Exception ex, MessageLevel severity)
		{
			AddMetadata(ex, severity);
			// Enterprise Library returns true when the policy recommends rethrowing. In that case
			// the exception escapes and nothing more is logged here.
			if (ExceptionPolicy.HandleException(ex, DEFAULT_POLICY))
				throw ex;
			LogException(ex, severity);
		}

		public static string ConfigurationFile
		{
			get
			{
				return configurationFile;
			}
			set
			{
				configurationFile = value;
				ExceptionPolicy.PolicyFactory = new ExceptionPolicyFactory(new Microsoft.Practices.EnterpriseLibrary.Common.Configuration.FileConfigurationSource(configurationFile));
			}
		}

		public static string GetExceptionFullMessage(Exception ex)
		{
			StringBuilder stringBuilder = new StringBuilder();
			stringBuilder.Append(ex?.Message);
			// Messages are joined with no separator: an outer "Load failed." over an inner "File
			// missing." gives "Load failed.File missing.". A ValidationException contributes its
			// FullMessage instead.
			while (ex != null && (ex = ex.InnerException) != null)
			{
				string str;
				ValidationException validationException = ex as ValidationException;
				if (validationException != null)
					str = validationException.FullMessage;
				else
					str = ex.Message;
				stringBuilder.Append(str);
			}
			return stringBuilder.ToString();
		}

		public static void AddMetadata(Exception ex, MessageLevel severity)
		{
			if (ex == null)
				throw new ArgumentNullException("ex");
			// Product name, version and global entries only fill keys the exception lacks. The
			// severity entry is always overwritten by the latest call.
			if (!string.IsNullOrEmpty(ProductVersionHelper.Info.FullVersionName) && !ex.Data.Contains("AdvancedInformation.Product"))
				ex.Data["AdvancedInformation.Product"] = ProductVersionHelper.Info.FullVersionName;
			if (!string.IsNullOrEmpty(ProductVersionHelper.Info.Version) && !ex.Data.Contains("AdvancedInformation.Version"))
				ex.Data["AdvancedInformation.Version"] = ProductVersionHelper.Info.Version;
			foreach (KeyValuePair<string, string> keyValuePair in s_Metadata)
			{
				if (!ex.Data.Contains(keyValuePair.Key))
					ex.Data[keyValuePair.Key] = keyValuePair.Value;
			}
			ex.Data[EXCEPTION_SEVERITY] = severity.ToString();
		}

		public static void IncludeMetadata(string metadataKey, string metadataValue)
		{
			// Keys are stored under the prefix, so "User" becomes "AdvancedInformation.User". A
			// null or empty value removes the entry.
			if (!metadataKey.StartsWith(ADDITIONAL_INFO_KEY))
				metadataKey = ADDITIONAL_INFO_KEY + metadataKey;
			if (string.IsNullOrEmpty(metadataValue))
			{
				string str;
				s_Metadata.TryRemove(metadataKey, out str);
			}
			else
				s_Metadata[metadataKey] = metadataValue;
		}

		public static MessageLevel GetExceptionSeverity(Exception ex)
		{
			if (ex == null)
				throw new ArgumentNullException("ex");
			MessageLevel result;
			// Falls back to Error when no severity was stored or the stored text does not parse.
			if (ex.Data != null && ex.Data.Contains(EXCEPTION_SEVERITY) && Enum.TryParse<MessageLevel>(ex.Data[EXCEPTION_SEVERITY].ToString(), out result))
				return result;
			return MessageLevel.Error;
		}
	}
}
