// Stand-in for SecurityAPICommons.Commons.SecurityAPIObject of SecurityAPICommons.dll: the error
// state every object of the security library carries (the last operation's code and description).
namespace SecurityAPICommons.Commons
{
	public class SecurityAPIObject
	{
		private string errorCode = "";
		private string errorDescription = "";

		public bool HasError()
		{
			return errorCode.Length > 0;
		}

		public string GetErrorCode()
		{
			return errorCode;
		}

		public string GetErrorDescription()
		{
			return errorDescription;
		}

		/// <summary>Records a failure of the operation running now.</summary>
		protected internal void SetError(string code, string description)
		{
			errorCode = code ?? "";
			errorDescription = description ?? "";
		}

		/// <summary>Clears the state left by an earlier operation; each public operation starts with it.</summary>
		protected internal void CleanError()
		{
			errorCode = "";
			errorDescription = "";
		}
	}
}
