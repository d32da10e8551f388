/*
 * Runs the JDK and Android SDK validators against their configured paths and turns the outcome
 * into an exit code. It prints a success line only when both checks pass.
 */
using SolneTo.Android.Requirements.Validators;
using System;

namespace SolneTo.Android.Requirements.Tool
{
	class CheckCommand : ICommand
	{
		public const string VERB = "check";
		readonly IValidator m_JDKValidator;
		readonly IValidator m_AndroidSDKValidator;
		readonly string m_JDKPath;
		readonly string m_AndroidSDKPath;

		public CheckCommand(IValidator jdkValidator, IValidator androidSDKValidator, string jdkPath, string androidSDKPath)
		{
			m_JDKValidator = jdkValidator;
			m_AndroidSDKValidator = androidSDKValidator;
			m_JDKPath = jdkPath;
			m_AndroidSDKPath = androidSDKPath;
		}

		int ICommand.Execute()
		{
			// Each failure adds its own amount, so every combination gives a distinct code: 0
			// means all met, 2 means the JDK failed, 3 means the SDK failed and 5 means both
			// failed. Both checks always run.
			int response = 0;

			if (!m_JDKValidator.Validate(m_JDKPath).Success)
			{
				response += 2;
			}
			if (!m_AndroidSDKValidator.Validate(m_AndroidSDKPath).Success)
			{
				response += 3;
			}
			if (response == 0)
			{
				Console.WriteLine("All Android generator requirements were met!");
			}

			return response;
		}
	}
}
