/*
 * Checks that a pattern's implementation assembly was built against the same compatibility
 * versions as the running package, before it is used. The assembly is read with Mono.Cecil and its
 * attributes are compared with those on this assembly. Problems are collected in an OutputMessages
 * list rather than thrown.
 */
using System;
using System.Linq;
using Jalnora.Common.Helpers.Strings;
using Mono.Cecil;
using System.IO;
using Jalnora.Common.Diagnostics;
using Jalnora.Common.Framework;
using System.Reflection;
using Jalnora.Common;
using Jalnora.Common.Helpers.Generics;
using Jalnora.Common.Exceptions;
using Jalnora.Architecture.Common.Objects;
using Jalnora.Architecture.Common.Packages;
using Jalnora.Architecture.Language.Services;
using Jalnora.Common.Helpers;

namespace Jalnora.Packages.Patterns.Definition
{
	internal static class VersionChecker
	{
		public static bool VerifyAssembly(PatternDefinition pattern, out OutputMessages output)
		{
			bool ok = true;
			output = new OutputMessages();

			// A pattern without an implementation assembly has nothing to check and passes.
			if (string.IsNullOrEmpty(pattern.ImplementationAssemblyFileName))
			{
				return true;
			}

			if (!File.Exists(pattern.ImplementationAssemblyFileName))
			{
				output.Add(new OutputError(Resources.Messages.AssemblyVerifyFileNotFound));
				return false;
			}

			try
			{
				AssemblyDefinition asmDef = AssemblyDefinition.ReadAssembly(pattern.ImplementationAssemblyFileName);

				// The non-short-circuit & makes both checks run, so both can report messages. A
				// missing package attribute fails the check, while a missing pattern attribute
				// only adds a warning.
				ok &= VerifyVersionAttribute<PackageCompatibilityAttribute>(asmDef, output, false)
					& VerifyVersionAttribute<PatternCompatibilityAttribute>(asmDef, output, true);
			}
			catch (Exception ex)
			{
				output.Add(new OutputError(Resources.Messages.FormatAssemblyVerifyException(ex.ToString())));
				ok = false;
			}
			return ok;
		}

		/// <summary>
		/// Compares the TAtt Version found on this assembly with the one declared on the candidate
		/// assembly. If this assembly has no TAtt, every candidate is accepted.
		/// </summary>
		static bool VerifyVersionAttribute<TAtt>(AssemblyDefinition assembly, OutputMessages output, bool acceptIfMissing)
			where TAtt : CompatibilityAttribute
		{
			CompatibilityAttribute attribute = TypeInformation.GetAttribute<TAtt>(typeof(VersionChecker).Assembly);
			if (attribute == null)
			{
				return true;
			}
			int compatibilityVersion = attribute.Version;
			if (assembly.HasCustomAttributes)
			{
				CustomAttribute asmAtt = assembly.CustomAttributes.FirstOrDefault(ca => ca.AttributeType.FullName == typeof(TAtt).FullName);
				if (asmAtt != null)
				{
					// First throws if there is no int Version property. VerifyAssembly's catch
					// turns that into an error and a false result.
					int asmVersion = (int)asmAtt.Properties.First(p => p.Name == "Version" && p.Argument.Value is int).Argument.Value;
					if (asmVersion != compatibilityVersion)
					{
						output.Add(new OutputError(Resources.Messages.FormatAssemblyVerifyWrongVersion(typeof(TAtt).Name, asmVersion, compatibilityVersion)));
						return false;
					}
					else
					{
						return true;
					}
				}
			}
			// Reached when the candidate has no TAtt. A warning is added and acceptIfMissing
			// decides the result.
			output.Add(new OutputError(Resources.Messages.FormatAssemblyVerifyMissingAttribute(typeof(TAtt).Name), MessageLevel.Warning));
			return acceptIfMissing;
		}

	}
}
