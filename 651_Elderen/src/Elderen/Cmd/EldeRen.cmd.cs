/*
 * Starts the application with a temporarily edited config file and puts the original file back
 * when the run ends. Main first swaps in the edited config, registers an error handler, reads a
 * flavor attribute from a utility assembly, applies property filters from a user setting, parses
 * the command line and sets the UI culture. It then either runs pending install actions, loads
 * every package in this process, or starts the utility executable with the same arguments.
 */
#pragma warning disable 1591

namespace Elderen.Cmd
{

	using System;
	using System.Threading;
	using System.Globalization;
	using System.Reflection;
	using System.IO;
    using System.Xml.Linq;
    using System.Xml.XPath;
	using System.Runtime.CompilerServices;
    using System.Security.Principal;
    using Jalnora.Common.Diagnostics;
	using Jalnora.Common.Helpers;
	using Jalnora.Common.Helpers.IO;
	using Jalnora.Common.Helpers.Reflection;
	using Elderen.Win;
	using Elderen.Win.UserInterface;
	using Jalnora.Architecture.Common;
	using Jalnora.Architecture.Common.Packages;
	using Jalnora.Architecture.Common.Objects;
	using Jalnora.Architecture.Common.Descriptors;

	using Jalnora.Common.Properties;
	using Jalnora.Common.Localization;

	public class  GeneXusMain
	{
		public const string HIDDEN_PROPERTIES_GROUP = "HiddenCategoriesProperties";
		[MethodImpl(MethodImplOptions.NoInlining)]
		public static void  Main(string[] args )
		{ 
			// The edited config stays in place for the whole body, and disposing the restorer at
			// the end of this block brings the original back, on early returns too.
			using (PrepareConfigFile())
			{
				// Registered here, so every later unhandled exception in this domain is written to
				// standard error.
				AppDomain.CurrentDomain.UnhandledException += new UnhandledExceptionEventHandler(OnUnhandledException);
				string utilityPath = System.IO.Path.Combine(PathHelper.StartupPath, btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(0));
				Elderen.Win.UserInterface.InfoHelper.SetAssemblyInfo();
				// Falls back to an empty flavor whenever the utility assembly or its attribute
				// cannot be read.
				PathHelper.DataProductFlavor = GetProductFlavor(utilityPath);
                string filters = ConfigurationHelper.GetUserSetting(btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(26), string.Empty);
                // The setting is a comma-separated list, and each piece is added untrimmed, so "a,
                // b" adds "a" and " b"; an empty setting adds nothing.
                if (filters.Length > 0)
                {
                    string[] filtersArray = filters.Split(',');
                    foreach (string filter in filtersArray)
                    {
                        PropertyManager.AddFilter(filter);
                    }
                }
				Startup.StartupArguments = args;
				AppDomain.CurrentDomain.SetPrincipalPolicy(PrincipalPolicy.WindowsPrincipal);
                Microsoft.Practices.CompositeUI.EventBroker.SubscriptionContext.UIThread = System.Threading.Thread.CurrentThread;
				string kb = string.Empty, serverURL = string.Empty; 
				// A null parser means parsing stopped or failed, and the usage text has already
				// been printed.
				GenexusCommandLineParser commandLineParser = ParseCommandLine(args, ref serverURL, ref kb); 
				if (commandLineParser == null)
				{ 
					return;
				}
				PropDefinition.ResourceManager = Jalnora.Elderen.UI.Resources.ResourcesHelper.PropertiesDescriptionsManager; 
				// When pending actions report true, startup ends here and nothing else is
				// launched.
				if (InstallHelper.RunPendingActions(commandLineParser.Install, string.Join(btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(82), args)))
				{
					return; 
				}
				if (commandLineParser.Install)
				{
					string cacheFile = System.IO.Path.Combine(PathHelper.StartupPath, PackagesCatalog.CacheFileName); 
					PackageDeclarationLoader layerLoader = new PackageDeclarationLoader();
					System.Collections.Generic.IList<Guid> ignoredGuids = new System.Collections.Generic.List<Guid>(); 
					PackageChooser.Chooser = new Jalnora.Layers.Framework.AllPackageChooser();
					Jalnora.Core.Connector.Initialize();
					Jalnora.Core.Connector.StartPackages(cacheFile, true, true, true, null, layerLoader, ignoredGuids);
				}
				else
				{
					// Process.Start does not wait for the child, so the config is restored right
					// after the launch.
					System.Diagnostics.Process.Start(utilityPath, Jalnora.Common.Helpers.CommandArgument.ArgumentsArrayToString(args, false )); 
				}
			}
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		private static string GetProductFlavor(string utilityPath)
		{
			try
			{
				// Lets the utility's dependencies resolve inside the reflection-only context while
				// its attributes are read; the finally block removes the handler again.
				AppDomain.CurrentDomain.ReflectionOnlyAssemblyResolve += new ResolveEventHandler(OnReflectionOnlyAssemblyResolve);
                Assembly utility = Assembly.ReflectionOnlyLoadFrom(utilityPath);
                foreach (CustomAttributeData attData in CustomAttributeData.GetCustomAttributes(utility))
                {
                    // Types are compared by assembly-qualified name, since reflection-only types
                    // are not the same objects as typeof results; the first string argument found
                    // wins.
                    if (attData.AttributeType.AssemblyQualifiedName == typeof(AssemblyProductFlavor).AssemblyQualifiedName && attData.ConstructorArguments != null)
                    {
                        CustomAttributeTypedArgument arg = attData.ConstructorArguments[0];
                        if (attData.ConstructorArguments[0].Value is string)
                        {
                            return (string)attData.ConstructorArguments[0].Value;
                        }
                    }
                }
			}
			catch (Exception)
			{
			}
			finally
			{
				AppDomain.CurrentDomain.ReflectionOnlyAssemblyResolve -= new ResolveEventHandler(OnReflectionOnlyAssemblyResolve);
			}
			return string.Empty;
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		private static Assembly OnReflectionOnlyAssemblyResolve(object sender, ResolveEventArgs args)
		{
			try
			{
				// Returning null on failure lets the runtime report the unresolved dependency.
				return Assembly.ReflectionOnlyLoad(args.Name);
			}
			catch
			{
				return null;
			}
			}
		[MethodImpl(MethodImplOptions.NoInlining)]
		private static IDisposable PrepareConfigFile()
		{
			string sourceConfigFile = System.IO.Path.Combine(PathHelper.StartupPath, btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(88));
			// A random file name in the startup folder keeps the untouched original.
			string tempConfigFile = System.IO.Path.Combine(PathHelper.StartupPath, System.IO.Path.GetRandomFileName());
			// The original is moved, not copied, and the edited document is then saved under its
			// name, so the restorer only has to move the file back. If editing fails after this
			// move, the original remains under the random name.
			System.IO.File.Move(sourceConfigFile, tempConfigFile);
			XDocument doc = XDocument.Load(tempConfigFile);
			// Both edits set the same value; a missing element or attribute throws a null
			// reference exception.
			doc.Root.Attribute(btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(124)).Value = btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(146);
			doc.Root.XPathSelectElement(btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(156)).Attribute(btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(180)).Value = btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(146);
			doc.Save(sourceConfigFile);
			return new ConfigFileRestorer(tempConfigFile, sourceConfigFile);	
			}
		[MethodImpl(MethodImplOptions.NoInlining)]
		private static void OnUnhandledException(object sender, UnhandledExceptionEventArgs e)
			{
			// ExceptionObject need not derive from Exception, so both cases are printed.
			Exception exception = e.ExceptionObject as Exception;
			if (exception != null)
				{
				Console.Error.WriteLine(exception.ToString());
                }
			else
                {
				Console.Error.WriteLine(e.ExceptionObject.ToString());
                }
			}
		[MethodImpl(MethodImplOptions.NoInlining)]
		private static GenexusCommandLineParser ParseCommandLine(string[] args, ref string serverURL, ref string kb)
			{
			GenexusCommandLineParser commandLineParser = new GenexusCommandLineParser();
			try
				{
				if (!commandLineParser.ParseAndContinue(args))
				{
					return null;
				}
				kb = commandLineParser.KB;
				if (commandLineParser.ServerUrl != null)
				{
					serverURL = commandLineParser.ServerUrl;
				}
                // The culture at index 194 is the default whenever no culture is given on the
                // command line.
                CultureInfo usEn = CultureInfo.GetCultureInfo(btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(194));
				CultureInfo culture = commandLineParser.Culture != null ? CultureInfo.GetCultureInfo(commandLineParser.Culture) : usEn;
				// Setting all three keeps new threads and both resource managers on the same
				// culture.
				CultureInfo.DefaultThreadCurrentUICulture = culture;
				GxResourceManager.Culture = culture;
				CachingResourceManager.CurrentUICulture = culture;
				return commandLineParser;
				}
			catch (Exception)
			{
				// Any failure, such as an unknown culture name, prints the usage text and stops
				// startup.
				Console.Error.WriteLine(commandLineParser.GetUsage());
				return null;
				}
			}


		/// <summary>
		/// Holds both paths from PrepareConfigFile and undoes the swap when disposed.
		/// </summary>
		private class ConfigFileRestorer : IDisposable
		{
			private readonly string tempConfigFile;
			private readonly string sourceConfigFile;
			[MethodImpl(MethodImplOptions.NoInlining)]
			public ConfigFileRestorer(string tempConfigFile, string sourceConfigFile)
			{
				this.tempConfigFile = tempConfigFile;
				this.sourceConfigFile = sourceConfigFile;
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			public void Dispose()
			{
				try
				{
					// The edited file is deleted first so the move back cannot clash with it;
					// errors are swallowed, so the original may stay under the random name.
					System.IO.File.Delete(sourceConfigFile);
					System.IO.File.Move(tempConfigFile, sourceConfigFile);
				}
				catch
				{
				}
			}
		}
	}
}
