/*
 * Declares the application's command-line options as public fields marked with value and flag
 * usage attributes, which give the CommandLineParser base class a description, an optional setting
 * and, for some options, a short alternate name such as kb, c, s, is or cmd. It also supplies the
 * module name and the banner text.
 */
using System.Runtime.CompilerServices;
using System.Text;
using Jalnora.Common;
using Jalnora.Common.Helpers;
using Jalnora.Core.UI.Resources;
using ProductInfo;

namespace Elderen.Win
{
	public class GenexusCommandLineParser : CommandLineParser
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		public GenexusCommandLineParser()
		{
			// KB starts as an empty string rather than null, so reading it without a knowledge
			// base given yields "" instead of null.
			this.KB = "";
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public override string GetModuleName()
		{
			return "GxClassR.exe";
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		protected override string GetLogo()
		{
			StringBuilder stringBuilder = new StringBuilder();
			string newLine = global::System.Environment.NewLine;
			string productName = ProductVersionHelper.Info.ProductName;
			// An empty or missing product name falls back to the module name, so the first banner
			// line is never blank.
			if (string.IsNullOrEmpty(productName))
			{
				productName = this.GetModuleName();
			}
			string version = ProductVersion.BuildFullVersion();
			string copyright = Messages.FormatCopyright(global::System.DateTime.Now.Year.ToString());
			string description = null;
			stringBuilder.Append(productName).Append(newLine);
			stringBuilder.Append(version).Append(newLine);
			if (copyright.Length != 0)
			{
				stringBuilder.Append(copyright).Append(newLine);
			}
			if (description != null && description.Length != 0)
			{
				stringBuilder.Append(description).Append(newLine);
			}
			return stringBuilder.ToString();
		}

		[CommandLineParser.ValueUsageAttribute("Uri of Knowledge Base", Optional = true, AlternateName1 = "kb")]
		public string KB;

		[CommandLineParser.ValueUsageAttribute("Culture", Optional = true, AlternateName1 = "c")]
		public string Culture;

		[CommandLineParser.ValueUsageAttribute("ServerURL", Optional = true, Hidden = true, AlternateName1 = "s")]
		public string ServerUrl;

		[CommandLineParser.FlagUsageAttribute("Install Packages and User Controls", Optional = true)]
		public bool Install;

		[CommandLineParser.FlagUsageAttribute("Open without Last KB opened", Optional = true)]
		public bool NoLastKB;

		[CommandLineParser.FlagUsageAttribute("Measure Command Time", Optional = true)]
		public bool MeasureCommandTime;

		[CommandLineParser.FlagUsageAttribute("Open without restoring workspace", Optional = true)]
		public bool NoWorkspace;

		[CommandLineParser.ValueUsageAttribute("IDEStyle, values: blue, silver, black, red, classic.", Optional = true, AlternateName1 = "is")]
		public string IDEStyle;

		[CommandLineParser.FlagUsageAttribute("Use Trial for learning", Optional = true)]
		public bool Learning;

		[CommandLineParser.ValueUsageAttribute("ExternalCommand", Optional = true, AlternateName1 = "cmd")]
		public string ExternalCommand;
	}
}
