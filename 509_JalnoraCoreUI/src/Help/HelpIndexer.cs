/*
 * Builds a Lucene full-text index of the local HTML help pages on a background worker, and reports
 * progress and completion through events. An exclusive flag file works as a lock between
 * processes. Index and ReIndex take it and pass the open stream to the worker, which closes and
 * deletes it when the run ends. While the flag file exists, IndexExists reports no index, so
 * searches are refused until a run finishes. ParseHTML splits each page into head text and body
 * text, using regular expressions that exist only for the length of one indexing run.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.IO;
using Lucene.Net.Index;
using System.ComponentModel;
using Lucene.Net.Analysis.Standard;
using Lucene.Net.Analysis;
using Lucene.Net.Documents;
using FSDirectory = Lucene.Net.Store.FSDirectory;
using Lucene.Net.Util;
using System.Text.RegularExpressions;
using Jalnora.Common.Properties;
using Jalnora.Common.Helpers.IO;
using Jalnora.Common.Exceptions;

namespace Jalnora.Core.UI.Help
{
    public class HelpIndexer
    {
        /// <summary>
        /// Field names shared with the search side: HelpSearcher queries and HelpSearchResult reads
        /// these same keys. An index written under old names no longer matches after a rename,
        /// until it is rebuilt.
        /// </summary>
        public static string FIELD_HEADER = "header";
        public static string FIELD_CONTENT = "content";
        public static string FIELD_LOCATION = "location";
        public static string FIELD_TYPE = "type";
        public static string FIELD_NAME = "name";

        /// <summary>
        /// Both paths are static and sit under the common application data folder, so any process
        /// resolving the same folder shares the index and its lock.
        /// </summary>
        private static string m_IndexPath = Path.Combine(PathHelper.CommonAppDataPath, "HelpIndex");
        /// <summary>
        /// While this file exists, an indexing run is in progress. The worker holds it open with no
        /// sharing and deletes it afterwards.
        /// </summary>
        private static string m_IndexingFlag = Path.Combine(PathHelper.CommonAppDataPath, "Indexing.flag");
        private BackgroundWorker m_BgWorker;

        /// <summary>
        /// InitRegularExpressions creates these at the start of a run and FreeRegularExpressions
        /// nulls them at the end. ParseHTML needs them set.
        /// </summary>
        private Regex regEx1;
        private Regex regEx2;
        private Regex regEx3;
        private Regex regEx4;
        private Regex regEx5;
        private Regex regEx6;
        private Regex regEx7;
        private Regex regEx8;
        private Regex regEx9;
        private Regex regEx10;
        private Regex regEx11;

        /// <summary>
        /// Directory containing the lucene index
        /// </summary>
        public static string IndexPath
        {
            get { return m_IndexPath; }
        }

        /// <summary>
        /// Check if the lucene index in the specified path exists
        /// </summary>
        public static bool IndexExists()
        {
            // Needs both a readable Lucene index and no flag file. An index from a running or
            // interrupted run counts as missing until a later run deletes the flag.
            return DirectoryReader.IndexExists(FSDirectory.Open(m_IndexPath)) && !File.Exists(m_IndexingFlag);
        }

        /// <summary>
        /// Occurs when indexing gets complete
        /// </summary>
        public event EventHandler IndexingComplete;

        /// <summary>
        /// Occurs when the state of indexing operation has changed
        /// </summary>
        public event EventHandler<ProgressChangedEventArgs> IndexingProgressChanged;

        /// <summary>
        /// Index the specific directory using lucene
        /// </summary>
        /// <returns>True if the operation completed successfully, otherwise False</returns>
        public bool Index()
        {
            // Builds only when IndexExists is false. A true return means the background run was
            // started, not that it finished; IndexingComplete marks the end.
            if (!IndexExists())
            {
                FileStream fileStream = TryGetIndexingLock();
                // The flag file is held by another run or process, so nothing starts.
                if (fileStream == null)
                    return false;

                Index(fileStream);
                return true;
            }
            return false;
        }

        /// <summary>
        /// Rebuilds whether or not an index exists. It takes the lock first so no other run can
        /// start, then deletes the old index directory. If the delete fails it returns false
        /// without starting a run.
        /// </summary>
        public bool ReIndex()
        {
            FileStream fileStream = TryGetIndexingLock();

            if (fileStream == null)
                return false;

            if (DirectoryReader.IndexExists(FSDirectory.Open(IndexPath)))
            {
                try
                {
                    Directory.Delete(IndexPath, true);
                }
                catch (Exception)
                {
                    return false;
                }
            }

            Index(fileStream);

            return true;
        }

        /// <summary>
        /// Creates or truncates the flag file with FileShare.None, so a second open fails with
        /// IOException while the stream is held. That busy case is swallowed silently; other errors
        /// go to ExceptionManager. Null means the lock was not acquired.
        /// </summary>
        private FileStream TryGetIndexingLock()
        {
            try
            {
                return (new FileStream(m_IndexingFlag, FileMode.Create, FileAccess.Write, FileShare.None));
            }
            catch (IOException)
            {
            }
            catch (Exception ex)
            {
                ExceptionManager.HandleException(ex);
            }

            return null;
        }

        /// <summary>
        /// The lock stream travels as the worker argument, so DoWork is what closes it. A fresh
        /// worker gets its handlers attached for each run.
        /// </summary>
        private void Index(FileStream indexinglockFileStream)
        {
            m_BgWorker = new BackgroundWorker();
            m_BgWorker.WorkerReportsProgress = true;
            m_BgWorker.WorkerSupportsCancellation = false;
            m_BgWorker.DoWork += new DoWorkEventHandler(m_BgWorker_DoWork);
            m_BgWorker.ProgressChanged += new ProgressChangedEventHandler(m_BgWorker_ProgressChanged);
            m_BgWorker.RunWorkerCompleted += new RunWorkerCompletedEventHandler(m_BgWorker_RunWorkerCompleted);
            m_BgWorker.RunWorkerAsync(indexinglockFileStream);
        }

        /// <summary>
        /// BackgroundWorker raises this on the synchronization context captured when RunWorkerAsync
        /// was called, so IndexingComplete subscribers run there too. The worker is detached and
        /// dropped before the event fires.
        /// </summary>
        void m_BgWorker_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            m_BgWorker.ProgressChanged -= new ProgressChangedEventHandler(m_BgWorker_ProgressChanged);
            m_BgWorker.RunWorkerCompleted -= new RunWorkerCompletedEventHandler(m_BgWorker_RunWorkerCompleted);
            ((IDisposable)m_BgWorker).Dispose();
            m_BgWorker = null;

            if (IndexingComplete != null)
                IndexingComplete(this, EventArgs.Empty);
        }

        void m_BgWorker_ProgressChanged(object sender, ProgressChangedEventArgs e)
        {
            if (IndexingProgressChanged != null)
                IndexingProgressChanged(this, e);
        }

        private void m_BgWorker_DoWork(object sender, DoWorkEventArgs e)
        {
            m_BgWorker.DoWork -= new DoWorkEventHandler(m_BgWorker_DoWork);
            FileStream fileStream = e.Argument as FileStream;
            try
            {
                // OpenMode.CREATE replaces any existing index contents, so each run writes the
                // whole index from scratch.
                IndexWriter writer = new IndexWriter(FSDirectory.Open(IndexPath), new IndexWriterConfig(LuceneVersion.LUCENE_48, new StandardAnalyzer(LuceneVersion.LUCENE_48)) { OpenMode = OpenMode.CREATE });

                string path;
                if (HelpSettings.Settings.TryGetLocalFullDirectory(out path))
                {
                    if (path != null)
                    {
                        // Returning here still runs the finally block, which closes and deletes
                        // the flag file.
                        if (path.ToLower().StartsWith("http"))
                        {
                            //no way to index online help
                            return;
                        }
                        else
                        {
                            //just to fix the trailing backslash
                            path = Path.GetFullPath(path);
                            // The trailing separator matters for the Substring below, which cuts
                            // path.Length characters off each file name to get its relative
                            // location.
                            if (path[path.Length - 1] != Path.DirectorySeparatorChar)
                                path += Path.DirectorySeparatorChar.ToString();

                            if (Directory.Exists(path))
                            {
                                string[] htmlFiles = Directory.GetFiles(path, "*.html?", SearchOption.AllDirectories);
                                if (htmlFiles != null && htmlFiles.Length > 0)
                                {
                                    InitRegularExpressions();

                                    // Starts at 1 so that the report after the last file is 100.
                                    // With 4 files the reports are 25, 50, 75 and 100, using
                                    // integer division.
                                    int finished = 1;
                                    foreach (string htmlFile in htmlFiles)
                                    {
                                        try
                                        {
                                            Document doc = new Document();
                                            doc.Add(new TextField(FIELD_NAME, Path.GetFileNameWithoutExtension(htmlFile), Field.Store.YES));
                                            doc.Add(new TextField(FIELD_TYPE, "html", Field.Store.YES));
                                            // Stored but not indexed. With root C:\Help\ and file
                                            // C:\Help\a\b.html, the stored value is a\b.html.
                                            doc.Add(new StoredField(FIELD_LOCATION, htmlFile.Substring(path.Length)));

                                            string header;
                                            string content;
                                            ParseHTML(File.ReadAllText(htmlFile), out header, out content);

                                            doc.Add(new TextField(FIELD_HEADER, header, Field.Store.YES));
                                            doc.Add(new TextField(FIELD_CONTENT, content, Field.Store.YES));

                                            writer.AddDocument(doc);
                                        }
                                        catch (Exception ex)
                                        {
                                            // A page that fails to read or parse is logged and
                                            // skipped. The run goes on, and progress is still
                                            // reported in the finally block.
                                            ExceptionManager.LogException(ex);
                                        }
                                        finally
                                        {
                                            m_BgWorker.ReportProgress((finished++ * 100) / htmlFiles.Length);
                                        }
                                    }

                                    FreeRegularExpressions();
                                }
                            }
                        }
                    }

                    // Merges all segments into one before the writer is disposed.
                    writer.ForceMerge(1);
                }

                writer.Dispose();
            }
            catch (Exception ex)
            {
                // A failure while opening or writing the index goes to ExceptionManager; the
                // finally block still releases the lock.
                ExceptionManager.HandleException(ex);
            }
            finally
            {
                fileStream.Close();

                try
                {
                    // Deleting the flag is what lets IndexExists return true again. A failed
                    // delete is ignored and leaves the index reported as missing.
                    File.Delete(m_IndexingFlag);
                }
                catch (Exception)
                {
                }
            }
        }

        /// <summary>
        /// ParseHTML applies these in order of their numbers. regEx1 removes every line break
        /// first, so regEx7, whose dot does not match newlines, can cover a head section written
        /// over several lines.
        /// </summary>
        private void InitRegularExpressions()
        {
            //regular expressions to format html content for creating preview of documents in the search result
            regEx1 = new Regex("(\\r\\n|\\n|\\r)"); //remove newnl from input
            regEx2 = new Regex("&nbsp.", RegexOptions.IgnoreCase); //replace it entity with a space
            regEx3 = new Regex("<br>", RegexOptions.IgnoreCase); //replace with a return once
            regEx4 = new Regex("<P[^>]*>", RegexOptions.IgnoreCase); //replace with a return once
            regEx5 = new Regex("</P[^>]*>", RegexOptions.IgnoreCase); //remove 
            regEx6 = new Regex("&[^;]*.", RegexOptions.IgnoreCase); //remove HTML entities

            regEx7 = new Regex("<head>.*</head>", RegexOptions.IgnoreCase); //delete the stuff between the <head> start and </head> end tags 
            regEx8 = new Regex("<[^>]*>", RegexOptions.IgnoreCase); //delete all other html tags 
            regEx9 = new Regex("%s/ *$//", RegexOptions.IgnoreCase);
            regEx10 = new Regex("s/^$/d", RegexOptions.IgnoreCase);
            regEx11 = new Regex("s/^[ \\t]*$/d", RegexOptions.IgnoreCase);
        }

        /// <summary>
        /// Drops the patterns once a run's pages are parsed. Calling ParseHTML without
        /// InitRegularExpressions first would hit null fields.
        /// </summary>
        private void FreeRegularExpressions()
        {
            regEx1 = null;
            regEx2 = null;
            regEx3 = null;
            regEx4 = null;
            regEx5 = null;
            regEx6 = null;
            regEx7 = null;
            regEx8 = null;
            regEx9 = null;
            regEx10 = null;
            regEx11 = null;
        }

        /// <summary>
        /// Produces plain text for the header and content fields. For null or empty input both stay
        /// empty, and header stays empty when no head section is found.
        /// </summary>
        private void ParseHTML(string html, out string header, out string content)
        {
            header = string.Empty;
            content = string.Empty;

            if (!string.IsNullOrEmpty(html))
            {
                // Line breaks are removed before <br> and <p> tags turn into \n\r, so the only
                // breaks left in the content come from those tags.
                content = regEx1.Replace(html, string.Empty);
                content = regEx2.Replace(content, " ");
                content = regEx3.Replace(content, "\n\r");
                content = regEx4.Replace(content, "\n\r");
                content = regEx5.Replace(content, string.Empty);
                content = regEx6.Replace(content, string.Empty);

                // The match is greedy, running from the first <head> to the last </head> on the
                // now single-line text.
                Match m = regEx7.Match(content);
                if (m.Success)
                {
                    header = m.Value;
                    // Cutting the head out before the tags are stripped keeps title and meta text
                    // out of the content field.
                    content = content.Remove(m.Index, m.Length);

                    header = regEx8.Replace(header, " ");
                    header = regEx9.Replace(header, string.Empty);
                    header = regEx10.Replace(header, string.Empty);
                    header = regEx11.Replace(header, string.Empty);
                    header = header.Trim();
                }

                // Tags become spaces rather than nothing, so words on either side of a tag stay
                // separate.
                content = regEx8.Replace(content, " ");
                content = regEx9.Replace(content, string.Empty);
                content = regEx10.Replace(content, string.Empty);
                content = regEx11.Replace(content, string.Empty);

                content = content.Trim(" \n\r\\0".ToCharArray());
            }
        }
    }
}
