/*
 * Runs full-text queries against the help index built by HelpIndexer and wraps each hit as an
 * IHelpSearchResult. Search escapes the user's text, parses it against the content field and
 * returns all matching documents in score order. It copies each document's stored fields before
 * closing the reader. HelpSearchResult exposes those fields, can highlight the header, and builds
 * a cached preview from the query's best fragments.
 */
using System;
using System.Collections.Generic;
using Lucene.Net.Search;
using Lucene.Net.Documents;
using Lucene.Net.Analysis.Standard;
using Lucene.Net.Analysis;
using Lucene.Net.QueryParsers.Classic;
using Lucene.Net.Index;
using Lucene.Net.Store;
using Lucene.Net.Util;
using Lucene.Net.Search.Highlight;
using Jalnora.Architecture.Common.Objects;
using Jalnora.Common.Properties;
using Jalnora.Common.Helpers.IO;
using Jalnora.Architecture.UI.Framework.Services;
using Jalnora.Common.Exceptions;

namespace Jalnora.Core.UI.Help
{
    public class HelpSearchResult : IHelpSearchResult
    {
        private Document m_doc;
        private Highlighter m_highlighter;
        private string m_preview;

        public HelpSearchResult(Document doc) : this(doc, null) { }

        public HelpSearchResult(Document doc, Highlighter highlighter)
        {
            m_doc = doc;
            m_highlighter = highlighter;
            m_preview = null;
        }

        public string Name
        {
            get { return m_doc.Get(HelpIndexer.FIELD_NAME); }
        }

        public string Header
        {
            get
            {
                // The header is highlighted again on every read; a null highlight result keeps the
                // plain header.
                string header = m_doc.Get(HelpIndexer.FIELD_HEADER);
                if (m_highlighter != null && m_highlighter.HighlighExtractor != null)
                {
                    header = m_highlighter.HighlighExtractor.HighlightText(header) ?? header;
                }

                return header;
            }
        }

        public string Location
        {
            get { return m_doc.Get(HelpIndexer.FIELD_LOCATION); }
        }

        public string Preview
        {
            get
            {
                // The preview is computed once and cached. Empty highlighted output is not kept,
                // so such results fall back to plain text.
                if (m_preview == null)
                {
                    string content = m_doc.Get(HelpIndexer.FIELD_CONTENT);
                    if (m_highlighter != null && m_highlighter.HighlighExtractor != null)
                    {
                        try
                        {
                            // Asks for up to 2 fragments joined by an ellipsis. A failure is
                            // logged and falls back to the plain preview.
                            string preview = m_highlighter.HighlighExtractor.GetBestFragments(content, 100, 2, "...");
                            if (preview.Length > 0)
                                m_preview = preview;
                        }
                        catch (Exception ex)
                        {
                            ExceptionManager.LogException(ex);
                            m_preview = null;
                        }
                    }

                    if (m_preview == null)
                    {
                        if (string.IsNullOrEmpty(content))
                        {
                            m_preview = string.Empty;
                        }
                        else
                        {
                            // Content of 200 characters or more is cut to its first 200 characters
                            // plus an ellipsis, so 350 characters become 200 and "...".
                            m_preview = (content.Length < 200) ?
                                content : content.Substring(0, 200) + "...";
                        }
                    }
                }

                return m_preview;
            }
        }
    }

    public abstract class HelpSearcher
    {
        /// <summary>
        /// Returns an empty array when the text escapes to nothing or when parsing or searching
        /// fails. Throws HelpIndexNotFound when the index is missing, still being built, or cannot
        /// be opened.
        /// </summary>
        public static IEnumerable<IHelpSearchResult> Search(IHelpSearchRequest request)
        {
            List<IHelpSearchResult> ret = null;

            //escape lucene predefined operators
            string text = EscapeText(request.Text.Trim());

            if (text.Length > 0)
            {
                if (!HelpIndexer.IndexExists())
                {
                    throw new HelpIndexNotFound();
                }
                else
                {
                    //Convert to lucene queue object
                    IndexSearcher indexSearcher = null;

                    //To get rid of the file locking
                    try
                    {
                        indexSearcher = new IndexSearcher(DirectoryReader.Open(FSDirectory.Open(HelpIndexer.IndexPath)));
                    }
                    catch (Exception exp)
                    {
                        ExceptionManager.LogException(exp);
                        throw new HelpIndexNotFound();
                    }
                    try
                    {
                        Analyzer analyzer = new StandardAnalyzer(LuceneVersion.LUCENE_48);
                        QueryParser qp = new QueryParser(LuceneVersion.LUCENE_48, HelpIndexer.FIELD_CONTENT, analyzer);
                        if (request.SearchInHeader)
                        {
                            // With SearchInHeader the escaped text is wrapped as a quoted phrase
                            // query, which is safe because EscapeText removed all double quotes.
                            // Otherwise it is grouped in parentheses, so its words parse as
                            // separate clauses on the content field: open file becomes (open
                            // file).
                            text = string.Format("(\"{0}\" OR ({1}:\"{0}\"))", text, HelpIndexer.FIELD_CONTENT);
                        }
                        else
                        {
                            text = string.Format("({0})", text);
                        }

                        // Every hit is requested: the limit is the reader's MaxDoc, raised to 1
                        // for an empty index because Lucene rejects a limit below 1.
                        Query luceneQuery = qp.Parse(text);

                        //search indexdb
                        ScoreDoc[] luceneSearchResult = indexSearcher.Search(luceneQuery, Math.Max(1, indexSearcher.IndexReader.MaxDoc)).ScoreDocs;
                        ret = new List<IHelpSearchResult>(luceneSearchResult.Length);
                        if (luceneSearchResult.Length > 0)
                        {
                            // A highlighter is made only when at least one tag is given; a missing
                            // tag becomes empty.
                            Highlighter h = (string.IsNullOrEmpty(request.HighlightPreTag) && string.IsNullOrEmpty(request.HighlightPostTag)) ?
                                    null : new Highlighter(new QueryHighlightExtractor(luceneQuery, analyzer, request.HighlightPreTag ?? string.Empty, request.HighlightPostTag ?? string.Empty), request.SearchInHeader);
                            for (int i = 0; i < luceneSearchResult.Length; i++)
                            {
                                // Doc loads the stored fields into a Document now, so results stay
                                // readable after the reader is disposed below.
                                ret.Add(new HelpSearchResult(indexSearcher.Doc(luceneSearchResult[i].Doc), h));
                            }
                        }
                    }
                    catch (Exception ex)
                    {
                        // Errors are logged, and any results collected before the failure are
                        // still returned.
                        ExceptionManager.LogException(ex);
                    }
                    finally
                    {
                        if (indexSearcher != null)
                            indexSearcher.IndexReader.Dispose();
                    }

                }
            }

            if (ret != null)
                return ret;
            else
                return new IHelpSearchResult[0] { };
        }

        /// <summary>
        /// Double quotes are dropped so they cannot end the phrase wrapping. Backslashes are
        /// doubled before any escapes are added, then each query-syntax character gets a backslash,
        /// so a+b:c becomes a\+b\:c.
        /// </summary>
        private static string EscapeText(string text)
        {
            if (string.IsNullOrEmpty(text))
                return string.Empty;

            text = text.Replace("\"", string.Empty).Replace("\\", "\\\\");

            string ret = string.Empty;
            for (int i = 0; i < text.Length; i++)
            {
                char ch = text[i];
                switch (ch)
                {
                    case '!':
                    case '&':
                    case '(':
                    case ')':
                    case '*':
                    case '+':
                    case '-':
                    case ':':
                    case '?':
                    case '[':
                    case ']':
                    case '{':
                    case '}':
                    case '~':
                    case '^':
                    case '|':
                        ret += "\\";
                        break;
                    default:
                        break;
                }

                ret += ch;
            }

            return ret;
        }
    }
}
