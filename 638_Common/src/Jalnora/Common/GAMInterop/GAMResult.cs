/*
 * Carries a message and a success flag from the password-change calls.
 */
using Jalnora.Common.Security;
using GAM.API;
using GeneXus.Utils;

namespace Jalnora.Common.GAMInterop
{
	public class GAMResult
	{
		public string Messages { get; set; }
		public bool IsSuccess { get; set; }
	}
}
