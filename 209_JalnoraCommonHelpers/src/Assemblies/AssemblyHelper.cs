using System;
using System.IO;
using System.Reflection;
using System.Text.RegularExpressions;
using Jalnora.Common.Helpers.Generics;

namespace Jalnora.Common.Helpers.Assemblies
{
	/// <summary> Assembly Helper class to expose assembly fields. </summary>
	public static class AssemblyHelper
	{
		/// <summary> Gets the calling assembly's Directory. </summary>
		/// <returns> Calling assembly's Directory. </returns>
		public static string GetAssemblyDirectory()
		{
			// GetCallingAssembly resolves the assembly whose code called this method, so calling
			// it through another helper of this library would report this library instead.
			return Path.GetDirectoryName(Assembly.GetCallingAssembly().Location);
		}

		/// <summary> Gets the calling assembly's FullPath. </summary>
		/// <returns> Calling assembly's full path. </returns>
		public static string GetAssemblyFullPath()
		{
			return Assembly.GetCallingAssembly().Location;
		}

		/// <summary> Gets the calling assembly's name. </summary>
		/// <returns> Calling assembly's name. </returns>
		public static string GetProductName()
		{
			// The calling assembly is captured here, one frame up, before handing off to the
			// overload that takes an explicit assembly.
			return GetProductName(Assembly.GetCallingAssembly());
		}

		/// <summary> Gets the assembly's name. </summary>
		/// <param name="assembly">Assembly instance. </param>
		/// <returns> Assembly's name. </returns>
		public static string GetProductName(Assembly assembly)
		{
			// This throws if the assembly carries no AssemblyProductAttribute, because
			// GetAttribute's result is dereferenced directly.
			return assembly.GetAttribute<AssemblyProductAttribute>().Product;
		}

		/// <summary> Gets the calling assembly's company, which owns the Assembly. </summary>
		/// <returns> Calling assembly's company, which owns the Assembly. </returns>
		public static string GetCompanyName()
		{
			return GetCompanyName(Assembly.GetCallingAssembly());
		}

		/// <summary> Gets the assembly's company, which owns the Assembly. </summary>
		/// <param name="assembly">Assembly instance. </param>
		/// <returns> assembly's company, which owns the Assembly. </returns>
		public static string GetCompanyName(Assembly assembly)
		{
			// This throws if the assembly carries no AssemblyCompanyAttribute, because the
			// attribute is dereferenced directly.
			return assembly.GetAttribute<AssemblyCompanyAttribute>().Company;
		}

		/// <summary> Gets the calling assembly's version. </summary>
		/// <returns>The calling assembly's version. </returns>
		public static Version GetVersion()
		{
			return GetVersion(Assembly.GetCallingAssembly());
		}

		/// <summary> Gets assembly's version. </summary>
		/// <param name="assembly"> Assembly instance. </param>
		/// <returns> assembly's version. </returns>
		public static Version GetVersion(Assembly assembly)
		{
			return assembly.GetName().Version;
		}

		/// <summary> Gets the assembly's major version. </summary>
		/// <param name="assembly"> Assembly instance. </param>
		/// <returns> assembly's major version. </returns>
		public static string GetMajorVersion(Assembly assembly)
		{
			return GetVersion(assembly).Major.ToString();
		}

		/// <summary> Gets the assembly's minor version. </summary>
		/// <param name="assembly"> Assembly instance. </param>
		/// <returns> assembly's Minor version. </returns>
		public static string GetMinorVersion(Assembly assembly)
		{
			return GetVersion(assembly).Minor.ToString();
		}

		/// <summary> Gets the assembly's build version. </summary>
		/// <param name="assembly"> Assembly instance. </param>
		/// <returns> assembly's build version. </returns>
		public static string GetBuildVersion(Assembly assembly)
		{
			return GetVersion(assembly).Build.ToString();
		}

		/// <summary> Gets the assembly's revision version. </summary>
		/// <param name="assembly"> Assembly instance. </param>
		/// <returns> assembly's Revision version. </returns>
		public static string GetRevisionVersion(Assembly assembly)
		{
			return GetVersion(assembly).Revision.ToString();
		}

		/// <summary> Gets the assembly's product version, which may include a label. </summary>
		/// <returns> assembly's product version. </returns>
		public static string GetProductVersion()
		{
			// Unlike the other parameterless getters, this one reads the assembly containing this
			// helper, not the caller's.
			return GetProductVersion(Assembly.GetExecutingAssembly());
		}

		/// <summary> Gets the assembly's product version, which may include a label. </summary>
		/// <param name="assembly">Assembly instance. </param>
		/// <returns> Assembly's label. </returns>
		public static string GetProductVersion(Assembly assembly)
		{
			// This requires an AssemblyInformationalVersionAttribute. If the text does not parse,
			// it is returned unchanged.
			var version = assembly.GetAttribute<AssemblyInformationalVersionAttribute>().InformationalVersion;
			string majorVersion, evolutionVersion, upgradeVersion, buildVersion, codeName;
			if (TryParseProductVersion(version, out majorVersion, out evolutionVersion, out upgradeVersion, out buildVersion, out codeName))
			{
				version = GetProductVersion(majorVersion, evolutionVersion, buildVersion, upgradeVersion);
			}

			return version;
		}

		/// <summary>
		/// Builds "major.evolution.build" and appends " U" plus the upgrade only when the upgrade
		/// is neither empty nor "0". Example: "7", "2", upgrade "3", build "100" gives "7.2.100
		/// U3", and upgrade "0" gives "7.2.100".
		/// </summary>
		public static string GetProductVersion(string majorVersion, string evolutionVersion, string upgradeVersion, string buildVersion)
		{
			return string.Join(".", new[] { majorVersion, evolutionVersion, buildVersion }) + (string.IsNullOrEmpty(upgradeVersion) || upgradeVersion == "0" ? string.Empty : " U" + upgradeVersion);
		}

		static readonly Regex s_FullVersionRegEx = new Regex(@"(?<version>[0-9]+).(?<evolution>[0-9]+).(?<upgrade>[0-9]+).(?<build>[0-9]+)\s*([(](?<codename>\w*)[)])?");

		public static bool TryParseProductVersion(string fullVersion, out string majorVersion, out string evolutionVersion, out string upgradeVersion, out string buildVersion, out string codeName)
		{
			bool result = false;
			string garbage = null;
			codeName = null;
			// Every out value starts as null, so a failed parse returns false with all outputs
			// null.
			majorVersion = evolutionVersion = upgradeVersion = buildVersion = garbage;

			// A non-matching string returns false without throwing. A null string makes
			// Regex.IsMatch throw ArgumentNullException.
			if (s_FullVersionRegEx.IsMatch(fullVersion))
			{
				try
				{
					Match m = s_FullVersionRegEx.Match(fullVersion);
					majorVersion = m.Groups["version"].Value;
					evolutionVersion = m.Groups["evolution"].Value;
					upgradeVersion = m.Groups["upgrade"].Value;
					buildVersion = m.Groups["build"].Value;
					// An absent or empty code name is reported as null, never as an empty string.
					codeName = (m.Groups["codename"] == null) || (string.IsNullOrEmpty(m.Groups["codename"].Value)) ? null : m.Groups["codename"].Value;
					result = true;
				}
				catch { }
			}

			return result;
		}

		/// <summary> Gets the Vallevan assembly directory. </summary>
		/// <returns> Vallevan assembly's directory. </returns>
		[Obsolete("Vallevan is no longer supported", true)]
		public static string GetVallevanAssemblyDirectory()
		{
			Microsoft.Win32.RegistryKey key = Microsoft.Win32.Registry.LocalMachine.OpenSubKey("Software\\JalnoRa\\Vallevan\\2010");
			if (key != null)
			{
				object value = key.GetValue("AddinsBinPath");
				if (value != null)
				{
					string productDirectory = ((string)value);
					// The returned directory always ends with a backslash, whether or not the
					// registry value has one.
					if (productDirectory.EndsWith("\\"))
						return productDirectory;

					return productDirectory + "\\";
				}
			}

			// Without the registry key or value, this falls back to the calling assembly's
			// directory, which has no trailing backslash.
			return Path.GetDirectoryName(GetAssemblyFullPath());
		}
	}

	/// <summary>
	/// Abstract class that all Assembly helper attributes should extend from.
	/// </summary>
	[AttributeUsage(AttributeTargets.Assembly)]
	public abstract class AssemblyTypeAttribute : Attribute
	{
		private readonly Type m_Type;

		/// <summary>
		/// The type is mandatory, so a derived attribute can never expose a null Type through this
		/// constructor.
		/// </summary>
		public AssemblyTypeAttribute(Type type)
		{
			if (type == null)
				throw new ArgumentNullException("type");

			m_Type = type;
		}

		public Type Type { get { return m_Type; } }
	}

	/// <summary>
	/// Helper methods that allow to interact with assemblies that carries an AssemblyTypeAttribute.
	/// </summary>
	public static class AssemblyTypeFinder
	{
		/// <summary>
		/// Retrieves the type specified in the Assembly Custom Attribute given.
		/// </summary>
		/// <typeparam name="TAttribute">The attribute to find in the assembly.</typeparam>
		/// <param name="assemblyPath">The assembly path.</param>
		/// <returns>The assembly attribute type.</returns>
		public static Type GetAssemblyType<TAttribute>(string assemblyPath)
			where TAttribute : AssemblyTypeAttribute
		{
			// An empty path is rejected the same way as null, with ArgumentNullException.
			if (assemblyPath == null || assemblyPath.Length == 0)
				throw new ArgumentNullException("assemblyPath");

			// Only the file name is used in error messages. The directory is reported separately
			// when the file is missing.
			string className = Path.GetFileName(assemblyPath);
			if (!File.Exists(assemblyPath))
				throw new Diagnostics.GxException(
					string.Format("Assembly '{0}' not found in '{1}'",
					className,
					Path.GetDirectoryName(assemblyPath))
					);

			Assembly a;
			try
			{
				// LoadFrom loads into the load-from context. Only FileLoadException is rewrapped,
				// and other load errors propagate unchanged.
				a =  Assembly.LoadFrom(assemblyPath);
			}
			catch (FileLoadException ex)
			{
				throw new Diagnostics.GxException(
					string.Format("Assembly '{0}' could not be loaded: {1}",
						className,
						ex.Message
					));
			}
			// Only attributes declared directly on this assembly are considered, and derived
			// attribute types count as matches.
			object[] attrs = a.GetCustomAttributes(typeof(TAttribute), false);

			// Exactly one attribute is required. Both zero and several attributes are reported as
			// missing.
			if (attrs.Length != 1)
				throw new Diagnostics.GxException(
					string.Format("Assembly '{0}' does not contain an attribute of type '{1}'",
						className,
						typeof(TAttribute).Name
					));

			Type typeFound = (attrs[0] as TAttribute).Type;
			if (typeFound == null)
				throw new Diagnostics.GxException(
					string.Format("Assembly '{0}' does not contain an attribute of type '{1}'",
						className,
						typeof(TAttribute).Name
					));
			return typeFound;
		}

		/// <summary>
		/// Retrieves the type specified in the Assembly Custom Attribute given.
		/// </summary>
		/// <typeparam name="TAttribute">The attribute to find in the assembly.</typeparam>
		/// <typeparam name="TExpectedType">The expected type of the assembly that we are going to look for.</typeparam>
		/// <param name="assemblyPath">The assembly path.</param>
		/// <returns>The assembly attribute type.</returns>
		public static Type GetAssemblyType<TAttribute, TExpectedType>(string assemblyPath)
			where TAttribute : AssemblyTypeAttribute
			where TExpectedType : class
		{
			Type typeFound = GetAssemblyType<TAttribute>(assemblyPath);
			// The found type passes when it derives from TExpectedType or lists it among its
			// implemented interfaces.
			if (!typeFound.IsSubclassOf(typeof(TExpectedType)) && Array.IndexOf(typeFound.GetInterfaces(), typeof(TExpectedType)) == -1)
				throw new Diagnostics.GxException(
					string.Format("The type found in assembly '{0}' ({1}) is not derived from '{2}'",
						Path.GetFileName(assemblyPath),
						typeFound.Name,
						typeof(TExpectedType).Name
					));
			return typeFound;
		}

		/// <summary>
		/// Creates an instance of an object as a TExpectedType as it is specified in the TAttribute.
		/// </summary>
		/// <typeparam name="TAttribute">The attribute to find in the assembly.</typeparam>
		/// <typeparam name="TExpectedType">The expected type of the assembly that we are going to look for.</typeparam>
		/// <param name="assemblyPath">The assembly path.</param>
		/// <param name="parameters">The constructor parameters.</param>
		/// <returns>The object created.</returns>
		public static TExpectedType CreateAssemblyObject<TAttribute, TExpectedType>(string assemblyPath, params object[] parameters)
			where TAttribute : AssemblyTypeAttribute
			where TExpectedType : class
		{
			Type typeFound = AssemblyTypeFinder.GetAssemblyType<TAttribute, TExpectedType>(assemblyPath);
			// A null parameter array is treated as a request for the parameterless constructor.
			if (parameters == null)
				parameters = new object[0];

			// The arguments choose the constructor. A missing match throws from Activator rather
			// than producing a GxException.
			object obj = System.Activator.CreateInstance(typeFound, parameters);
			if (obj == null)
				throw new Diagnostics.GxException(
					string.Format("The type found in assembly '{0}' ({1}) could not be created",
						Path.GetFileName(assemblyPath),
						typeFound.Name
					));
			// This repeats the type check on the created instance before the cast, so the final
			// cast cannot yield null.
			if (!(obj is TExpectedType))
				throw new Diagnostics.GxException(
					string.Format("The type found in assembly '{0}' ({1}) is not derived from '{2}'",
						Path.GetFileName(assemblyPath),
						typeFound.Name,
						typeof(TExpectedType).Name
					));
			return obj as TExpectedType;
		}
	}
}
