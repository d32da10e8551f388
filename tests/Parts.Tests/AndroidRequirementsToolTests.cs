using System.IO;
using Xunit;

namespace Parts.Tests
{
	// Issue 16: the Android requirements tool (679 over 438's readers), run from its start, checks a
	// JDK and an Android SDK against the requirements file beside it and lists what is missing.
	public class AndroidRequirementsToolTests
	{
		[Fact]
		public void CheckRefusesAnOldPlatformAndGenerateListsWhatIsMissing()
		{
			string dir = ProgramRun.TempDir();
			string jdk = Path.Combine(dir, "jdk"), sdk = Path.Combine(dir, "sdk");
			Directory.CreateDirectory(jdk);
			File.WriteAllText(Path.Combine(jdk, "release"), "JAVA_VERSION=\"11.0.2\"\nOS_ARCH=\"amd64\"\n");
			foreach (string[] package in new[] { new[] { "build-tools/28.0.3", "28.0.3" }, new[] { "emulator", "30.0.1" }, new[] { "platforms/android-28", "5.0" } })
			{
				Directory.CreateDirectory(Path.Combine(sdk, package[0]));
				File.WriteAllText(Path.Combine(sdk, package[0], "source.properties"), "Pkg.Revision=" + package[1] + "\n");
			}
			string exe = ProgramRun.Exe("SolneTo.Android.Requirements.Tool"), output;

			// The program strips "file:///" from its own location, so it runs from the root folder.
			Assert.Equal(3, ProgramRun.Run(exe, "/", false, out output, "check", "-j", jdk, "-a", sdk));
			File.WriteAllText(Path.Combine(sdk, "platforms/android-28", "source.properties"), "Pkg.Revision=6.0\n");
			Assert.Equal(0, ProgramRun.Run(exe, "/", false, out output, "check", "-j", jdk, "-a", sdk));
			Assert.Contains("All Android generator requirements were met!", output);

			Directory.Delete(Path.Combine(sdk, "emulator"), true);
			string missing = Path.Combine(dir, "missing.txt");
			Assert.Equal(0, ProgramRun.Run(exe, "/", false, out output, "generate", "-a", sdk, "-o", missing));
			Assert.Equal(new[] { "emulator" }, File.ReadAllLines(missing));
		}
	}
}
