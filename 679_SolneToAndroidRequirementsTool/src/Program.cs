/*
 * Entry point that parses the verb, builds both validators from android_requirements.txt next to
 * the executable, and runs the matching command. Parse errors, an unknown verb and I/O or access
 * failures all map to exit code 1; otherwise the command's own code is returned. Before anything
 * else, an AssemblyResolve handler is attached so that dependency assemblies can be located
 * relative to the executable.
 */
using SolneTo.Android.Requirements.Model;
using SolneTo.Android.Requirements.Validators;
using System;
using System.Globalization;
using System.IO;
using System.Reflection;

namespace SolneTo.Android.Requirements.Tool
{
	class Program
	{
		static int Main(string[] args)
		{
			AppDomain.CurrentDomain.AssemblyResolve += SubscribeAssemblyResolver;
			string invokedVerb = null;
			object invokedVerbInstance = null;
			var options = new CommandLineOptions();

			if (!CommandLine.Parser.Default.ParseArguments(args, options,
			  (verb, subOptions) =>
				{
					// if parsing succeeds the verb name and correct instance
					// will be passed to onVerbCommand delegate (string,object)
					invokedVerb = verb;
					invokedVerbInstance = subOptions;
				}))
			{
				// Invalid or missing arguments end with exit code 1.
				return 1; // Bad Args. Exit program
			}

			return InvokeVerb(invokedVerb, invokedVerbInstance);
		}

		/// <summary>
		/// Looks for &lt;name&gt;.dll two levels above the executable's folder. Satellite
		/// .resources assemblies are looked for in a subfolder named after the current UI culture.
		/// Returning null lets the load fail normally.
		/// </summary>
		private static Assembly SubscribeAssemblyResolver(object sender, ResolveEventArgs args)
		{
			// Obtaining reference to the exectuing path w/o the file:/// prefix.
			// Expected start of CodeBase: file:///build_dir
			string callingPath = Path.GetDirectoryName(Assembly.GetExecutingAssembly().CodeBase.Substring("file:///".Length));
			string rootPath = Path.Combine(callingPath, "..", "..");

			string assemblyName = args.Name.Split(',')[0];
			string path;
			if (assemblyName.EndsWith(".resources"))
			{
				string cultureName = CultureInfo.CurrentUICulture.Name;
				path = Path.Combine(rootPath, cultureName, assemblyName + ".dll");
			}
			else
			{
				path = Path.Combine(rootPath, assemblyName + ".dll");
			}
			if (File.Exists(path))
			{
				return Assembly.LoadFile(path);
			}
			return null;
		}

		static int InvokeVerb(string verbName, object verbInstance)
		{
			string callingPath = Path.GetDirectoryName(Assembly.GetExecutingAssembly().CodeBase.Substring("file:///".Length));
			// The requirements file must sit beside the executable, and both validators are built
			// from it.
			string requirementsFile = Path.Combine(callingPath, "android_requirements.txt");

			IValidator jdkValidator, androidSDKValidator;
			try
			{
				jdkValidator = ValidatorsFactory.getJDKValidator(requirementsFile);
				androidSDKValidator = ValidatorsFactory.getAndroidSDKValidator(requirementsFile);
			}
			catch(FileNotFoundException e)
			{
				// A missing or unreadable requirements file ends with code 1 before any command
				// runs.
				Console.WriteLine(string.Format("File not found: {0}", e.Message));
				return 1;
			}
			catch (UnauthorizedAccessException e)
			{
				Console.WriteLine(e.Message);
				return 1;
			}

			PackageFileWriter packageFileWriter = new PackageFileWriter();

			ICommand command;
			switch (verbName)
			{
				case CheckCommand.VERB:
					CheckSubOptions checkSubOptions = (CheckSubOptions)verbInstance;
					command = new CheckCommand(jdkValidator, androidSDKValidator, checkSubOptions.JDKPath, checkSubOptions.AndroidSDKPath);
					break;
				case GenerateCommand.VERB:
					GenerateSubOptions generateSubOptions = (GenerateSubOptions)verbInstance;
					command = new GenerateCommand(androidSDKValidator, packageFileWriter, generateSubOptions.AndroidSDKPath, generateSubOptions.OutputFilePath);
					break;
				default:
					// An unrecognised verb exits with code 1.
					return 1;
			}

			try
			{
				// The command's own exit code passes through unchanged.
				return command.Execute();
			}
			catch (DirectoryNotFoundException e)
			{
				// This catch must stay before the IOException catch, because
				// DirectoryNotFoundException derives from IOException and would otherwise be
				// swallowed without a message.
				Console.WriteLine(string.Format("Directory not found: {0}", e.Message));
				return 1;
			}
			catch (IOException)
			{
				// Other I/O errors exit with code 1 and print nothing.
				return 1;
			}
			catch (UnauthorizedAccessException e)
			{
				Console.WriteLine(e.Message);
				return 1;
			}
		}
	}
}
