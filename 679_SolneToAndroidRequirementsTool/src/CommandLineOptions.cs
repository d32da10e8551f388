/*
 * Declares the verb-based command line for the CommandLine parser. The check verb needs an Android
 * SDK path and a JDK path, and generate needs an Android SDK path and an output file. The parser
 * fills in only the sub-options object of the verb that was given.
 */
using CommandLine;

namespace SolneTo.Android.Requirements.Tool
{
	class CommandLineOptions
	{

		[VerbOption("check", HelpText = "Checks wheather or not all the Android requirements are met by the Android SDK instance given")]
		public CheckSubOptions CheckVerb { get; set; }

		[VerbOption("generate", HelpText = "Generates a package file with all the missing Android requirements")]
		public GenerateSubOptions GenerateVerb { get; set; }

		/// <summary>
		/// Builds the help text for the requested verb from the option attributes.
		/// </summary>
		[HelpVerbOption]
		public string GetUsage(string verb)
		{
			return CommandLine.Text.HelpText.AutoBuild(this, verb);
		}
	}

    /// <summary>
    /// Shared base, so both verbs require -a/--androidsdk.
    /// </summary>
    abstract class CommonSubOptions
    {
        [Option('a', "androidsdk", Required = true, HelpText = "Android SDK Path")]
        public string AndroidSDKPath { get; set; }
    }

    class CheckSubOptions : CommonSubOptions
    {
        [Option('j', "jdk", Required = true, HelpText = "Java SDK Path")]
        public string JDKPath { get; set; }		
    }

    class GenerateSubOptions : CommonSubOptions
    {
        [Option('o', "output", Required = true, HelpText = "Generated package file")]
        public string OutputFilePath { get; set; }
    }
}
