/*
 * Records where elements sit while a file is read with a line-aware XmlReader, then reopens that
 * file at any recorded element. Create checks the reader. CreateBookmark stores the current node's
 * name, line and column under an id. OpenBookmark opens a fresh reader on the file with copied
 * settings, scans forward to the element with that name at that exact position, and returns a
 * BookmarkReader. The BookmarkReader confines reading to that element's subtree, forwards its
 * members to it, and owns the reopened reader, so closing or disposing it releases both readers.
 * Its Value property assembles long CDATA and base64Binary text through a temporary file.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Runtime.InteropServices;
using System.Text;
using System.Threading.Tasks;
using System.Xml;
using System.Xml.Schema;
using Jalnora.Common.Helpers.IO;

namespace Jalnora.Common.Helpers.Xml
{
    /// <summary>
    /// Holds one live reader and the bookmarks taken from it. Instances come only from Create,
    /// because the constructor is private.
    /// </summary>
    public class XmlBookmarker
    {
        /// <summary>
        /// Returns null when filePath is null or HiddenFeatureFlag.DisableXmlBookmarking is true,
        /// so callers must handle a missing bookmarker. Otherwise the reader must be non-null and
        /// report line numbers, because bookmarks are matched by position. filePath is what
        /// OpenBookmark reopens, so it must name the file this reader is reading.
        /// </summary>
        public static XmlBookmarker Create(string filePath, XmlReader reader)
        {
            if (filePath == null || HiddenFeatureFlag.DisableXmlBookmarking)
            {
                return null;
            }
            if (reader == null)
            {
                throw new ArgumentNullException(nameof(reader));
            }
            // The pattern match tests the type and binds lineInfo, which the constructor keeps for
            // reading positions later. A reader that implements IXmlLineInfo but reports no line
            // info is rejected the same way just below.
            if (!(reader is IXmlLineInfo lineInfo))
            {
                throw new ArgumentException(string.Format("{0} does not implement {1}, or it cannot provide line info", reader.GetType(), typeof(IXmlLineInfo)), nameof(reader));
            }
            if (!lineInfo.HasLineInfo())
            {
                throw new ArgumentException(string.Format("{0} does not implement {1}, or it cannot provide line info", reader.GetType(), typeof(IXmlLineInfo)), nameof(reader));
            }
            return new XmlBookmarker(filePath, reader, lineInfo);
        }

        /// <summary>
        /// Keeps the reader and its line info as the live source of positions for CreateBookmark.
        /// The bookmark map starts empty.
        /// </summary>
        private XmlBookmarker(string filePath, XmlReader reader, IXmlLineInfo lineInfo)
        {
            m_FilePath = filePath;
            m_Reader = reader;
            // A copy of the reader's settings is kept so every reopened reader parses the file
            // with the same options as the reader the bookmarks came from.
            m_Settings = reader.Settings.Clone();
            m_LineInfo = lineInfo;
            m_Bookmarks = new Dictionary<string, Bookmark>();
        }

        /// <summary>
        /// Call this while the reader sits on the node to mark: the node's Name and the reader's
        /// current line and column are stored under id. Dictionary.Add throws ArgumentException for
        /// a duplicate id and ArgumentNullException for a null one, so ids must be unique within
        /// one bookmarker.
        /// </summary>
        public void CreateBookmark(string id)
        {
            m_Bookmarks.Add(id, new Bookmark(m_Reader.Name, m_LineInfo.LineNumber, m_LineInfo.LinePosition));
        }

        /// <summary>
        /// Returns a reader limited to the bookmarked element's subtree. The caller owns it and
        /// must dispose it to release the file. An unknown id throws KeyNotFoundException from the
        /// lookup, and a bookmark that cannot be found again throws InvalidOperationException.
        /// </summary>
        public XmlReader OpenBookmark(string id)
        {
            Bookmark bookmark = m_Bookmarks[id];
            XmlReader result = null;
            // Reopening from the path instead of moving m_Reader leaves the original reader's
            // position untouched. Each call gets its own reader, so several bookmarks can be open
            // at once.
            XmlReader reader = XmlReader.Create(m_FilePath, m_Settings);
            try
            {
                // The same line-info checks as in Create, repeated because the position matching
                // below needs them on this new reader.
                if (!(reader is IXmlLineInfo lineInfo))
                {
                    throw new InvalidOperationException(string.Format("{0} does not implement {1}, or it cannot provide line info", reader.GetType(), typeof(IXmlLineInfo)));
                }
                if (!lineInfo.HasLineInfo())
                {
                    throw new InvalidOperationException(string.Format("{0} does not implement {1}, or it cannot provide line info", reader.GetType(), typeof(IXmlLineInfo)));
                }
                // Element names can repeat, so the loop visits each following element with the
                // bookmarked name and compares positions. Example: for a bookmark "item: Ln 12,
                // Col 4" and items at (3,2), (12,4) and (20,4), the first is skipped as earlier
                // and the second matches and is wrapped.
                if (reader.ReadToFollowing(bookmark.Name))
                {
                    do
                    {
                        // Matches on earlier lines are skipped. continue jumps to the while
                        // condition, which moves to the next element with that name.
                        if (lineInfo.LineNumber < bookmark.Line)
                        {
                            continue;
                        }
                        // On the bookmarked line, a match at an earlier column is skipped in the
                        // same way.
                        if (lineInfo.LineNumber == bookmark.Line && lineInfo.LinePosition < bookmark.Column)
                        {
                            continue;
                        }
                        // An exact position match wraps the reader, and the non-null result ends
                        // the loop. Any other case means the scan has already passed the bookmark,
                        // so the loop stops searching.
                        if (lineInfo.LineNumber == bookmark.Line && lineInfo.LinePosition == bookmark.Column)
                        {
                            result = new BookmarkReader(reader);
                        }
                        else
                        {
                            break;
                        }
                    }
                    while (result == null && reader.ReadToFollowing(bookmark.Name));
                }
                // A null result covers two cases: no element with that name, or a scan that passed
                // the recorded position. The message uses Bookmark.ToString, for example "item: Ln
                // 12, Col 4".
                return result ?? throw new InvalidOperationException($"Unable to find bookmark {bookmark}");
            }
            finally
            {
                // Once wrapped, the reader belongs to the BookmarkReader, which disposes it. On
                // every other path, including the exceptions above, it is disposed here so the
                // file is not left open.
                if (result == null)
                {
                    reader.Dispose();
                }
            }
        }

        /// <summary>
        /// Maps bookmark ids to the positions recorded by CreateBookmark.
        /// </summary>
        private readonly Dictionary<string, Bookmark> m_Bookmarks;
        private readonly string m_FilePath;
        /// <summary>
        /// The reader whose current position CreateBookmark records. This class reads its state but
        /// never calls Read on it.
        /// </summary>
        private readonly XmlReader m_Reader;
        private readonly XmlReaderSettings m_Settings;
        /// <summary>
        /// Line info of m_Reader: the same object, viewed through IXmlLineInfo.
        /// </summary>
        private readonly IXmlLineInfo m_LineInfo;

        /// <summary>
        /// An immutable record of a node's qualified name and its line and column. OpenBookmark
        /// compares these fields one by one rather than through equality.
        /// </summary>
        private struct Bookmark
        {
            public string Name { get; }

            public long Line { get; }

            public long Column { get; }

            public Bookmark(string name, int line, int column)
            {
                Name = name;
                Line = line;
                Column = column;
            }

            public override string ToString()
            {
                return $"{Name}: Ln {Line}, Col {Column}";
            }
        }

        /// <summary>
        /// Exposes only the bookmarked element by forwarding XmlReader members to a subtree reader
        /// taken from the reopened reader, and ties that reader's lifetime to its own. LocalName
        /// and Value add behaviour; the other members pass straight through.
        /// </summary>
        private class BookmarkReader : XmlReader
        {
            private readonly XmlReader m_BaseReader;
            private readonly XmlReader m_SubTree;
            /// <summary>
            /// Scratch buffer of 2048 chars that Value reuses. A chunk that fills it completely is
            /// what sends Value down the temporary-file path.
            /// </summary>
            private char[] m_Buffer = new char[2048];
            /// <summary>
            /// The last non-empty element local name seen through the LocalName getter. It changes
            /// only when a caller reads LocalName, and Value uses it to recognise text inside
            /// base64Binary elements.
            /// </summary>
            private string m_LastElement;

            public BookmarkReader(XmlReader baseReader)
            {
                m_BaseReader = baseReader;
                // ReadSubtree is called while baseReader sits on the matched element. The subtree
                // therefore covers that element and its descendants and reports EOF after its end
                // tag.
                m_SubTree = m_BaseReader.ReadSubtree();
            }

            public override string this[int i] => m_SubTree[i];

            public override string this[string name] => m_SubTree[name];

            public override string this[string name, string namespaceURI] => m_SubTree[name, namespaceURI];

            public override XmlReaderSettings Settings => m_SubTree.Settings;

            public override XmlNodeType NodeType => m_SubTree.NodeType;

            public override string Name => m_SubTree.Name;

            public override string LocalName
            {
                get
                {
                    var result = m_SubTree.LocalName;
                    // Only element nodes are recorded, so reading LocalName on the element before
                    // moving to its text is what enables the base64Binary branch of Value.
                    if (result != "" && NodeType == XmlNodeType.Element)
                    {
                        m_LastElement = result;
                    }
                    return result;
                }
            }

            public override string NamespaceURI => m_SubTree.NamespaceURI;

            public override string Prefix => m_SubTree.Prefix;

            public override bool HasValue => m_SubTree.HasValue;

            /// <summary>
            /// Most nodes return the subtree's Value directly. CDATA, and text under an element
            /// last seen as base64Binary, are read with ReadValueChunk instead. A value shorter
            /// than 2048 chars comes straight from the buffer; longer values are streamed to a
            /// temporary file and copied back into one preallocated string.
            /// </summary>
            public override unsafe string Value
            {
                get
                {
                    // Chunked reading needs CanReadValueChunk; without it, every node falls
                    // through to m_SubTree.Value.
                    if (CanReadValueChunk && ((NodeType == XmlNodeType.Text && m_LastElement == "base64Binary") || NodeType == XmlNodeType.CDATA))
                    {
                        // ReadValueChunk consumes the part of the value it returns, so from here
                        // on the value must be built from this chunk and the later ones, not from
                        // m_SubTree.Value.
                        int read = m_SubTree.ReadValueChunk(m_Buffer, 0, m_Buffer.Length);
                        if (read > 0)
                        {
                            // Example: a 700-char CDATA section reads 700 chars, which is under
                            // 2048, and is returned directly. Exactly 2048 chars fill the buffer
                            // and take the file path even if nothing follows.
                            if (read < m_Buffer.Length)
                            {
                                return new string(m_Buffer, 0, read);
                            }
                            // GetTempFileName creates an empty file and returns its path. Opening
                            // it with FileMode.Open and DeleteOnClose removes the file when this
                            // stream closes.
                            var tempFile = Path.GetTempFileName();
                            using (var tempFileStream = new FileStream(tempFile, FileMode.Open, FileAccess.ReadWrite, FileShare.Read, 4096, FileOptions.DeleteOnClose))
                            {
                                int totalCount = 0;
                                // leaveOpen keeps tempFileStream, and with it the file, alive
                                // after the writer is disposed, because the second stream below
                                // reads the same file before this using block ends.
                                using (var streamWriter = new StreamWriter(tempFileStream, Encoding.UTF8, m_Buffer.Length, leaveOpen: true))
                                {
                                    do
                                    {
                                        // totalCount counts chars, not bytes, so it equals the
                                        // length of the final string. Chunks of 2048, 2048 and 500
                                        // give 4596.
                                        totalCount += read;
                                        streamWriter.Write(m_Buffer, 0, read);
                                    } while ((read = m_SubTree.ReadValueChunk(m_Buffer, 0, m_Buffer.Length)) > 0);
                                    // Flush pushes buffered chars to the file before it is read
                                    // back.
                                    streamWriter.Flush();
                                }
                                // A string of totalCount NUL chars is allocated up front and then
                                // overwritten in place, so the final text occupies a single
                                // allocation.
                                var result = new string('\0', totalCount);
                                // Pinning keeps the string from moving while raw pointers write
                                // into it. The handle is freed in finally on every path.
                                var resultHandle = GCHandle.Alloc(result, GCHandleType.Pinned);
                                try
                                {
                                    // The share flags admit the still-open writing stream, which
                                    // has write access and deletes the file on close. Decoding
                                    // uses UTF-8, the same encoding used to write the file.
                                    using (var inputStream = new FileStream(tempFile, FileMode.Open, FileAccess.Read, FileShare.ReadWrite | FileShare.Delete))
                                    using (var outputReader = new StreamReader(inputStream, Encoding.UTF8))
                                    {
                                        int intoReturn = 0;
                                        // Each chunk read back is written starting at intoReturn,
                                        // which carries on across chunks.
                                        while ((read = outputReader.Read(m_Buffer, 0, m_Buffer.Length)) > 0)
                                        {
                                            var p = (char*)resultHandle.AddrOfPinnedObject();
                                            // The loop stops at read, so leftover chars from an
                                            // earlier, longer chunk are never copied.
                                            for (int i = 0; i < m_Buffer.Length; i++)
                                            {
                                                if (i == read)
                                                    break;
                                                p[intoReturn++] = m_Buffer[i];
                                            }
                                        }
                                    }
                                    return result;
                                }
                                finally
                                {
                                    resultHandle.Free();
                                }
                            }
                        }
                        // A first chunk of zero chars means the value is empty, so the empty
                        // string is returned.
                        return string.Empty;
                    }

                    return m_SubTree.Value;
                }
            }

            public override int Depth => m_SubTree.Depth;

            public override string BaseURI => m_SubTree.BaseURI;

            public override bool IsEmptyElement => m_SubTree.IsEmptyElement;

            public override bool IsDefault => m_SubTree.IsDefault;

            public override char QuoteChar => m_SubTree.QuoteChar;

            public override XmlSpace XmlSpace => m_SubTree.XmlSpace;

            public override string XmlLang => m_SubTree.XmlLang;

            public override IXmlSchemaInfo SchemaInfo => m_SubTree.SchemaInfo;

            public override Type ValueType => m_SubTree.ValueType;

            public override int AttributeCount => m_SubTree.AttributeCount;

            public override bool EOF => m_SubTree.EOF;

            public override ReadState ReadState => m_SubTree.ReadState;

            public override XmlNameTable NameTable => m_SubTree.NameTable;

            public override bool CanResolveEntity => m_SubTree.CanResolveEntity;

            public override bool CanReadBinaryContent => m_SubTree.CanReadBinaryContent;

            public override bool CanReadValueChunk => m_SubTree.CanReadValueChunk;

            public override bool HasAttributes => m_SubTree.HasAttributes;

            /// <summary>
            /// Closes the subtree first and then the reopened file reader, so closing the
            /// BookmarkReader releases the file that OpenBookmark opened.
            /// </summary>
            public override void Close()
            {
                m_SubTree.Close();
                m_BaseReader.Close();
                base.Close();
            }

            public override bool Equals(object obj)
            {
                return m_SubTree.Equals(obj);
            }

            public override string GetAttribute(string name)
            {
                return m_SubTree.GetAttribute(name);
            }

            public override string GetAttribute(string name, string namespaceURI)
            {
                return m_SubTree.GetAttribute(name, namespaceURI);
            }

            public override string GetAttribute(int i)
            {
                return m_SubTree.GetAttribute(i);
            }

            public override int GetHashCode()
            {
                return m_SubTree.GetHashCode();
            }

            public override Task<string> GetValueAsync()
            {
                return m_SubTree.GetValueAsync();
            }

            public override bool IsStartElement()
            {
                return m_SubTree.IsStartElement();
            }

            public override bool IsStartElement(string name)
            {
                return m_SubTree.IsStartElement(name);
            }

            public override bool IsStartElement(string localname, string ns)
            {
                return m_SubTree.IsStartElement(localname, ns);
            }

            public override string LookupNamespace(string prefix)
            {
                return m_SubTree.LookupNamespace(prefix);
            }

            public override bool MoveToAttribute(string name)
            {
                return m_SubTree.MoveToAttribute(name);
            }

            public override bool MoveToAttribute(string name, string ns)
            {
                return m_SubTree.MoveToAttribute(name, ns);
            }

            public override void MoveToAttribute(int i)
            {
                m_SubTree.MoveToAttribute(i);
            }

            public override XmlNodeType MoveToContent()
            {
                return m_SubTree.MoveToContent();
            }

            public override Task<XmlNodeType> MoveToContentAsync()
            {
                return m_SubTree.MoveToContentAsync();
            }

            public override bool MoveToElement()
            {
                return m_SubTree.MoveToElement();
            }

            public override bool MoveToFirstAttribute()
            {
                return m_SubTree.MoveToFirstAttribute();
            }

            public override bool MoveToNextAttribute()
            {
                return m_SubTree.MoveToNextAttribute();
            }

            public override bool Read()
            {
                return m_SubTree.Read();
            }

            public override Task<bool> ReadAsync()
            {
                return m_SubTree.ReadAsync();
            }

            public override bool ReadAttributeValue()
            {
                return m_SubTree.ReadAttributeValue();
            }

            public override object ReadContentAs(Type returnType, IXmlNamespaceResolver namespaceResolver)
            {
                return m_SubTree.ReadContentAs(returnType, namespaceResolver);
            }

            public override Task<object> ReadContentAsAsync(Type returnType, IXmlNamespaceResolver namespaceResolver)
            {
                return m_SubTree.ReadContentAsAsync(returnType, namespaceResolver);
            }

            public override int ReadContentAsBase64(byte[] buffer, int index, int count)
            {
                return m_SubTree.ReadContentAsBase64(buffer, index, count);
            }

            public override Task<int> ReadContentAsBase64Async(byte[] buffer, int index, int count)
            {
                return m_SubTree.ReadContentAsBase64Async(buffer, index, count);
            }

            public override int ReadContentAsBinHex(byte[] buffer, int index, int count)
            {
                return m_SubTree.ReadContentAsBinHex(buffer, index, count);
            }

            public override Task<int> ReadContentAsBinHexAsync(byte[] buffer, int index, int count)
            {
                return m_SubTree.ReadContentAsBinHexAsync(buffer, index, count);
            }

            public override bool ReadContentAsBoolean()
            {
                return m_SubTree.ReadContentAsBoolean();
            }

            public override DateTime ReadContentAsDateTime()
            {
                return m_SubTree.ReadContentAsDateTime();
            }

            public override DateTimeOffset ReadContentAsDateTimeOffset()
            {
                return m_SubTree.ReadContentAsDateTimeOffset();
            }

            public override decimal ReadContentAsDecimal()
            {
                return m_SubTree.ReadContentAsDecimal();
            }

            public override double ReadContentAsDouble()
            {
                return m_SubTree.ReadContentAsDouble();
            }

            public override float ReadContentAsFloat()
            {
                return m_SubTree.ReadContentAsFloat();
            }

            public override int ReadContentAsInt()
            {
                return m_SubTree.ReadContentAsInt();
            }

            public override long ReadContentAsLong()
            {
                return m_SubTree.ReadContentAsLong();
            }

            public override object ReadContentAsObject()
            {
                return m_SubTree.ReadContentAsObject();
            }

            public override Task<object> ReadContentAsObjectAsync()
            {
                return m_SubTree.ReadContentAsObjectAsync();
            }

            public override string ReadContentAsString()
            {
                return m_SubTree.ReadContentAsString();
            }

            public override Task<string> ReadContentAsStringAsync()
            {
                return m_SubTree.ReadContentAsStringAsync();
            }

            public override object ReadElementContentAs(Type returnType, IXmlNamespaceResolver namespaceResolver)
            {
                return m_SubTree.ReadElementContentAs(returnType, namespaceResolver);
            }

            public override object ReadElementContentAs(Type returnType, IXmlNamespaceResolver namespaceResolver, string localName, string namespaceURI)
            {
                return m_SubTree.ReadElementContentAs(returnType, namespaceResolver, localName, namespaceURI);
            }

            public override Task<object> ReadElementContentAsAsync(Type returnType, IXmlNamespaceResolver namespaceResolver)
            {
                return m_SubTree.ReadElementContentAsAsync(returnType, namespaceResolver);
            }

            public override int ReadElementContentAsBase64(byte[] buffer, int index, int count)
            {
                return m_SubTree.ReadElementContentAsBase64(buffer, index, count);
            }

            public override Task<int> ReadElementContentAsBase64Async(byte[] buffer, int index, int count)
            {
                return m_SubTree.ReadElementContentAsBase64Async(buffer, index, count);
            }

            public override int ReadElementContentAsBinHex(byte[] buffer, int index, int count)
            {
                return m_SubTree.ReadElementContentAsBinHex(buffer, index, count);
            }

            public override Task<int> ReadElementContentAsBinHexAsync(byte[] buffer, int index, int count)
            {
                return m_SubTree.ReadElementContentAsBinHexAsync(buffer, index, count);
            }

            public override bool ReadElementContentAsBoolean()
            {
                return m_SubTree.ReadElementContentAsBoolean();
            }

            public override bool ReadElementContentAsBoolean(string localName, string namespaceURI)
            {
                return m_SubTree.ReadElementContentAsBoolean(localName, namespaceURI);
            }

            public override DateTime ReadElementContentAsDateTime()
            {
                return m_SubTree.ReadElementContentAsDateTime();
            }

            public override DateTime ReadElementContentAsDateTime(string localName, string namespaceURI)
            {
                return m_SubTree.ReadElementContentAsDateTime(localName, namespaceURI);
            }

            public override decimal ReadElementContentAsDecimal()
            {
                return m_SubTree.ReadElementContentAsDecimal();
            }

            public override decimal ReadElementContentAsDecimal(string localName, string namespaceURI)
            {
                return m_SubTree.ReadElementContentAsDecimal(localName, namespaceURI);
            }

            public override double ReadElementContentAsDouble()
            {
                return m_SubTree.ReadElementContentAsDouble();
            }

            public override double ReadElementContentAsDouble(string localName, string namespaceURI)
            {
                return m_SubTree.ReadElementContentAsDouble(localName, namespaceURI);
            }

            public override float ReadElementContentAsFloat()
            {
                return m_SubTree.ReadElementContentAsFloat();
            }

            public override float ReadElementContentAsFloat(string localName, string namespaceURI)
            {
                return m_SubTree.ReadElementContentAsFloat(localName, namespaceURI);
            }

            public override int ReadElementContentAsInt()
            {
                return m_SubTree.ReadElementContentAsInt();
            }

            public override int ReadElementContentAsInt(string localName, string namespaceURI)
            {
                return m_SubTree.ReadElementContentAsInt(localName, namespaceURI);
            }

            public override long ReadElementContentAsLong()
            {
                return m_SubTree.ReadElementContentAsLong();
            }

            public override long ReadElementContentAsLong(string localName, string namespaceURI)
            {
                return m_SubTree.ReadElementContentAsLong(localName, namespaceURI);
            }

            public override object ReadElementContentAsObject()
            {
                return m_SubTree.ReadElementContentAsObject();
            }

            public override object ReadElementContentAsObject(string localName, string namespaceURI)
            {
                return m_SubTree.ReadElementContentAsObject(localName, namespaceURI);
            }

            public override Task<object> ReadElementContentAsObjectAsync()
            {
                return m_SubTree.ReadElementContentAsObjectAsync();
            }

            public override string ReadElementContentAsString()
            {
                return m_SubTree.ReadElementContentAsString();
            }

            public override string ReadElementContentAsString(string localName, string namespaceURI)
            {
                return m_SubTree.ReadElementContentAsString(localName, namespaceURI);
            }

            public override Task<string> ReadElementContentAsStringAsync()
            {
                return m_SubTree.ReadElementContentAsStringAsync();
            }

            public override string ReadElementString()
            {
                return m_SubTree.ReadElementString();
            }

            public override string ReadElementString(string name)
            {
                return m_SubTree.ReadElementString(name);
            }

            public override string ReadElementString(string localname, string ns)
            {
                return m_SubTree.ReadElementString(localname, ns);
            }

            public override void ReadEndElement()
            {
                m_SubTree.ReadEndElement();
            }

            public override string ReadInnerXml()
            {
                return m_SubTree.ReadInnerXml();
            }

            public override Task<string> ReadInnerXmlAsync()
            {
                return m_SubTree.ReadInnerXmlAsync();
            }

            public override string ReadOuterXml()
            {
                return m_SubTree.ReadOuterXml();
            }

            public override Task<string> ReadOuterXmlAsync()
            {
                return m_SubTree.ReadOuterXmlAsync();
            }

            public override void ReadStartElement()
            {
                m_SubTree.ReadStartElement();
            }

            public override void ReadStartElement(string name)
            {
                m_SubTree.ReadStartElement(name);
            }

            public override void ReadStartElement(string localname, string ns)
            {
                m_SubTree.ReadStartElement(localname, ns);
            }

            public override string ReadString()
            {
                return m_SubTree.ReadString();
            }

            public override XmlReader ReadSubtree()
            {
                return m_SubTree.ReadSubtree();
            }

            public override bool ReadToDescendant(string name)
            {
                return m_SubTree.ReadToDescendant(name);
            }

            public override bool ReadToDescendant(string localName, string namespaceURI)
            {
                return m_SubTree.ReadToDescendant(localName, namespaceURI);
            }

            public override bool ReadToFollowing(string name)
            {
                return m_SubTree.ReadToFollowing(name);
            }

            public override bool ReadToFollowing(string localName, string namespaceURI)
            {
                return m_SubTree.ReadToFollowing(localName, namespaceURI);
            }

            public override bool ReadToNextSibling(string name)
            {
                return m_SubTree.ReadToNextSibling(name);
            }

            public override bool ReadToNextSibling(string localName, string namespaceURI)
            {
                return m_SubTree.ReadToNextSibling(localName, namespaceURI);
            }

            public override int ReadValueChunk(char[] buffer, int index, int count)
            {
                return m_SubTree.ReadValueChunk(buffer, index, count);
            }

            public override Task<int> ReadValueChunkAsync(char[] buffer, int index, int count)
            {
                return m_SubTree.ReadValueChunkAsync(buffer, index, count);
            }

            public override void ResolveEntity()
            {
                m_SubTree.ResolveEntity();
            }

            public override void Skip()
            {
                m_SubTree.Skip();
            }

            public override Task SkipAsync()
            {
                return m_SubTree.SkipAsync();
            }

            public override string ToString()
            {
                return m_SubTree.ToString();
            }

            /// <summary>
            /// Managed disposal releases the subtree and then the reopened reader, in the same
            /// order as Close.
            /// </summary>
            protected override void Dispose(bool disposing)
            {
                if (disposing)
                {
                    m_SubTree.Dispose();
                    m_BaseReader.Dispose();
                }
                base.Dispose(disposing);
            }
        }
    }
}
