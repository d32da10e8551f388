/*
 * Performs three-way merges of XML documents, and applies edit scripts to them, following the
 * component definitions in ModelDefinition. Output goes through an XmlWriter into a string, which
 * is then reparsed into an XPathDocument. MergeXml diffs base against left and right, then
 * MergeXmlByKey matches component instances by key. Attributes go to MergeXmlAttributes and
 * content to MergeXmlComponent, which either recurses into nested components or resolves a single
 * value in MergeXmlLeaf. A conflict sets the shared ref cancel flag, which makes MergeXml return
 * null. ApplyChanges walks the same structure but picks source or updated content from each
 * DiffNode's type. StartElements and XmlElementCloser rebuild enclosing elements from a location
 * XPath, and rely on using blocks to close them.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Text;
using System.Xml.XPath;
using System.Xml;
using System.Linq;

using Mvp.Xml.Common.XPath;

using Jalnora.Common.Diagnostics;
using Jalnora.Architecture.Common.Services.Comparer;
using Jalnora.Architecture.Common.Events.Comparer;
using Jalnora.Architecture.Common.Comparer;
using Jalnora.Packages.Comparer.BL.Events;
using Jalnora.Packages.Comparer.BL.Model;
using Jalnora.Packages.Comparer.BL.Services;
using Jalnora.Architecture.BL.Framework.Services;

namespace Jalnora.Packages.Comparer.BL.Helpers
{
	/// <summary>
	/// Holds no fields; the only state passed between calls is the XmlWriter that receives output
	/// and, when merging, the ref cancel flag.
	/// </summary>
	internal static class XmlMergeHelper
	{
        #region XmlMergeHelper
        /// <summary>
        /// Returns null when either side shows no differences from base, or when any conflict
        /// cannot be resolved; otherwise returns a new document built from the merged output.
        /// </summary>
        public static XPathDocument MergeXml(XPathDocument baseDoc, XPathDocument leftDoc, XPathDocument rightDoc)
		{
			IndexingXPathNavigator baseNav = ModelInstance.IndexDocument(baseDoc);
			IndexingXPathNavigator leftNav = ModelInstance.IndexDocument(leftDoc);
			IndexingXPathNavigator rightNav = ModelInstance.IndexDocument(rightDoc);

			// Both diffs are taken against base, so each describes only what one side changed;
			// MergeXmlByKey uses them to separate a plain deletion from a deletion that conflicts
			// with an edit.
			DiffNodes leftNodes = GenerateMergeNodes(baseDoc, leftDoc);
			DiffNodes rightNodes = GenerateMergeNodes(baseDoc, rightDoc);

			if (leftNodes.Count == 0 || rightNodes.Count == 0)
				return null;

			// Only the component named by the first left diff node is merged, starting from every
			// match of its Location in each document.
			ModelComponent compDef = (ModelComponent)ModelDefinition.Instance[leftNodes[0].ComponentName];
			XPathNodeIterator iterBase = baseNav.Select(compDef.Location);
			XPathNodeIterator iterLeft = leftNav.Select(compDef.Location);
			XPathNodeIterator iterRight = rightNav.Select(compDef.Location);

			bool cancel = false;
			StringBuilder outputString = new StringBuilder();
			// The using block disposes the writer, which flushes it, before outputString is read
			// below; reading inside the block could miss buffered output.
			using (XmlWriter writer = XmlWriter.Create(new StringWriter(outputString)))
			{
				MergeXmlByKey(compDef, leftNodes, rightNodes, iterBase, iterLeft, iterRight, writer, ref cancel);
			}
			// Output from a cancelled merge is discarded, even though partly written elements may
			// already be in the builder.
			if (!cancel)
				return new XPathDocument(new StringReader(outputString.ToString()));

			return null;
		}

        /// <summary>
        /// Merges in three passes over instances keyed by their component key: keys in base, then
        /// keys added on the left, then keys added only on the right. Each pass removes the keys it
        /// handles from the side dictionaries, so later passes see only additions.
        /// </summary>
        private static void MergeXmlByKey(ModelComponent compDef, DiffNodes leftNodes, DiffNodes rightNodes, XPathNodeIterator iterBase, XPathNodeIterator iterLeft, XPathNodeIterator iterRight, XmlWriter writer, ref bool cancel)
        {
            IDictionary<string, ComponentInstance> baseHash = ModelInstance.LoadValuesHash(compDef, iterBase);
            IDictionary<string, ComponentInstance> leftHash = ModelInstance.LoadValuesHash(compDef, iterLeft);
            IDictionary<string, ComponentInstance> rightHash = ModelInstance.LoadValuesHash(compDef, iterRight);

            IList<string> keysTokens = new List<string>(GetQueryElements(compDef.Location));

            foreach (string key in baseHash.Keys)
            {
                DiffNode leftDiff = leftNodes.Get(compDef, key);
                DiffNode rightDiff = rightNodes.Get(compDef, key);

                // Present in base and on both sides, so the instance is rebuilt: its enclosing
                // elements are opened, then attributes and content are merged inside them.
                if (leftHash.ContainsKey(key) && rightHash.ContainsKey(key))
                {
                    XPathNavigator baseNav = baseHash[key].Navigator;
                    XPathNavigator leftNav = leftHash[key].Navigator;
                    XPathNavigator rightNav = rightHash[key].Navigator;

                    // writeLastToken is true, so the component's own element is opened here and is
                    // left open for the attributes and content written inside it.
                    using (StartElements(keysTokens, writer, true, key))
                    {
                        // Attributes must be written before any child content, or the writer
                        // cannot add them to the open element. Clones are passed so that the
                        // original navigators stay where they are for MergeXmlComponent.
                        MergeXmlAttributes(compDef, baseNav.Clone(), leftNav.Clone(), rightNav.Clone(), writer, ref cancel);
                        if (cancel)
                            return;

                        MergeXmlComponent(key, compDef, leftDiff, rightDiff, baseNav, leftNav, rightNav, writer, ref cancel);
                        if (cancel)
                            return;
                    }
                }
                else if (leftHash.ContainsKey(key) || rightHash.ContainsKey(key))
                {
                    // Deleted on one side: the deletion wins and nothing is written, unless the
                    // other side modified something in that subtree, which is a conflict. A key
                    // missing on both sides is dropped.
                    if (AnyModified(leftDiff) || AnyModified(rightDiff))
                    { 
                        cancel = true;
                        return;
                    }
                }

                // Dropping handled keys here leaves only keys that are not in base for the two
                // passes below.
                leftHash.Remove(key);
                rightHash.Remove(key);
            }

            // Keys added on the left and absent from base.
            foreach (string keyLeft in leftHash.Keys)
            {
                DiffNode leftDiff = leftNodes.Get(compDef, keyLeft);
                DiffNode rightDiff = rightNodes.Get(compDef, keyLeft);

				// With no right diff for the key, only the left added it. The whole node,
				// including its own tag, is copied under its parent elements.
				if (rightDiff == null)
				{
					using (StartElements(keysTokens, writer, false, keyLeft))
					{
						writer.WriteNode(leftHash[keyLeft].Navigator, true);
					}
					continue;
				}

                // Both sides added the same key: it is kept once if the two subtrees compare
                // equal, and removed from rightHash so the last pass does not write it again;
                // otherwise the merge cancels.
                if (AreEqual(NavigateSubtree(leftHash[keyLeft]), NavigateSubtree(rightHash[keyLeft]), compDef, keyLeft))
                {
                    using (StartElements(keysTokens, writer, false, keyLeft))
                    {
                        writer.WriteNode(leftHash[keyLeft].Navigator, true);
                    }
                    rightHash.Remove(keyLeft);
                }
                else
                {
                    cancel = true;
                    return;
                }
            }

            // Whatever is left was added only on the right, and is copied whole.
            foreach (string keyRight in rightHash.Keys)
            {
                DiffNode leftDiff = leftNodes.Get(compDef, keyRight);
                DiffNode rightDiff = rightNodes.Get(compDef, keyRight);

                using (StartElements(keysTokens, writer, false, keyRight))
                {
                    writer.WriteNode(rightHash[keyRight].Navigator, true);
                }
            }
        }

        /// <summary>
        /// Navigates subtree of a component in an independent XML Document
        /// </summary>
        /// <param name="compInstance">Component to present subtree in an independent XML Document</param>
        /// <returns>A navigator of an independent document</returns>
        private static XPathNavigator NavigateSubtree(ComponentInstance compInstance)
        {
            // The outer XML is reparsed so that the component becomes the root of its own
            // document; AreEqual builds a location rooted at the document for exactly this shape.
            XmlDocument document = new XmlDocument();
            document.LoadXml(compInstance.Navigator.Clone().OuterXml);
            return document.CreateNavigator();
        }

        /// <summary>
        /// Applies three-way rules to each attribute. For example, with base "1", left "1" and
        /// right "2", "2" is written. With left and right both "2", "2" is written. With left "2"
        /// and right "3", the merge cancels.
        /// </summary>
        private static void MergeXmlAttributes(ModelComponent compDef, XPathNavigator baseNav, XPathNavigator leftNav, XPathNavigator rightNav, XmlWriter writer, ref bool cancel)
		{
			IDictionary<string, string> baseHash = ModelInstance.LoadAttsHash(compDef, baseNav);
			IDictionary<string, string> leftHash = ModelInstance.LoadAttsHash(compDef, leftNav);
			IDictionary<string, string> rightHash = ModelInstance.LoadAttsHash(compDef, rightNav);

			foreach (KeyValuePair<string, string> kvp in baseHash)
			{
				string leftValue;
				// A failed TryGetValue leaves the out value null, so null below means the
				// attribute is absent on that side. Removing matches leaves only attributes that
				// are new relative to base.
				if (leftHash.TryGetValue(kvp.Key, out leftValue))
					leftHash.Remove(kvp.Key);

				string rightValue;
				if (rightHash.TryGetValue(kvp.Key, out rightValue))
					rightHash.Remove(kvp.Key);

				if (leftValue != null && rightValue != null)
				{
					if (kvp.Value == leftValue)
					{
						writer.WriteAttributeString(kvp.Key, rightValue);
					}
					else if (kvp.Value == rightValue)
					{
						writer.WriteAttributeString(kvp.Key, leftValue);
					}
					else
					{
						if (leftValue == rightValue)
							writer.WriteAttributeString(kvp.Key, leftValue);
						else
						{
							cancel = true;
							return;
						}
					}
				}
				else
				{
					// Removed on one side only: the attribute is dropped if the other side still
					// has the base value; if that side changed it, the merge cancels. Removed on
					// both sides, it is simply dropped.
					if (!(leftValue == null && rightValue == null))
					{
						if (kvp.Value != (leftValue ?? rightValue))
						{
							cancel = true;
							return;
						}
					}
				}
			}

			// keys not in Base
			foreach (KeyValuePair<string, string> kvp in leftHash)
			{
				string rightValue;
				// Added on both sides: the same value is written once and removed from rightHash,
				// while different values cancel the merge.
				if (rightHash.TryGetValue(kvp.Key, out rightValue))
				{
					if (rightValue != kvp.Value)
					{
						cancel = true;
						return;
					}
					else
						rightHash.Remove(kvp.Key);
				}
				writer.WriteAttributeString(kvp.Key, kvp.Value);
			}

			// Attributes added only on the right.
			foreach (KeyValuePair<string, string> kvp in rightHash)
			{
				writer.WriteAttributeString(kvp.Key, kvp.Value);
			}
		}

        /// <summary>
        /// A component with a Value definition is written as its key element plus its value leaf.
        /// Without one, each nested node is either merged as a leaf or, when it names another
        /// component, through a recursive MergeXmlByKey using the child diffs.
        /// </summary>
        private static void MergeXmlComponent(string keyValue, ModelComponent compDef, DiffNode leftDiff, DiffNode rightDiff, XPathNavigator baseNav, XPathNavigator leftNav, XPathNavigator rightNav, XmlWriter writer, ref bool cancel)
        {
            if (compDef.Value.HasValue)
            {
                // An element-path key is not emitted anywhere else, so its elements are rebuilt
                // here around the key text. Attribute keys ("@…") and name() keys are skipped,
                // since they are already carried by the attributes or the element name.
                if (!String.IsNullOrEmpty(compDef.Key) && compDef.Key != "name()" && compDef.Key[0] != '@')
                {
                    IEnumerable<string> keysTokens = GetQueryElements(compDef.Key);
                    using (StartElements(keysTokens, writer, true, keyValue))
                    {
                        writer.WriteString(keyValue);
                    }
                }
                // When the value query equals the key query, the key text written above is already
                // the value, so no separate leaf is merged.
                if (compDef.Key.Query != compDef.Value.Query)
                {
                    XPathNodeIterator iterKeyBase = XPathCache.Select(compDef.Value, baseNav);
                    XPathNodeIterator iterKeyLeft = XPathCache.Select(compDef.Value, leftNav);
                    XPathNodeIterator iterKeyRight = XPathCache.Select(compDef.Value, rightNav);

                    // MoveNext places each iterator on its first match; MergeXmlLeaf reads only
                    // Current, so further matches are ignored.
                    iterKeyBase.MoveNext();
                    iterKeyLeft.MoveNext();
                    iterKeyRight.MoveNext();

                    MergeXmlLeaf(compDef.Value.TrimSpaces, compDef.Value.IgnoreCase, iterKeyBase, iterKeyLeft, iterKeyRight, writer, compDef.Value.IsLeafValue, compDef.Value.IsMergeable, ref cancel);
                }
            }
            else
            {
                foreach (SingleNode node in compDef.Nodes)
                {
                    string queryNode = ModelInstance.BuildQuery(node);
                    XPathNodeIterator iterKeyBase = XPathCache.Select(queryNode, baseNav.Clone());
                    XPathNodeIterator iterKeyLeft = XPathCache.Select(queryNode, leftNav.Clone());
                    XPathNodeIterator iterKeyRight = XPathCache.Select(queryNode, rightNav.Clone());

                    // A node name without its own component definition is treated as a leaf value.
                    ModelComponent compDefNested = ModelDefinition.Instance[node.Name];
                    if (compDefNested == null)
                    {
                        iterKeyBase.MoveNext();
                        iterKeyLeft.MoveNext();
                        iterKeyRight.MoveNext();

                        // A query of "." selects the component node itself. In that case only its
                        // text is written, because the element is already open.
                        MergeXmlLeaf(node.TrimSpaces, node.IgnoreCase, iterKeyBase, iterKeyLeft, iterKeyRight, writer, queryNode == @".", false, ref cancel);
                        if (cancel)
                            return;
                    }
                    else
                    {
                        // Child diffs of each side narrow the lookups to this instance's subtree.
                        MergeXmlByKey(compDefNested, leftDiff.Nodes, rightDiff.Nodes, iterKeyBase, iterKeyLeft, iterKeyRight, writer, ref cancel);
                        if (cancel)
                            return;
                    }
                }
            }
        }

        /// <summary>
        /// Standard three-way choice: if a side equals base, the other side wins; if both sides
        /// agree, that value wins. For example, base "a", left "a" and right "b" gives "b".
        /// Comparison uses the trimmed and case-adjusted strings, but the value written comes
        /// unmodified from the iterator.
        /// </summary>
        private static void MergeXmlLeaf(bool trimSpaces, bool ignoreCase, XPathNodeIterator iterBase, XPathNodeIterator iterLeft, XPathNodeIterator iterRight, XmlWriter writer, bool isLeafValue, bool isMergeable, ref bool cancel)
        {
            // The element name is taken from the base match, and is used only when a line-merged
            // value is written as a new element.
            string nameNode = iterBase.Current.Name;
            string valueBase = ModelInstance.GetText(iterBase);
            string valueLeft = ModelInstance.GetText(iterLeft);
            string valueRight = ModelInstance.GetText(iterRight);

            if (trimSpaces)
            {
                valueBase = valueBase.Trim();
                valueLeft = valueLeft.Trim();
                valueRight = valueRight.Trim();
            }

            StringComparison stringComparison = ignoreCase ? StringComparison.OrdinalIgnoreCase : StringComparison.Ordinal;
            if (String.Equals(valueBase, valueLeft, stringComparison))
            {
                WriteLeafValue(writer, isLeafValue, iterRight);
            }
            else if (String.Equals(valueBase, valueRight, stringComparison))
            {
                WriteLeafValue(writer, isLeafValue, iterLeft);
            }
            else if (String.Equals(valueLeft, valueRight, stringComparison))
            {
                WriteLeafValue(writer, isLeafValue, iterLeft);
            }
            else
            {
                // A true conflict can be resolved only for mergeable values, by a line-by-line
                // three-way merge. Any exception from it cancels the merge rather than
                // propagating.
                if (isMergeable)
                {
                    try
                    {
                        IList<string> baseList = SourceMergeHelper.GetLinesList(valueBase);
                        IList<string> leftList = SourceMergeHelper.GetLinesList(valueLeft);
                        IList<string> rightList = SourceMergeHelper.GetLinesList(valueRight);
                        IList<string> merged = BLServices.Merge.Merge(baseList, leftList, rightList);
                        if (isLeafValue)
                        {
                            writer.WriteValue(SourceMergeHelper.GetSource(merged));
                        }
                        else
                        {
                            // WriteElementString emits only the name and the merged text, so the
                            // node's attributes and child elements are not carried into the
                            // output.
                            writer.WriteElementString(nameNode, SourceMergeHelper.GetSource(merged));
                        }
                    }
                    catch
                    {
                        cancel = true;
                    }
                }
                else
                {
                    cancel = true;
                }
            }
        }

        /// <summary>
        /// Writes either just the current node's typed value as text, or a full copy of the node,
        /// including default attributes, through WriteNode.
        /// </summary>
        private static void WriteLeafValue(XmlWriter writer, bool isLeafValue, XPathNodeIterator iter)
        {
            if (isLeafValue)
            {
                writer.WriteValue(iter.Current.Value);
            }
            else
            {
                writer.WriteNode(iter.Current, true);
            }
        }

        private static DiffNodes GenerateMergeNodes(IXPathNavigable leftDoc, IXPathNavigable rightDoc)
        {
            // The cast through object to the concrete ComparerService throws InvalidCastException
            // if the registered comparer is of another type.
            return ((ComparerService)(object)BLServices.Comparer).Compare(leftDoc, rightDoc);
        }

        /// <summary>
        /// Searches the whole diff subtree and returns true if any node is Modified; Added and
        /// Removed nodes alone do not count, and a null diff counts as unmodified.
        /// </summary>
        private static bool AnyModified(DiffNode diffNode)
        {
            if (diffNode == null)
                return false;

            if (diffNode.NodeType == NodeType.Modified)
                return true;

            return diffNode.Nodes.Where(node => AnyModified(node)).Any();
        }

        /// <summary>
        /// Returned by StartElements so that a using block writes exactly as many end elements as
        /// were started.
        /// </summary>
        private class XmlElementCloser : IDisposable
        { 
            public XmlElementCloser(XmlWriter writer, int totalStarted)
            {
                m_Writer = writer;
                m_TotalStarted = totalStarted;
            }

            public void Dispose()
            {
                // The post-decrement leaves the counter at -1, so a second Dispose writes no
                // further end elements.
                while (m_TotalStarted-- > 0)
                {
                    m_Writer.WriteEndElement();
                }
            }

            private readonly XmlWriter m_Writer;
            private int m_TotalStarted;
        }

        private static IDisposable StartElements(IEnumerable<string> elements, XmlWriter writer, bool writeLastToken, string keyToken)
        {
            string token = null;
            int totalStarted = 0;

            foreach (string newToken in elements)
            {
                if (token != null)
                {
                    writer.WriteStartElement(token == "name()" ? keyToken : token);
                    totalStarted++;
                }
                token = newToken;
            }

            if (writeLastToken)
            {
                writer.WriteStartElement(token == "name()" ? keyToken : token);
                totalStarted++;
            }

            // Returns null when nothing was opened; a using statement accepts null and then skips
            // Dispose.
            if (totalStarted > 0)
                return new XmlElementCloser(writer, totalStarted);

            return null;
        }

        private static IEnumerable<string> GetQueryElements(string xpath)
        {
            if (xpath == "*")
            {
                yield return "name()";
            }
            else {
                char[] endPosChars = { '[', '/' };
                int startPos = GetNextStartPos(xpath, 0);
                while (startPos < xpath.Length)
                {
                    int nextPosition = xpath.IndexOfAny(endPosChars, startPos);
                    string element;
                    if (nextPosition != -1)
                    {
                        element = xpath.Substring(startPos, nextPosition - startPos);
                        // After a '[' the scan jumps to the closing ']', which GetNextStartPos
                        // then skips, so predicate text never becomes a token.
                        startPos = (xpath[nextPosition] == '[') ? xpath.IndexOf(']', nextPosition) : nextPosition;
                    }
                    else
                    {
                        element = xpath.Substring(startPos);
                        startPos = xpath.Length;
                    }
                    startPos = GetNextStartPos(xpath, startPos);
                    yield return element;
                }
            }
        }

        /// <summary>
        /// Advances past any run of '/', '*' and ']' characters, stopping at the end of the string.
        /// </summary>
        private static int GetNextStartPos(string xpath, int pos)
        {
            char[] ignoreChars = { '/', '*', ']' };
            while (pos < xpath.Length && Array.Exists(ignoreChars, c => c == xpath[pos]))
                pos++;

            return pos;
        }

        /// <summary>
        /// Returns null if the path yields no elements.
        /// </summary>
        private static string GetLastElement(string xpath)
        {
            string lastElement = null;
            foreach (string element in GetQueryElements(xpath))
            {
                lastElement = element;
            }
            return lastElement;
        }

        /// <summary>
        /// Runs the model comparer over two standalone subtrees from NavigateSubtree. They count as
        /// equal when the component was found and no difference or orphan was reported, or when
        /// both are empty.
        /// </summary>
        private static bool AreEqual(XPathNavigator left, XPathNavigator right, ModelComponent compDef, string compKey)
        {
            ModelComponent compDefAsRoot = compDef;
            // A relative location would not match in a standalone document, so it is re-rooted as
            // "//" plus its last element, first match only. A key that is not positional is
            // cleared, since a single instance needs no key matching. A "*" location is re-rooted
            // by the key, because the key is the element name.
            if (compDef.Location[0] != '*' && compDef.Location[0] != '/')
            {
                compDefAsRoot = compDef.Clone();
                compDefAsRoot.Location = "//" + GetLastElement(compDef.Location) + "[1]";
                if (!compDef.Key.ByPos)
                {
                    compDefAsRoot.Key = new ModelComponent.ComponentKey();
                }
            }
            else if (compDef.Location == "*")
            {
                compDefAsRoot = compDef.Clone();
                compDefAsRoot.Location = "//" + compKey;
            }

            bool componentFound = false;
            // The handler only records that the comparer reached a component; without that flag, a
            // location matching nothing would report no differences and look equal.
            EventHandler<NotifyStartComponentEventArgs> handler = (object sender, NotifyStartComponentEventArgs e) => { componentFound = true; };

            ModelInstance modelInstance = new ModelInstance(left, right);
            ComparerHelper helper = new ComparerHelper();
            try
            {
                modelInstance.NotifyStartComponent += handler;
                modelInstance.DifferenceFound += new EventHandler<DifferenceFoundEventArgs>(helper.OnEventHappened<DifferenceFoundEventArgs>);
                modelInstance.OrphanFound += new EventHandler<OrphanFoundEventArgs>(helper.OnEventHappened<OrphanFoundEventArgs>);

                modelInstance.Compare(compDefAsRoot, false);
            }
            finally
            {
                modelInstance.NotifyStartComponent -= handler;
                // A new delegate with the same target and method compares equal to the one
                // subscribed, so these removals do detach the handlers.
                modelInstance.DifferenceFound -= new EventHandler<DifferenceFoundEventArgs>(helper.OnEventHappened<DifferenceFoundEventArgs>);
                modelInstance.OrphanFound -= new EventHandler<OrphanFoundEventArgs>(helper.OnEventHappened<OrphanFoundEventArgs>);
            }
            // && binds tighter than ||, so two empty subtrees count as equal even if no component
            // was found.
            return (componentFound && !helper.HasDifferences || (IsEmpty(left) && IsEmpty(right)));
        }

        private static bool IsEmpty(XPathNavigator nav)
        {
            return !nav.HasAttributes && !nav.HasChildren;
        }
        #endregion

        #region XmlApplyChanges

        /// <summary>
        /// A single-entry edit script is applied only to that entry's component. Otherwise every
        /// component definition is applied in turn to the same writer. The writer is disposed, and
        /// so flushed, before the output is parsed.
        /// </summary>
        public static XPathDocument ApplyChanges(XPathDocument source, XPathDocument updated, DiffNodes editScript)
		{
			IndexingXPathNavigator docIndexedSource = ModelInstance.IndexDocument(source);
			IndexingXPathNavigator docIndexedUpdated = ModelInstance.IndexDocument(updated);
			StringBuilder outputString = new StringBuilder();
			using (XmlWriter writer = XmlWriter.Create(new StringWriter(outputString)))
			{
                if (editScript.Count == 1)
                {
                    ApplyChanges((ModelComponent)ModelDefinition.Instance[editScript[0].ComponentName], editScript, docIndexedSource, docIndexedUpdated, writer);
                }
                else
                {
                foreach (ModelComponent compDef in ModelDefinition.Instance)
                {
					ApplyChanges(compDef, editScript, docIndexedSource, docIndexedUpdated, writer);
                }
			}
			}

			return new XPathDocument(new StringReader(outputString.ToString()));
		}

        private static void ApplyChanges(ModelComponent compDef, DiffNodes editScript, XPathNavigator docIndexedSource, XPathNavigator docIndexedUpdated, XmlWriter writer)
        {
			// Components located by "*" are skipped at the top level; they are still applied when
			// reached as nested nodes through the iterator overload.
			if (compDef.Location == "*")
				return;

            XPathNodeIterator iterSource = docIndexedSource.Select(compDef.Location);
            XPathNodeIterator iterUpdated = docIndexedUpdated.Select(compDef.Location);

            ApplyChanges(compDef, editScript, iterSource, iterUpdated, writer);
		}

        /// <summary>
        /// Rebuilds instances found in both documents from their diff node, copies source-only
        /// instances unchanged, and appends updated-only ones whole. If neither side has an
        /// instance, nothing is written, not even enclosing elements.
        /// </summary>
        private static void ApplyChanges(ModelComponent compDef, DiffNodes editScript, XPathNodeIterator iterSource, XPathNodeIterator iterUpdated, XmlWriter writer)
        {
            IDictionary<string, ComponentInstance> sourceHash = ModelInstance.LoadValuesHash(compDef, iterSource);
            IDictionary<string, ComponentInstance> updatedHash = ModelInstance.LoadValuesHash(compDef, iterUpdated);
            if (sourceHash.Count == 0 && updatedHash.Count == 0)
                return;

            IList<string> keysTokens = new List<string>(GetQueryElements(compDef.Location));

            foreach (string key in sourceHash.Keys)
            {
                DiffNode diffNode = editScript.Get(compDef, key);

                // A Removed key is not written and is also not removed from updatedHash, so an
                // updated instance under the same key is still written by the second loop.
                if (diffNode.NodeType == NodeType.Removed)
                    continue;

                XPathNavigator sourceNav = sourceHash[key].Navigator;

                ComponentInstance compInstanceUpdated;
                if (updatedHash.TryGetValue(key, out compInstanceUpdated))
                {
                    XPathNavigator updatedNav = compInstanceUpdated.Navigator;

                    using (StartElements(keysTokens, writer, true, key))
                    {
                        ApplyChangesAttributes(compDef, diffNode, sourceNav.Clone(), updatedNav.Clone(), writer);
                        ApplyChangesComponent(key, compDef, diffNode, sourceNav, updatedNav, writer);
                    }
                }
                else
                {
                    using (StartElements(keysTokens, writer, false, key))
                    {
                        writer.WriteNode(sourceNav, true);
                    }
                }

                updatedHash.Remove(key);
            }

            // Added nodes in update that was not found in source (base) document
            foreach (string key in updatedHash.Keys)
            {
                // The diff node fetched here is not used; added instances are always copied whole.
                DiffNode diffNode = editScript.Get(compDef, key);

                using (StartElements(keysTokens, writer, false, key))
                {
                    writer.WriteNode(updatedHash[key].Navigator, true);
                }
            }
        }

        /// <summary>
        /// Original takes attributes from the source, while Added and Modified take them from the
        /// updated document; any other node type writes no attributes.
        /// </summary>
        private static void ApplyChangesAttributes(ModelComponent compDef, DiffNode diffNode, XPathNavigator sourceNav, XPathNavigator updatedNav, XmlWriter writer)
        {
            switch (diffNode.NodeType)
            {
                case NodeType.Original:
                    {
                        foreach (KeyValuePair<string, string> kvp in ModelInstance.LoadAttsHash(compDef, sourceNav))
                        {
                            writer.WriteAttributeString(kvp.Key, kvp.Value);
                        }
                        break;
                    }
                case NodeType.Added: //Added node doesn't have children in source document
                case NodeType.Modified:
                    {
                        foreach (KeyValuePair<string, string> kvp in ModelInstance.LoadAttsHash(compDef, updatedNav))
                        {
                            writer.WriteAttributeString(kvp.Key, kvp.Value);
                        }
                        break;
                    }
            }
        }

        /// <summary>
        /// Unlike MergeXmlComponent, nested nodes are processed even when the component has a
        /// Value. The component's own diff node decides every leaf below it, while nested
        /// components receive its child diffs.
        /// </summary>
        private static void ApplyChangesComponent(string keyValue, ModelComponent compDef, DiffNode diffNode, XPathNavigator sourceNav, XPathNavigator updatedNav, XmlWriter writer)
        {
            if (compDef.Value.HasValue)
            {
                if (!String.IsNullOrEmpty(compDef.Key) && compDef.Key != "name()" && compDef.Key[0] != '@')
                {
                    IEnumerable<string> keysTokens = GetQueryElements(compDef.Key);
                    using (StartElements(keysTokens, writer, true, keyValue))
                    {
                        writer.WriteString(keyValue);
                    }
                }
                if (compDef.Key.Query != compDef.Value.Query)
                {
                    XPathNodeIterator iterKeySource = XPathCache.Select(compDef.Value, sourceNav);
                    XPathNodeIterator iterKeyUpdated = XPathCache.Select(compDef.Value, updatedNav);

                    iterKeySource.MoveNext();
                    iterKeyUpdated.MoveNext();

                    ApplyChangesLeaf(diffNode, compDef.Value.IsLeafValue, iterKeySource, iterKeyUpdated, writer);
                }
            }

            foreach (SingleNode node in compDef.Nodes)
            {
                string queryNode = ModelInstance.BuildQuery(node);
                XPathNodeIterator iterKeySource = XPathCache.Select(queryNode, sourceNav.Clone());
                XPathNodeIterator iterKeyUpdated = XPathCache.Select(queryNode, updatedNav.Clone());

                ModelComponent compDefNested = ModelDefinition.Instance[node.Name];
                if (compDefNested == null)
                {
                    iterKeySource.MoveNext();
                    iterKeyUpdated.MoveNext();

                    ApplyChangesLeaf(diffNode, false, iterKeySource, iterKeyUpdated, writer);
                }
                else
                {
                    ApplyChanges(compDefNested, diffNode.Nodes, iterKeySource, iterKeyUpdated, writer);
                }
            }
        }

        /// <summary>
        /// Chooses a side from the node type alone, without comparing values: source for Original,
        /// updated for Modified and Added. Any other type writes nothing.
        /// </summary>
        private static void ApplyChangesLeaf(DiffNode diffNode, bool isLeafValue, XPathNodeIterator iterSource, XPathNodeIterator iterUpdated, XmlWriter writer)
        {
            switch (diffNode.NodeType)
            {
                case NodeType.Original:
                    {
                        WriteLeafValue(writer, isLeafValue, iterSource);
                        break;
                    }
                case NodeType.Modified:
                case NodeType.Added:
                    {
                        WriteLeafValue(writer, isLeafValue, iterUpdated);
                        break;
                    }
            }
        }
        #endregion
    }
}
