/*
 * Builds a display name for an executable and caches it per path. On first request the executable
 * is loaded into a temporary AppDomain. There a proxy calls static helpers from it by reflection
 * to get a product name and friendly version. The domain is then unloaded, so the loaded
 * assemblies do not stay in this process. If that fails, the name falls back to the file's
 * ProductVersion resource.
 */
using System;
using System.Collections.Concurrent;
using System.Diagnostics;
using System.Linq;
using System.Reflection;

namespace RenteVel.Installations
{
	static class InstallationProductNameLoader
	{
		private class AssemblyInfoLoader : MarshalByRefObject
		{
			public string/*!*/ GetInfo(string exeFullPath)
			{
				try
				{
					Type infoHelperType = Assembly.LoadFrom(exeFullPath).GetType("Elderen.Win.UserInterface.InfoHelper");

					// Runs before any of the reads below, and its return value is discarded.
					InvokeMethod<object>(infoHelperType, "SetAssemblyInfo");
					string version = InvokeMethod<string>(infoHelperType, "GetFriendlyVersion");

					// Looks up Jalnora.Common among assemblies already loaded in this sandbox
					// domain instead of loading it by path.
					Type productVersionHelperType = AppDomain.CurrentDomain.GetAssemblies().FirstOrDefault(ass => ass.FullName.StartsWith("Jalnora.Common,")).GetType("Jalnora.Common.ProductVersionHelper");
					object info = InvokePropertyGet<object>(productVersionHelperType, "Info");

					return InvokePropertyGet<string>(productVersionHelperType, "FullVersionName", info) + " - Version: " + version;
				}
				catch (Exception ex)
				{
					Logger.LogException(ex);
				}

				return null;
			}

			private static T InvokeMethod<T>(Type type, string methodName, object target = null)
			{
				// With a target, instance members are bound; without one, static members are used
				// and invoked with a null target.
				var instanceOrStatic = target != null ? BindingFlags.Instance : BindingFlags.Static;
				var bindingFlags = BindingFlags.InvokeMethod | BindingFlags.Public | instanceOrStatic;

				return (T)type.InvokeMember(methodName, bindingFlags, null, target, null);
			}

			private static T InvokePropertyGet<T>(Type type, string propertyName, object target = null)
			{
				var instanceOrStatic = target != null ? BindingFlags.Instance : BindingFlags.Static;
				var bindingFlags = BindingFlags.GetProperty | BindingFlags.Public | instanceOrStatic;

				return (T)type.InvokeMember(propertyName, bindingFlags, null, target, null);
			}
		}


		private static string LoadBasicProductName(string exeFullPath)
		{
			string version = FileVersionInfo.GetVersionInfo(exeFullPath).ProductVersion;
			return "EldeRen - " + version;
		}

		public static string LoadProductName(string exeFullPath)
		{
			// Under concurrent calls for the same path, the loader may run more than once, but
			// only one result is stored.
			return m_Versions.GetOrAdd(exeFullPath, LoadFromAssembly);
		}

		static ConcurrentDictionary<string, string> m_Versions = new ConcurrentDictionary<string, string>();

		private static string LoadFromAssembly(string exeFullPath)
		{
			AppDomain sandbox = AppDomain.CreateDomain(exeFullPath);
			try
			{
				var loaderProxy = (AssemblyInfoLoader)sandbox.CreateInstanceAndUnwrap(
					Assembly.GetExecutingAssembly().FullName,
					typeof(AssemblyInfoLoader).FullName);

				return loaderProxy.GetInfo(exeFullPath) ?? LoadBasicProductName(exeFullPath);
			}
			finally
			{
				AppDomain.Unload(sandbox);
			}
		}
	}
}
