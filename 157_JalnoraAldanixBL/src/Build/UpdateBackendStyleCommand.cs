/*
 * Regenerates a model's GXflow backend stylesheet when needed and, for Java web models, copies the
 * generated files into the servlet's static resources. A state file under Library\GXflow\.state is
 * named after the PWFBackendStyleOverride style, or NONE when no style is set. The update runs
 * when that file is missing or older than the English GXflowDS.css. The work is delegated to
 * DesignSystemUtils.UpdateStyle together with the style name and the state file path, and
 * ForceStyleUpdate deletes the state file so that the next build updates.
 */
using System;
using System.IO;
using Jalnora.Architecture.Common.Objects;
using Jalnora.Architecture.Common.Services;
using Jalnora.Common.Exceptions;
using Jalnora.Common.Framework.Commands;
using Jalnora.Aldanix.BL.Resources;
using Jalnora.Aldanix.Common;
using Jalnora.Aldanix.Common.Helpers;
using Jalnora.Aldanix.Utils;
using Jalnora.Udm.Framework;
using Jalnora.Elderen.Common.Entities;
using EldeRen.Utils.Backend;

namespace Jalnora.Aldanix.BL.Build
{
    class UpdateBackendStyleCommand : BaseBuildCommand
    {
        const string BACKEND_STYLE_CSS_FILENAME = "GXflowDS.css";

        readonly KBModel TargetModel;

        public UpdateBackendStyleCommand(KBModel targetModel)
            : base()
        {
            this.TargetModel = targetModel;
        }

        public override CommandKey Key
        {
            get;
        }

        protected override bool InternalDo()
        {
            bool success;
            try
            {
                string stylename, backendStateFilename;
                if (!MustUpdateBackendStyle(TargetModel, out stylename, out backendStateFilename))
                {
                    // No update needed counts as success.
                    return true;
                }

                OutputTarget.AddLine(Messages.GXflowBackendStyleUpdate);

                string webResourcesPath = Path.Combine(KBModelHelper.GetFullPath(TargetModel), "web", "GXflowResources");
                if (!Directory.Exists(webResourcesPath))
                {
                    OutputTarget.AddLine(Messages.FormatGXflowBackendInstallationUnavailable(webResourcesPath));
                    // A model without the GXflowResources web folder has nothing to style; this is
                    // reported but not treated as a failure.
                    return true;
                }

                success = DesignSystemUtils.UpdateStyle(TargetModel, webResourcesPath, BACKEND_STYLE_CSS_FILENAME,
                    backendStateFilename, stylename, Messages.FormatGXflowBackendUpdateStyleFail);

                if (success && KBModelHelper.GetWorkflowEnvironmentType(TargetModel) == GeneratorType.JavaWeb)
                {
                    // SERVLET_DIR is switched to backslashes, then goes two levels up and into
                    // static\GXflowResources. For example, a servlet dir a/b/c/d gives
                    // a\b\c\d\..\..\static\GXflowResources, which resolves to
                    // a\b\static\GXflowResources.
                    string gxflowOriginalResourcesPath = Path.Combine(Path.Combine(KBModelHelper.GetWorkflowEnvironment(TargetModel).Properties["SERVLET_DIR"].ToString().Replace('/', '\\'), @"..\..\"), @"static\GXflowResources");
                    
                    string[] cssStyles = Directory.GetFiles(webResourcesPath, BACKEND_STYLE_CSS_FILENAME, SearchOption.AllDirectories);
                    foreach (string file in cssStyles)
                    {
                        // Path relative to webResourcesPath, skipping its separator. For root R
                        // and file R\English\GXflowDS.css it is English\GXflowDS.css, cut after
                        // index 7 to English\. A file directly in R has no separator and yields an
                        // empty subfolder.
                        string subPath = file.Substring(webResourcesPath.Length + 1);

                        int lastSeperatorIndex = subPath.LastIndexOf(Path.DirectorySeparatorChar);
                        if (lastSeperatorIndex <= 0)
                        {
                            subPath = string.Empty;
                        }
                        else
                        {
                            subPath = subPath.Substring(0, lastSeperatorIndex + 1);
                        }

                        IOHelper.CopyFileTo(file, Path.Combine(gxflowOriginalResourcesPath, subPath), true);
                    }
                }
            }
            catch (Exception e)
            {
                // Errors are logged only when LogExceptions is set; either way the command returns
                // false.
                if (LogExceptions)
                {
                    ExceptionManager.LogException(e);
                }

                success = false;
            }

            return success;
        }

        private static bool MustUpdateBackendStyle(KBModel targetModel, out string stylename, out string backendStateFilename)
        {
            // Resolving the state file also creates its folder, so this check writes to disk even
            // when it returns false.
            backendStateFilename = GetBackendStateFile(targetModel, out stylename);
            FileInfo backendStateFile = new FileInfo(backendStateFilename);
            if (!backendStateFile.Exists)
            {
                return true;
            }

            // Only the English copy of the stylesheet is compared; changes in other language
            // folders do not trigger an update.
            FileInfo cssStyleFile = new FileInfo(Path.Combine(KBModelHelper.GetFullPath(targetModel), "web", "GXflowResources", "English", BACKEND_STYLE_CSS_FILENAME));
            if (cssStyleFile.Exists && backendStateFile.LastWriteTimeUtc < cssStyleFile.LastWriteTimeUtc)
            {
                //the state file is older than the css style file - this means that the style was manually updated
                return true;
            }

            return false;

        }

        private static string GetBackendStateFile(KBModel targetModel, out string stylename)
        {
            KBModel dModel = targetModel.GetDesignModel();

            // An unset override gives a null style name, which maps to the NONE state file.
            KBObjectReference stylenameRef = dModel.GetPropertyValue<KBObjectReference>("PWFBackendStyleOverride");

            /* Fast and low cost check IsNone */
            stylename = KBObjectReference.IsNone(stylenameRef) ? null : stylenameRef.GetFullQualifiedName(dModel);

            return GetBackendStateFile(KBModelHelper.GetFullPath(targetModel), stylename);
        }

        private static string GetBackendStateFile(string targetPath, string stylename)
        {
            string dir = Path.Combine(targetPath, "Library", "GXflow", ".state");
            if (!Directory.Exists(dir))
            {
                Directory.CreateDirectory(dir);
            }

            // A null name gives StyleNONE.state and a style MyStyle gives Style_MyStyle.state.
            // Each override therefore has its own state file, and switching styles finds the new
            // file missing, which triggers an update.
            if (stylename == null)
            {
                stylename = "NONE";
            }
            else
            {
                stylename = "_" + stylename;
            }

            return Path.Combine(dir, @"Style" + stylename + ".state");
        }

        internal static bool ForceStyleUpdate(KBModel targetModel)
        {
            string backendStateFilename, stylename;
            // Resolved outside the try, so a failure while creating the state folder reaches the
            // caller instead of returning false.
            backendStateFilename = GetBackendStateFile(targetModel, out stylename);
            try
            {
                if (File.Exists(backendStateFilename))
                {
                    File.Delete(backendStateFilename);
                }

                return true;
            }
            catch (Exception e)
            {
                ExceptionManager.LogException("Cannot force GXflow style update", e);
                return false;
            }
        }
    }
}
