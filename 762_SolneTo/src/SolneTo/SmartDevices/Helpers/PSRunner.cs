/*
 * Runs one PowerShell cmdlet with positional arguments in a new runspace and reduces the outcome
 * to an Output value. AddPackage and RemovePackage pass a single package argument through the Run
 * overloads. Failures, whether thrown or reported as the first error record, are classified by
 * substrings of their message.
 */
using System;
using Jalnora.Common.Tracing;

namespace SolneTo.SmartDevices.Helpers
{
	class PSRunner
	{
		public const string ADD_APPXPACKAGE = "Add-AppxPackage";
		public const string REMOVE_APPXPACKAGE = "Remove-AppxPackage";
		public const string SHOW_DEV_LICENSE = "Show-WindowsDeveloperLicenseRegistration";

		#region Public methods

		public static Output AddPackage(string packageName)
		{
			return Run(ADD_APPXPACKAGE, packageName);
		}

		public static Output RemovePackage(string packageName)
		{
			return Run(REMOVE_APPXPACKAGE, packageName);
		}

		public static Output Run(string cmdLet, string argument)
		{
			return Run(cmdLet, new string[] { argument });
		}

		public static Output Run(string cmdLet, string[] arguments)
		{
			using (Runspace runspace = RunspaceFactory.CreateRunspace())
			{
				runspace.Open();

				try
				{
					TraceManager.DebugF($"Run: {cmdLet} {string.Join(" ", arguments)}");

					// Any exception in this block, including this one for a null or empty cmdlet,
					// is caught below and returned as a status instead of propagating.
					if (string.IsNullOrEmpty(cmdLet))
						throw new ArgumentNullException("cmdLet");

					PowerShell ps = PowerShell.Create();
					ps.Runspace = runspace;
					ps.AddCommand(cmdLet);
					for (int i = 0; i <= arguments.Length - 1; i++)
						ps.AddArgument(arguments[i]);

					var xx = ps.Invoke();
					// Only the first error record is checked, and a record without an exception
					// leaves the result OK.
					if (ps.Streams.Error.Count > 0 && ps.Streams.Error[0].Exception != null)
						throw ps.Streams.Error[0].Exception;

					return Output.OK;
				}
				catch (Exception ex)
				{
					Console.WriteLine(ex.Message);

					// Checks run in order and the first matching substring decides the status;
					// anything unmatched becomes NOT_OK.
					if (ex.Message.Contains("XR_ERROR_HRESULT_CERT_UNTRUSTED(HRESULT(0x800B0109))"))
						return Output.CERTIFICATE_ERROR;

					if (ex.Message.Contains("0x80073CF0") || ex.Message.Contains("0x80073D02"))
						return Output.APPX_ALREADY_INSTALLED;

					if (ex.Message.Contains("0x80073CFD"))
						return Output.APPX_ALREADY_INSTALLED_BY_VS;

					if (ex.Message.Contains("Un-signed package installations are not allowed on device mode images. Please contact your device vendor for more information."))
						return Output.DEVELOPERS_LICENSE;

					return Output.NOT_OK;
				}
				finally
				{
					runspace.Close();
				}
			}
		}
		#endregion

		#region Enums

		public enum Output
		{
			OK,
			NOT_OK,
			CERTIFICATE_ERROR,
			APPX_ALREADY_INSTALLED,
			APPX_ALREADY_INSTALLED_BY_VS,
			DEVELOPERS_LICENSE,
		}
		#endregion
	}
}
