/*
 * Registers product, company and version information for the running assembly with the path and
 * product-version helpers, once per process. Initialize drives the work: it formats the major
 * version, passes it to PathHelper, then builds the company and version display strings and hands
 * all of them to ProductVersionHelper. The public builders can also be called on their own.
 */
using System;
using System.Reflection;
using Jalnora.Common.Helpers.Assemblies;
using Jalnora.Common.Helpers.IO;
using Jalnora.Common.Helpers.Generics;
using fSXDa7xV83eBFZD8ls;

namespace VersionInfo
{
	internal static class VersionInfoSetup
	{
		/// <summary>
		/// Set only after Initialize completes every step, so a run that throws partway is
		/// attempted again on the next call.
		/// </summary>
		private static bool initialized;

		private static bool IsInitialized()
		{
			return initialized;
		}

		private static void SetInitialized(bool r)
		{
			initialized = r;
		}

		public static void Initialize()
		{
			if(IsInitialized())
			{
				return;
			}
			string companyName = AssemblyHelper.GetCompanyName(Assembly.GetExecutingAssembly());
			string text = AssemblyHelper.GetMajorVersion(Assembly.GetExecutingAssembly());
			text = string.Format(StringTable.Get(11046), text, 3);
			PathHelper.SetAssemblyInfo(companyName, StringTable.Get(11066), text);
			string companyText = null;
			string versionText = null;
			GetProductStrings(out companyText, out versionText);
			Jalnora.Common.ProductVersionHelper.SetProductInfo(GetProductName(StringTable.Get(11066)), companyText, versionText, text, StringTable.Get(1220));
			SetInitialized(true);
		}

		private static string GetProductName(string productPropValue)
		{
			string text = productPropValue;
			// Falls back to the assembly's product attribute when the given value is null or
			// empty.
			if(string.IsNullOrEmpty(text))
			{
				Assembly executingAssembly = Assembly.GetExecutingAssembly();
				text = TypeInformation.GetAttribute<AssemblyProductAttribute>(executingAssembly).Product;
			}
			return text;
		}

		private static void GetProductStrings(out string companyText, out string versionText)
		{
			companyText = BuildCompanyString();
			versionText = BuildVersionString();
		}

		public static string BuildCompanyString()
		{
			string text = StringTable.Get(11084);
			// The separator is added only when the prefix is non-empty.
			if(!string.IsNullOrEmpty(text))
			{
				text += StringTable.Get(11090);
			}
			text += string.Format(StringTable.Get(11096), 3);
			return text;
		}

		public static string BuildVersionString()
		{
			string[] array = GetVersionParts(out string text);
			if(array != null && array.Length == 4)
			{
				text = string.Format(StringTable.Get(11126), array[0], array[1], array[3]);
				if(int.TryParse(array[2], out int result) && result > 0)
				{
					text += string.Format(StringTable.Get(11152), result);
				}
			}
			return text;
		}

		private static string[] GetVersionParts(out string informationalVersion)
		{
			Assembly executingAssembly = Assembly.GetExecutingAssembly();
			informationalVersion = TypeInformation.GetAttribute<AssemblyInformationalVersionAttribute>(executingAssembly).InformationalVersion;
			char[] separator = new char[1] { '.' };
			return informationalVersion.Split(separator);
		}
	}
}
