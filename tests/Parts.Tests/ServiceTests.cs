using System;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Runtime.Remoting.Channels;
using MiviBexWinSrv;
using Xunit;

namespace Parts.Tests
{
	public class ServiceTests
	{
		static readonly string BinDir = Path.GetDirectoryName(new Uri(typeof(ServiceTests).Assembly.CodeBase).LocalPath);
		static readonly string ConfigFile = Path.Combine(BinDir, "server.exe.config");

		// Starts the service in a domain of its own whose ApplicationBase ends with a separator,
		// as the service manager gives it.
		static AppDomain ServiceDomain()
		{
			return AppDomain.CreateDomain("svc", null, new AppDomainSetup { ApplicationBase = BinDir + Path.DirectorySeparatorChar });
		}

		static void OnStart()
		{
			var evt = (System.Diagnostics.EventLog)typeof(Service1).GetField("evt", BindingFlags.Static | BindingFlags.NonPublic).GetValue(null);
			evt.Source = Service1.SVC_NAME;
			var onStart = typeof(Service1).GetMethod("OnStart", BindingFlags.Instance | BindingFlags.NonPublic);
			onStart.Invoke(new Service1(), new object[] { new string[0] });
			var domain = AppDomain.CurrentDomain;
			domain.SetData("ConfigFileName", GeneXus.Configuration.Config.ConfigFileName);
			domain.SetData("ConfigLog", GeneXus.Configuration.Config.ConfigLog);
			domain.SetData("ApplicationPath", GeneXus.Configuration.Preferences.ApplicationPath);
			domain.SetData("Channels", string.Join(",", ChannelServices.RegisteredChannels.Select(c => c.ChannelName)));
		}

		[Fact]
		public void OnStart_ReadsServerConfigFromItsFolder()
		{
			var log = Path.Combine(Path.GetTempPath(), "service1-test.log");
			File.Delete(log);
			File.WriteAllText(ConfigFile,
@"<configuration>
  <configSections>
    <section name=""log4net"" type=""log4net.Config.Log4NetConfigurationSectionHandler, log4net"" />
  </configSections>
  <log4net>
    <appender name=""File"" type=""log4net.Appender.FileAppender"">
      <file value=""" + log + @""" />
      <layout type=""log4net.Layout.PatternLayout""><conversionPattern value=""%message%newline"" /></layout>
    </appender>
    <root><level value=""DEBUG"" /><appender-ref ref=""File"" /></root>
  </log4net>
  <system.runtime.remoting>
    <application>
      <channels><channel ref=""tcp"" port=""0"" rejectRemoteRequests=""true"" /></channels>
    </application>
  </system.runtime.remoting>
</configuration>");
			var domain = ServiceDomain();
			try
			{
				domain.DoCallBack(OnStart);

				Assert.Equal(ConfigFile, domain.GetData("ConfigFileName"));
				Assert.Equal(false, domain.GetData("ConfigLog"));
				Assert.Equal(BinDir + Path.DirectorySeparatorChar, domain.GetData("ApplicationPath"));
				Assert.Contains("tcp", (string)domain.GetData("Channels"));
			}
			finally
			{
				AppDomain.Unload(domain);
				File.Delete(ConfigFile);
			}
			Assert.Contains("OnStart Configuration file: " + ConfigFile, File.ReadAllText(log));
		}

		[Fact]
		public void OnStart_WithoutServerConfig_FailsTheStart()
		{
			File.Delete(ConfigFile);
			var domain = ServiceDomain();
			try
			{
				var ex = Assert.ThrowsAny<Exception>(() => domain.DoCallBack(OnStart));
				Assert.IsType<System.Runtime.Remoting.RemotingException>(ex.InnerException);
			}
			finally
			{
				AppDomain.Unload(domain);
			}
		}
	}
}
