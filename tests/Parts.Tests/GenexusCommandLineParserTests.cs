using System;
using System.IO;
using Elderen.Win;
using Xunit;

namespace Parts.Tests
{
	// The IDE's start (GeneXusMain.ParseCommandLine) reads its options through
	// GenexusCommandLineParser.ParseAndContinue.
	public class GenexusCommandLineParserTests
	{
		[Fact]
		public void KnownOptionsAreBoundToTheirFields()
		{
			GenexusCommandLineParser parser = new GenexusCommandLineParser();

			bool go = parser.ParseAndContinue(new[] { "/kb:/tmp/MyKB", "/Install", "-c", "es", "/IS=blue", "/nolastkb" });

			Assert.True(go);
			Assert.Equal("/tmp/MyKB", parser.KB);
			Assert.True(parser.Install);
			Assert.Equal("es", parser.Culture);
			Assert.Equal("blue", parser.IDEStyle);
			Assert.True(parser.NoLastKB);
			Assert.False(parser.Learning);
			Assert.Null(parser.ServerUrl);
		}

		[Theory]
		[InlineData("/Bogus")]          // unknown option
		[InlineData("/kb")]             // value option with no value
		[InlineData("/Install:yes")]    // flag given a value
		[InlineData("MyKB")]            // bare argument
		public void BadArgumentsStopWithTheUsageOnStandardError(string arg)
		{
			GenexusCommandLineParser parser = new GenexusCommandLineParser();
			TextWriter error = Console.Error;
			StringWriter captured = new StringWriter();
			Console.SetError(captured);
			try
			{
				Assert.False(parser.ParseAndContinue(new[] { arg }));
			}
			finally
			{
				Console.SetError(error);
			}
			string usage = captured.ToString();
			Assert.Contains("Usage: GxClassR.exe", usage);
			Assert.Contains("/KB:<value> (/kb:<value>)  Uri of Knowledge Base", usage);
			Assert.DoesNotContain("ServerUrl", usage); // hidden option
		}
	}
}
