using Microsoft.Practices.EnterpriseLibrary.ExceptionHandling;
using System.Security.Permissions;
using Jalnora.Common.Properties;

namespace Jalnora.Common.Diagnostics
{
	/// <summary>
	/// Represents error that occurs when a trial license expires.
	/// </summary>
	public class TrialException : GxException
	{
		/// <summary>
		/// The message passes unchanged to GxException; no default text is supplied, so callers
		/// must provide one.
		/// </summary>
		public TrialException(string errorMessage) : base(errorMessage)
		{ }		
	}
}
