/*
 * Opens a wiki file object in an external program by writing its blob into a per-KB temporary
 * folder and starting a process on that file. A single shared instance keeps one handler per
 * edited object in m_editingFiles, guarded by a lock on that list. StartEdition reuses or replaces
 * the handler for the same object key. Handlers call back through IFileEditionHandler to write a
 * changed file back into its object or to remove themselves.
 */
using System;
using Jalnora.Common.Exceptions;
using Jalnora.Common.Collections.Generic;
using System.Collections.Generic;
using Jalnora.Architecture.UI.Framework.Packaging;
using Jalnora.Udm.Framework;
using System.Diagnostics;
using Jalnora.Elderen.Common;
using Jalnora.Elderen.Common.Objects;
using Jalnora.Elderen.Common.Parts;
using Jalnora.Elderen.Common.Types;
using Jalnora.Elderen.Common.Objects.Documents;
using Jalnora.Architecture.Common.Services;
using Jalnora.Architecture.Common.Descriptors;
using Jalnora.Elderen.Common.Wiki;
using Jalnora.Architecture.Common.Objects;
using System.IO;
using System.Data;
using Replace = System.String;
using Jalnora.Common.Properties;
using Jalnora.Common.Helpers.IO;
using Jalnora.Architecture.UI.Framework.Services;
using Jalnora.Elderen.Common.Helpers;

namespace Jalnora.Packages.WikiEngine
{
        internal class FileEditionManager : IFileEditionHandler
        {
            /// <summary>
            /// Created once at type initialization; StartEdition passes the instance it runs on to
            /// each new handler as its callback target.
            /// </summary>
            public static FileEditionManager Single { get; } = new FileEditionManager();

            /// <summary>
            /// Holds one handler per object key; every access below is made under a lock on this
            /// list.
            /// </summary>
            List<FileEditionHandler> m_editingFiles = new List<FileEditionHandler>();

            /// <summary>
            /// Recomputed on each access; StartEdition adds one subfolder per KB beneath it.
            /// </summary>
            private string FileTempPath { get { return Path.Combine(PathHelper.TemporaryPath, "gxfiles"); } }

            public void StartEdition(KBObject obj)
            {
                // Both names are read outside the lock and outside the try block, so a failure
                // here reaches the caller instead of the log.
                string originalFileName = ((PropertiesObject)obj.Parts[typeof(WikiBlobPart).GUID].GetPropertyValue("FileName")).ToString();
                string originalFileExtension = ((PropertiesObject)obj.Parts[typeof(WikiBlobPart).GUID].GetPropertyValue("FileExtension")).ToString();

                var tempRootPath = Path.Combine(FileTempPath, obj.KB.Name);

                lock (m_editingFiles)
                {
                    bool aborted = false;
                    FileEditionHandler oldFileEditor = null;
                    foreach (var fileEditor in m_editingFiles)
                    {
                        if (fileEditor.ObjectKey == obj.Key)
                        {
                            // For an existing handler with the same key, ActivateWindow decides:
                            // true ends the call with nothing new started, while false releases
                            // and drops that handler so a fresh copy is written and launched.
                            aborted = fileEditor.ActivateWindow();
                            if (aborted)
                            {
                                break;
                            }
                            else
                            {
                                oldFileEditor = fileEditor;
                                break;
                            }
                        }
                    }

                    if (!aborted)
                    {
                        try
                        {
                            if (oldFileEditor != null)
                            {
                                oldFileEditor.ReleaseHandlers();
                                m_editingFiles.Remove(oldFileEditor);
                            }

                            var fullFileName = Path.Combine(tempRootPath, originalFileName);

                            // verifico que no exista, para esta KB, otro objeto con el mismo nombre y extension
                            int cont = 0;
                            // Puts a counter before the extension until the name is free, for
                            // example report.docx becomes report-1.docx, then report-2.docx.
                            while (File.Exists(Path.Combine(tempRootPath, fullFileName)))
                            {
                                fullFileName = Path.Combine(tempRootPath, originalFileName.Replace(originalFileExtension, string.Format("-{0}{1}", ++cont, originalFileExtension)));
                            }

                            // The check runs before any directory or file is created, so a name
                            // that resolves outside the KB folder writes nothing.
                            if (!IsInsideFolder(fullFileName, tempRootPath))
                            {
                                throw new InvalidOperationException(string.Format("File name '{0}' does not resolve to a location inside '{1}'.", originalFileName, tempRootPath));
                            }

                            if (!Directory.Exists(tempRootPath))
                            {
                                Directory.CreateDirectory(tempRootPath);
                            }

                            BlobKBObjectHelper.SaveWikiBlobPartFile(obj.Parts[typeof(WikiBlobPart).GUID] as WikiBlobPart, fullFileName);

                            Process process = new Process();
                            // The handler is registered under the lock before the process starts,
                            // so it is already in the list while the program runs.
                            m_editingFiles.Add(new FileEditionHandler(obj.Key, fullFileName, process, this));
                            process.StartInfo.FileName = fullFileName;
                            process.StartInfo.WorkingDirectory = tempRootPath;
                            process.Start();
                        }
                        catch (Exception e)
                        {
                            // Failures, including the path check above, are logged and not
                            // rethrown, so the caller sees no error.
                            ExceptionManager.LogException(e);
                        }
                    }
                }
            }

            private static bool IsInsideFolder(string path, string folder)
            {
                // The folder gets exactly one trailing separator before the prefix test. With
                // folder C:\t\kb, C:\t\kb\a.txt passes while C:\t\kb2\a.txt is rejected; case is
                // ignored.
                string fullFolder = Path.GetFullPath(folder).TrimEnd(Path.DirectorySeparatorChar, Path.AltDirectorySeparatorChar) + Path.DirectorySeparatorChar;
                return Path.GetFullPath(path).StartsWith(fullFolder, StringComparison.OrdinalIgnoreCase);
            }

            public void RemoveAllHandlers()
            {
                lock (m_editingFiles)
                {
                    // Releases every handler and empties the list in one locked step.
                    foreach (FileEditionHandler handler in m_editingFiles)
                    {
                        handler.ReleaseHandlers();
                    }
                    m_editingFiles.Clear();
                }
            }

            void IFileEditionHandler.RemoveHandler(FileEditionHandler handler)
            {
                lock (m_editingFiles)
                {
                    if (m_editingFiles.Contains(handler))
                    {
                        m_editingFiles.Remove(handler);
                    }
                    // The handler is released even when it is no longer in the list.
                    handler.ReleaseHandlers();
                }
            }

            void IFileEditionHandler.UpdateFile(EntityKey key, string fileName, bool updateFileName)
            {
                // The key is looked up in the current model; if the object is missing or is not a
                // WikiFileKBObject, the update is skipped without notice.
                if (UIServices.KB.CurrentModel.Objects.Get(key) is WikiFileKBObject obj)
                {
                    BlobKBObjectHelper.UpdateImageObject(obj.BlobPart, fileName, updateFileName);
                }
            }
        }    
}
