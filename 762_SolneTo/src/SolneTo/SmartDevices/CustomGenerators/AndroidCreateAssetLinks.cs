/*
 * Writes the Android asset links JSON for an app with deep links enabled, stating the app package
 * and the SHA-256 fingerprint of its signing certificate. The constructor picks the model's first
 * environment whose generator id matches this generator's. Generate asks GetKeystoreSHA256 for the
 * fingerprint, which runs the JDK keytool from that environment, and then writes the file into the
 * Android project folder. QuoteArgument wraps the keystore path and password so that keytool gets
 * each one as a single argument.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Text.RegularExpressions;
using Jalnora.Architecture.Common.Objects;
using Jalnora.Common.Helpers.IO;
using Jalnora.Elderen.Common;
using SolneTo.SmartDevices;
using System.Linq;
using Jayrock.Json;
using Jalnora.Architecture.Common.Services;
using Jalnora.Elderen.Common.CustomTypes;
using Jalnora.Elderen.Common.Helpers;
using Jalnora.Elderen.Common.Entities;
using static Jalnora.Generators.GeneratorEngine;

namespace SolneTo.SmartDevices.CustomGenerators
{
	internal class AndroidCreateAssetLinks : ICustomGenerator
	{
		private readonly GxEnvironment _Environment;

		public AndroidCreateAssetLinks(KBModel model)
		{
			BeldeLia kbModel = model.GetAs<BeldeLia>();
			// First throws InvalidOperationException when no environment matches, so building this
			// generator fails for such a model.
			_Environment = kbModel.Environments.First(e => e.Generator == GeneratorInterface.GENERATOR_ID);
		}

		public bool Generate(object data, IDictionary<string, object> context)
		{
			MainData main = MainData.From(data, context);
			// Returning true here and for disabled deep links means there is nothing to do, which
			// is not an error.
			if (main == null)
			{
				return true;
			}

			if(!main.EnableDeepLink)
			{
				return true;
			}

			string androidPackageName = main.AndroidPackageName;
			string sha256 = GetKeystoreSHA256(main);

			// Null covers both a failed keytool run and output with no SHA256 line; both are
			// reported and the generation fails.
			if (sha256 == null)
			{
				CommonServices.Output.AddErrorLine(Strings.FormatAndroidFailToGetSha256(androidPackageName));
				return false;
			}

			using (StreamWriter writer = new StreamWriter(Path.Combine(main.AndroidProjectPath, Constants.Paths.AndroidAssetLinksFile)))
			{
				using (JsonTextWriter jwriter = new JsonTextWriter(writer))
				{
					jwriter.PrettyPrint = true;
					// The output is an array holding one statement: a relation array with one
					// entry, and a target object with namespace, package name and a one-element
					// fingerprint array.
					jwriter.WriteStartArray();
					jwriter.WriteStartObject();
					jwriter.WriteMember(Constants.AssetLinks.Relation);
					jwriter.WriteStringArray(new string[] { Constants.AssetLinks.DelegateHandleAll });
					jwriter.WriteMember(Constants.AssetLinks.Target);
					jwriter.WriteStartObject();
					jwriter.WriteStringMember(Constants.AssetLinks.Namespace, Constants.AssetLinks.AndroidApp);
					jwriter.WriteStringMember(Constants.AssetLinks.PackageName, androidPackageName);
					jwriter.WriteMember(Constants.AssetLinks.SHA256CertFingerprints);
					jwriter.WriteStringArray(new string[] { sha256 });
					jwriter.WriteEndObject();
					jwriter.WriteEndObject();
					jwriter.WriteEndArray();
				}
			}

			return true;
		}

		private string GetKeystoreSHA256(MainData main)
		{
			DirectoryType sdk = _Environment.Properties.GetPropertyValue<DirectoryType>("JavaJdkDir");
			string keystorePath;
			string keystorePassword;
			// A Debug keystore type uses the fixed debug keystore under the user profile; any
			// other value reads the path and password from the main object's properties, and a
			// missing path becomes an empty string.
			if (main.GetPropertyValue<string>("LocalKeystoreType") == "Debug")
			{
				keystorePath = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.UserProfile), ".android", "debug.keystore");
				keystorePassword = "android";
			}
			else
			{
				keystorePath = main.GetPropertyValue<FileType>("LocalKeystorePath")?.Location ?? "";
				keystorePassword = main.GetPropertyValue<string>("LocalKeystorePassword");
			}
			string keytoolPath = Path.Combine(sdk.Location, "bin", BuildHelper.GetExecutableName("keytool"));
			string call = $"-list -v -keystore {QuoteArgument(keystorePath)} -storepass {QuoteArgument(keystorePassword)}";
			string strout = null;
			string strerr = null;
			bool success = BuildHelper.ExecuteCommand(keytoolPath, call, ref strout, ref strerr);
			if (success)
			{
				// Splitting on '\n' and then trimming also drops any '\r', so Windows line endings
				// still match; for example, "  SHA256: 12:AB" yields "12:AB", and only the first
				// such line is used.
				string[] lines = strout.Split(new char[] { '\n' });
				foreach (var line in lines)
				{
					string trimmed = line.Trim();
					if (trimmed.StartsWith("SHA256:"))
					{
						return trimmed.Substring("SHA256:".Length).Trim();
					}
				}
			}
			return null;
		}

		private static string QuoteArgument(string value)
		{
			// Backslashes in front of a quote are doubled and the quote is escaped, so a\"b
			// becomes a\\\"b; null is treated as empty and yields "".
			string escaped = Regex.Replace(value ?? "", "(\\\\*)\"", m => m.Groups[1].Value + m.Groups[1].Value + "\\\"");
			// Trailing backslashes are doubled so that they can't escape the closing quote:
			// C:\dir\ ends up as "C:\dir\\".
			escaped = Regex.Replace(escaped, "(\\\\+)$", m => m.Groups[1].Value + m.Groups[1].Value);
			return "\"" + escaped + "\"";
		}
	}
}
