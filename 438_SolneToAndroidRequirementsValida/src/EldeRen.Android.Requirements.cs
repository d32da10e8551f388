/*
 * Checks whether a JDK directory and an Android SDK directory satisfy version requirements read
 * from a JSON file. ValidatorsFactory deserializes that file and wraps either its JDK requirement
 * or its SDK requirement list in a validator, which the caller drives through IValidator.Validate.
 * Each validator first insists that the directory exists, then asks each requirement's isMetBy,
 * which reads a Java properties file inside the directory and compares the version found there by
 * MINIMUM, EXACT or ANY. The outcome comes back as a ValidationResult whose Args carry what was
 * not met.
 */
using SolneTo.Android.Requirements.Deserializers;
using SolneTo.Android.Requirements.Model;
using Kajabity.Tools.Java;
using Newtonsoft.Json;
using Newtonsoft.Json.Converters;
using System;
using System.Collections.Generic;
using System.Diagnostics.CodeAnalysis;
using System.IO;
using System.Linq;

namespace SolneTo.Android.Requirements.Validators
{
    public interface IValidator
    {
        ValidationResult Validate(string directoryPath);
    }

    class AndroidSDKValidator : IValidator
    {
        private IEnumerable<AndroidSDKRequirement> m_Requirements;

        public AndroidSDKValidator(IEnumerable<AndroidSDKRequirement> requirements)
        {
            m_Requirements = requirements;
        }

        /// <summary>
        /// Implemented explicitly, so it is reachable only through IValidator, which is what the
        /// factory returns.
        /// </summary>
        ValidationResult IValidator.Validate(string androidSDKPath)
        {
            if (androidSDKPath == null)
                throw new ArgumentNullException(nameof(androidSDKPath));

            // A missing directory is an exception, not a failed result, so callers must handle
            // both outcomes.
            if (!Directory.Exists(androidSDKPath))
                throw new DirectoryNotFoundException($"'{androidSDKPath}'");

            // The query is deferred: Any() stops at the first unmet requirement. Because Failed
            // takes params object[], the query itself becomes the single element of Args, and
            // enumerating it later reruns isMetBy and rereads the properties files.
            var not_met_requirements = from req in m_Requirements where !req.isMetBy(androidSDKPath) select req;

            if (!not_met_requirements.Any()) return ValidationResult.Successful();

            return ValidationResult.Failed(not_met_requirements);
        }
    }

    class JDKValidator : IValidator
    {
        private JDKRequirement m_Requirement;

        public JDKValidator(JDKRequirement requirement)
        {
            m_Requirement = requirement;
        }

        ValidationResult IValidator.Validate(string jdkPath)
        {
            if (jdkPath == null)
                throw new ArgumentNullException(nameof(jdkPath));

            if (!Directory.Exists(jdkPath))
                throw new DirectoryNotFoundException($"'{jdkPath}'");

            // On failure, Args holds the single JDKRequirement, whose ToString gives a readable
            // message.
            if (!m_Requirement.isMetBy(jdkPath))
                return ValidationResult.Failed(m_Requirement);

            return ValidationResult.Successful();
        }
    }

    public class ValidationResult
    {
        public bool Success { get; }
        public object[] Args { get; }

        /// <summary>
        /// With no extra arguments, params yields an empty array, so Successful results have an
        /// empty Args rather than null.
        /// </summary>
        private ValidationResult(bool success, params object[] args)
        {
            this.Success = success;
            this.Args = args;
        }

        public static ValidationResult Successful()
        {
            return new ValidationResult(true);
        }

        public static ValidationResult Failed(params object[] args)
        {
            return new ValidationResult(false, args);
        }
    }

    public class ValidatorsFactory
    {
        /// <summary>
        /// Each factory call reads and deserializes the requirements file again; nothing is cached
        /// between calls.
        /// </summary>
        public static IValidator getAndroidSDKValidator(string requirementsFilePath)
        {
            AndroidGeneratorRequirements requirements = AndroidGeneratorRequirementsDeserializer.Deserialize(requirementsFilePath);
            return new AndroidSDKValidator(requirements.AndroidSDK);
        }

        public static IValidator getJDKValidator(string requirementsFilePath)
        {
            AndroidGeneratorRequirements requirements = AndroidGeneratorRequirementsDeserializer.Deserialize(requirementsFilePath);
            return new JDKValidator(requirements.JDK);
        }
    }
}

namespace SolneTo.Android.Requirements.Deserializers
{
    class AndroidGeneratorRequirementsDeserializer
    {
        public static AndroidGeneratorRequirements Deserialize(string filePath)
        {
            if (filePath == null)
                throw new ArgumentNullException(nameof(filePath));

            if (!File.Exists(filePath))
                throw new FileNotFoundException($"'{filePath}'");

            JsonSerializer serializer = new JsonSerializer();
            // VersionConverter lets Version values be written in JSON as strings such as "1.8".
            serializer.Converters.Add(new VersionConverter());

            using (StreamReader sr = File.OpenText(filePath))
            using (JsonTextReader reader = new JsonTextReader(sr))
            {
                return serializer.Deserialize<AndroidGeneratorRequirements>(reader);
            }
        }
    }

    class JavaPropertiesDeserializer
    {
        public static JavaProperties Deserialize(string filePath)
        {
            JavaProperties properties = new JavaProperties();
            // FileMode.Open throws if the file is missing, which is why both callers check
            // File.Exists first.
            using (Stream stream = new FileStream(filePath, FileMode.Open, FileAccess.Read, FileShare.Read))
            {
                properties.Load(stream);
            }
            return properties;
        }
    }
}

namespace SolneTo.Android.Requirements.Model
{
    internal class AndroidGeneratorRequirements
    {
        /// <summary>
        /// With no parameterless constructor, Json.NET fills this and the other model classes
        /// through their constructors, matching parameter names to JSON keys.
        /// </summary>
        public AndroidGeneratorRequirements(JDKRequirement jdk, IEnumerable<AndroidSDKRequirement> androidSDK)
        {
            this.JDK = jdk;
            this.AndroidSDK = androidSDK;
        }

        public JDKRequirement JDK { get; private set; }
        public IEnumerable<AndroidSDKRequirement> AndroidSDK { get; private set; }
    }

    public class AndroidComponent
    {
        public AndroidComponent(string desc, string path)
        {
            this.Desc = desc;
            this.Path = path;
        }
        public string Desc { get; private set; }
        public string Path { get; private set; }

        public override string ToString()
        {
            return Desc;
        }
    }

    public class JDKRequirement
    {
        public JDKRequirement(VersionRequirementType type, Version version)
        {
            this.Type = type;
            this.Version = version;
        }

        public VersionRequirementType Type { get; private set; }
        public Version Version { get; private set; }

        public override string ToString()
        {
            switch (this.Type)
            {
                case VersionRequirementType.MINIMUM:
                    return $"version {Version} or later";
                case VersionRequirementType.EXACT:
                    return $"version {Version} exactly";
                default:
                    return $"any version";
            }
        }

        /// <summary>
        /// Reads the JDK's "release" properties file; a missing file or an unparsable version or
        /// architecture counts as not met instead of throwing.
        /// </summary>
        public bool isMetBy(string jdkPath)
        {
            string releaseFile = Path.Combine(jdkPath, "release");

            if (!File.Exists(releaseFile))
                return false;

            JavaProperties releaseProps = JavaPropertiesDeserializer.Deserialize(releaseFile);

            Version version;
            string arch;

            try
            {
                version = ParseVersion(releaseProps);
                arch = ParseArch(releaseProps);
            }
            catch (FormatException)
            {
                return false;
            }

            // Before version 9 the JDK's architecture must match the OS: "amd64" on a 64-bit OS,
            // "i586" on a 32-bit one. For example, OS_ARCH "x86" with version 1.8.0 on a 64-bit OS
            // is rejected, while version 11.0 passes whatever the architecture.
            if (!((Environment.Is64BitOperatingSystem && arch.Equals("amd64")) ||
                (!Environment.Is64BitOperatingSystem && arch.Equals("i586")) ||
                (version >= new Version(9, 0))))
            {
                return false;
            }

            switch (Type)
            {
                case VersionRequirementType.MINIMUM:
                    return version >= Version;
                case VersionRequirementType.EXACT:
                    // EXACT compares every component: a required 1.8 does not equal a parsed
                    // 1.8.0, because Version ranks a missing build below 0, so 1.8.0 is greater
                    // than 1.8.
                    return version == Version;
                case VersionRequirementType.ANY:
                default:
                    return true;
            }
        }

        private static Version ParseVersion(JavaProperties props)
        {
            string version = props.GetProperty("JAVA_VERSION");
            if (version == null) throw new FormatException();
            // Quotes are stripped and any update suffix after '_' is dropped, so "1.8.0_181"
            // becomes Version 1.8.0. Version.TryParse needs at least two components, so a bare
            // "11" falls through to the integer branch and becomes 11.0.
            string versionText = version.Replace("\"", "").Split('_').First();
            if (Version.TryParse(versionText, out Version parsed))
                return parsed;
            if (int.TryParse(versionText, out int major))
                return new Version(major, 0);
            throw new FormatException();
        }

        private static string ParseArch(JavaProperties props)
        {
            // A missing OS_ARCH is reported as a FormatException, so isMetBy treats it like a bad
            // version.
            string arch = props.GetProperty("OS_ARCH");
            if (arch == null) throw new FormatException();
            return arch.Replace("\"", "");
        }
    }

    public class AndroidSDKRequirement
    {
        public AndroidSDKRequirement(AndroidComponent component, VersionRequirementType type, Version version)
        {
            this.Component = component;
            this.Type = type;
            this.Version = version;
        }

        public AndroidComponent Component { get; private set; }
        public VersionRequirementType Type { get; private set; }
        public Version Version { get; private set; }

        public override string ToString()
        {
            switch (Type)
            {
                case VersionRequirementType.MINIMUM:
                    return $"{Component} (Rev. {Version} or later)";
                case VersionRequirementType.EXACT:
                    return $"{Component} (Rev. {Version} exactly)";
                case VersionRequirementType.ANY:
                default:
                    return $"{Component} (Any revision)";
            }
        }

        public bool isMetBy(string androidSDKPath)
        {
            // Component paths use ';' as separator, so "build-tools;26.0.2" resolves to
            // build-tools/26.0.2/source.properties under the SDK root.
            string sourceFile = Path.Combine(androidSDKPath, Component.Path.Replace(';', Path.DirectorySeparatorChar), "source.properties");

            if (!File.Exists(sourceFile))
                return false;

            // The component's revision comes from the Pkg.Revision key; if the key is absent, the
            // requirement is not met.
            string revisionText = JavaPropertiesDeserializer.Deserialize(sourceFile).GetProperty("Pkg.Revision");

            if (revisionText == null)
                return false;

            Version version;

            try
            {
                version = ParseRevision(revisionText);
            }
            catch (FormatException)
            {
                return false;
            }

            switch (Type)
            {
                case VersionRequirementType.MINIMUM:
                    return version >= Version;
                case VersionRequirementType.EXACT:
                    return version == Version;
                case VersionRequirementType.ANY:
                default:
                    return true;
            }
        }

        private static Version ParseRevision(string revision)
        {
            if (Version.TryParse(revision, out Version version))
                return version;

            // A bare integer revision such as "26" becomes 26.0.0. Against a required 26.0,
            // MINIMUM passes because 26.0.0 ranks above 26.0, but EXACT fails for the same reason.
            if (int.TryParse(revision, out int major))
                return new Version(major, 0, 0);

            throw new FormatException();
        }
    }

    public enum VersionRequirementType
    {
        /// <summary>
        /// ToString and isMetBy send any value other than MINIMUM or EXACT to the ANY branch, which
        /// accepts any version found.
        /// </summary>
        MINIMUM, EXACT, ANY
    }
}
