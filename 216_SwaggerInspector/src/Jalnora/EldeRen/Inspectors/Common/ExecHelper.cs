/*
 * Runs external programs and finds a java.exe that meets a minimum major version.
 * JavaInterpreterPath tries candidates in order: the JDK, then the JRE, then the generator's
 * JAVA_EXE_PATH property. If all of them give nothing, it returns the bare name "java.exe".
 * ValidVersion only vets the first two candidates.
 */
using System;
using System.Diagnostics;
using System.IO;
using Jalnora.Architecture.Common.Objects;
using Jalnora.Architecture.Common.Threading;
using Jalnora.Common.Properties;
using Jalnora.Elderen.Common;
using Jalnora.Elderen.Common.CustomTypes;
using Jalnora.Elderen.Common.Resolvers;

namespace Jalnora.EldeRen.Inspectors.Common
{
    public class ExecHelper
    {
        public static bool ExecuteCommand(string workingDir, string fileName, params string[] args)
        {
            ProcessRunner pr = new ProcessRunner
            {
                ShowExternalOutput = true,
                WorkingDirectory = workingDir
            };

            // Arguments are joined with single spaces as given, e.g. {"-jar", "x.jar"} becomes
            // "-jar x.jar".
            string s = string.Join(" ", args);
            pr.Run(fileName, s);
            return pr.Wait();
        }

        #region Private Methods

        /// <summary>
        /// Gives false when the file is missing. Only ProductMajorPart is compared, so a file at
        /// 11.0.2 passes minVersion 11.
        /// </summary>
        private static bool ValidVersion(string javaFileName, int minVersion)
        {
            if (File.Exists(javaFileName))
            {
                FileVersionInfo versionInfo = FileVersionInfo.GetVersionInfo(javaFileName);
                if (versionInfo != null)
                {
                    return (versionInfo.ProductMajorPart >= minVersion);
                }
            }
            return false;
        }

        #endregion

        #region Public Methods
        public static string JavaInterpreterPath(KBModel model, int minVersion)
        {
            //JDK
            string pathWin = JavaExeLocation(JavaCompilerDefaultResolver.JDKPath((IPropertyBag)null));

            //JRE
            if (string.IsNullOrEmpty(pathWin) || !ValidVersion(pathWin, minVersion))
            {
                pathWin = JavaExeLocation(JavaCompilerDefaultResolver.JREPath);
            }
            //Generator
            if (string.IsNullOrEmpty(pathWin) || !ValidVersion(pathWin, minVersion))
            {
                // This value is not version-checked. If the property is null, pathWin keeps the
                // earlier candidate, which may be empty or too old.
                ExeFileType databasePath = model.GetAs<BeldeLia>().Generator.Properties.GetPropertyValue<ExeFileType>("JAVA_EXE_PATH");
                if (databasePath != null)
                {
                    pathWin = databasePath.Location;
                }
            }
            if (string.IsNullOrEmpty(pathWin))
            {
                // Reached only when no candidate produced any path.
                pathWin = "java.exe";
            }
            return pathWin;
        }
        #endregion

        /// <summary>
        /// Appends bin\java.exe to a directory path. A path already ending in "java.exe", or a null
        /// or empty one, is returned unchanged.
        /// </summary>
        private static string JavaExeLocation(string javaPath)
        {
            string location = javaPath;
            if (!string.IsNullOrEmpty(javaPath))
            {
                if (!javaPath.EndsWith("java.exe"))
                {
                    location = Path.Combine(javaPath, "bin", "java.exe");
                }
            }
            return location;
        }
    }
}
