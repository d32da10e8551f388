using System;
using System.IO;
using System.Reflection;
using Xunit;

namespace Parts.Tests
{
	public class VirtualDirTests
	{
		static readonly Type CreateVDir = Assembly.Load("CreateVDir").GetType("VirtualDir.CreateVDir");

		static int RunMain(string[] args, out string output)
		{
			var saved = Console.Out;
			var sw = new StringWriter();
			Console.SetOut(sw);
			try
			{
				var main = CreateVDir.GetMethod("Main", BindingFlags.Static | BindingFlags.NonPublic);
				int code = (int)main.Invoke(null, new object[] { args });
				output = sw.ToString();
				return code;
			}
			finally
			{
				Console.SetOut(saved);
			}
		}

		[Fact]
		public void Main_OnThisMachine_ReportsIISMissingAndExitsZero()
		{
			var dir = Path.Combine(Path.GetTempPath(), "vdir-test");
			Directory.CreateDirectory(dir);

			int code = RunMain(new[] { "http://localhost/myapp", dir, "-mode", "ruby" }, out var output);

			Assert.Equal(0, code);
			Assert.Equal("Error connecting to IIS. Check it is installed" + Environment.NewLine +
				"Virtual directory couldn’t be created" + Environment.NewLine, output);
		}

		[Fact]
		public void Main_WithFewerThanTwoArguments_PrintsUsageAndReturnsMinusOne()
		{
			int code = RunMain(new[] { "http://localhost/myapp" }, out var output);

			Assert.Equal(-1, code);
			Assert.Contains("Usage: VirtualDir <VirDirName> <DirPath>", output);
		}

		[Fact]
		public void Main_NameThatIsNeitherUrlNorServerSlashFolder_ReportsParameterError()
		{
			int code = RunMain(new[] { "localhost", "/tmp" }, out var output);

			Assert.Equal(0, code);
			Assert.StartsWith("VirtualDir - Error in parameter: localhost", output);
		}

		[Fact]
		public void UNCToLocalPath_WhenShareLookupFails_KeepsPathAsGiven()
		{
			var unc = CreateVDir.GetMethod("UNCToLocalPath", BindingFlags.Static | BindingFlags.NonPublic);

			// Same server: the share lookup (WMI) fails here and the path comes back unchanged.
			Assert.Equal(@"\\web1\site\app", unc.Invoke(null, new object[] { "web1", @"\\web1\site\app" }));
			Assert.Equal("/srv/www/app", unc.Invoke(null, new object[] { "web1", "/srv/www/app" }));
		}
	}
}
