/*
 * Writes the Android SDK components that are still missing into a package file, one component path
 * per line. An SDK that passes validation yields an empty file.
 */
using SolneTo.Android.Requirements.Model;
using SolneTo.Android.Requirements.Validators;
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;

namespace SolneTo.Android.Requirements.Tool
{
	class GenerateCommand : ICommand
	{
		public const string VERB = "generate";
		readonly IValidator m_AndroidSDKValidator;
		readonly PackageFileWriter m_PackageFileWriter;
		readonly string m_AndroidSDKPath;
		readonly string m_OutputFilePath;

		public GenerateCommand(IValidator androidSDKValidator, PackageFileWriter packageFileWriter, string androidSDKPath, string outputFilePath)
		{
			m_AndroidSDKValidator = androidSDKValidator;
			m_PackageFileWriter = packageFileWriter;
			m_AndroidSDKPath = androidSDKPath;
			m_OutputFilePath = outputFilePath;
		}

		int ICommand.Execute()
		{
			try
			{
				IEnumerable<string> components;
				ValidationResult validationResult = m_AndroidSDKValidator.Validate(m_AndroidSDKPath);
				if (validationResult.Success)
				{
					components = Enumerable.Empty<string>();
				}
				else
				{
					// On failure, Args[0] is cast to the unmet requirements. The Select is lazy,
					// so it runs inside WriteFile and still within this try.
					components = ((IEnumerable<AndroidSDKRequirement>)validationResult.Args[0]).Select(r => r.Component.Path);
				}
				m_PackageFileWriter.WriteFile(components, m_OutputFilePath);
				return 0;
			}
			catch (Exception e)
			{
				// Missing directories are rethrown so Program can report them. Any other failure,
				// including a bad cast, returns exit code 1.
				if (e is DirectoryNotFoundException)
				{
					throw;
				}
				return 1;
			}
		}
	}
}
