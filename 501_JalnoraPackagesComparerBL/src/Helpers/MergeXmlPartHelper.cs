/*
 * Merges XML parts three ways by turning each side's document into canonical indented text and
 * merging it line by line. Base, left and right are each cloned, transformed by the subclass and
 * written with attributes sorted by name. The lines then go to SourceMergeHelper.MergeStringLists.
 * A non-null result is written into the target object's part through SetMergeResult. A null result
 * or an exception raises a part-conflict event instead, and unless the observer reports
 * Conflicted, the event's Result part is copied into the target.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Xml;

using Jalnora.Architecture.Common.Events.Merge;
using Jalnora.Architecture.Common.Objects;
using Jalnora.Architecture.Common.Services;
using Jalnora.Common.Diagnostics;
using Jalnora.Elderen.Common;
using Jalnora.Elderen.Common.Parts;
using Jalnora.Packages.Comparer.BL.Services;


namespace Jalnora.Packages.Comparer.BL.Helpers
{
	internal abstract class MergeXmlPartHelper<TXmlPart> : MergePartHelper<TXmlPart> where TXmlPart : KBObjectPart, IXmlDocumentRepresentation
	{
		protected abstract void SetMergeResult(TXmlPart targetPart, string result);

		protected abstract void ApplyTransformationsToSource(KBObject obj, XmlDocument doc);

		public sealed override void MergeParts(TXmlPart basePart, TXmlPart leftPart, TXmlPart rightPart, KBObject targetObj, IMergeObserver observer)
		{
			bool conflictRestult = false;

			// The target object's part of the same type receives the merged text or the conflict
			// resolution.
			TXmlPart result = targetObj.Parts.Get<TXmlPart>();

			try
			{
				IList<string> baseFomatedSource = GetFormatedSource(basePart);
				IList<string> leftFomatedSource = GetFormatedSource(leftPart);
				IList<string> rightFomatedSource = GetFormatedSource(rightPart);

				List<string> mergeResult = SourceMergeHelper.MergeStringLists(baseFomatedSource, leftFomatedSource, rightFomatedSource);
				if (mergeResult != null)
				{
					SetMergeResult(result, SourceMergeHelper.GetSource(mergeResult));
				}
				else
				{
					conflictRestult = true;
				}
			}
			catch
			{
				// Any exception thrown while formatting or merging is turned into a conflict
				// rather than propagated.
				conflictRestult = true;
			}

			if (conflictRestult)
			{
				PartConflictFoundEventArgs eventArgs = new PartConflictFoundEventArgs(basePart, leftPart, rightPart);
				observer.OnPartConflictFound(this, eventArgs);

				// eventArgs.Result, as left by the observer's handler, is copied only when the
				// observer has not flagged the merge as conflicted.
				if (!observer.Conflicted)
				{
					MergeService.CopyKBObjectPart(eventArgs.Result, result, observer);
				}
			}
		}

		// Efficient way to escape xml content
		private static readonly (string, string)[] m_XmlEscapeChars = {
		("\"", "&quot;"),
		("'", "&apos;"),
		("<", "&lt;"),
		(">", "&gt;")
	};

		protected IList<string> GetFormatedSource(TXmlPart part)
		{
			XmlDocument xmlDoc = part.Document;
			if (xmlDoc == null)
			{
				// A part without a document counts as an empty side, so the merge sees it as
				// having no lines.
				return Array.Empty<string>();
			}

			// The clone keeps ApplyTransformationsToSource from altering the part's own Document.
			xmlDoc = (XmlDocument)xmlDoc.Clone();

			ApplyTransformationsToSource(part.KBObject, xmlDoc);

			StringBuilder formatSourceBuilder = new StringBuilder();
			WriteElement(xmlDoc.DocumentElement, formatSourceBuilder, 0);

			return SourceMergeHelper.GetLinesList(formatSourceBuilder.ToString());

		}

		/// <summary>
		/// Replaces each of the four characters in array order, e.g. a"b becomes a&amp;quot;b.
		/// </summary>
		private static string XmlEscapeString(string xmlAtt)
		{
			StringBuilder sb = new StringBuilder(xmlAtt);
			foreach ((string current, string replacement) in m_XmlEscapeChars)
			{
				sb.Replace(current, replacement);
			}
			return sb.ToString();
		}

		/// <summary>
		/// Example at level 0: &lt;a y="2" x="1"&gt;&lt;b/&gt;&lt;/a&gt; becomes "&lt;a x="1"",
		/// then a newline and tab plus "y="2"&gt;", then a newline, "\t&lt;b/&gt;" and a newline,
		/// then "&lt;/a&gt;". Sorting attributes by name stops attribute order from appearing as a
		/// change.
		/// </summary>
		private static void WriteElement(XmlNode node, StringBuilder builder, int identLevel)
		{
			builder.Append('\t', identLevel)
				.Append('<').Append(node.Name);

			if (node.Attributes.Count > 0)
			{
				bool attWritten = false;
				foreach (XmlAttribute att in node.Attributes.Cast<XmlAttribute>().OrderBy(att => att.Name))
				{
					if (attWritten)
					{
						builder.AppendLine().Append('\t', identLevel + 1);
					}
					else
					{
						builder.Append(' ');
						attWritten = true;
					}
					builder.Append(att.Name).Append("=\"").Append(XmlEscapeString(att.InnerXml)).Append('"');
				}
			}
			if (node.ChildNodes.Count > 0)
			{
				builder.Append('>');
				builder.AppendLine();
				// Only element and text children are written, so comments, CDATA and processing
				// instructions drop out of the merged text. Text is appended unindented and
				// without a newline of its own.
				var childrens = node.Cast<XmlNode>().Where(child => child.NodeType == XmlNodeType.Element || child.NodeType == XmlNodeType.Text);
				foreach (XmlNode child in childrens)
				{
					if (child.NodeType == XmlNodeType.Element)
					{
						WriteElement(child, builder, identLevel + 1);
					}
					else
					{ 
						builder.Append(System.Security.SecurityElement.Escape(child.InnerText));
					}
				}
				builder.Append('\t', identLevel).Append("</").Append(node.Name).Append('>');
			}
			else
			{
				builder.Append("/>");
			}
			// Only the root element is left without a trailing newline.
			if (identLevel > 0)
			{
				builder.AppendLine();
			}
		}
	}
}
