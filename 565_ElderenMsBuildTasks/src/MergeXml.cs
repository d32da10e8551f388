/*
 * Performs a three-way XML merge. It loads the base, left and right files as XPathDocuments,
 * merges them through the merge service and writes the merged document's outer XML to the output
 * as a single line. A missing file logs its full path and returns false, and a null merged
 * document also fails.
 */
using System.IO;
using System.Xml.XPath;
using Jalnora.Architecture.BL.Framework.Services;
using Jalnora.Architecture.Common;
using Jalnora.Architecture.Common.Services;

namespace Elderen.MsBuild.Tasks
{
	public class MergeXml : MergeItemsTask
	{
		protected override bool Merge()
		{
			XPathDocument baseDoc;
			if (!GetDocument(BaseFileName, out baseDoc))
				return false;

			XPathDocument leftDoc;
			if (!GetDocument(LeftFileName, out leftDoc))
				return false;

			XPathDocument rightDoc;
			if (!GetDocument(RightFileName, out rightDoc))
				return false;

			XPathDocument mergedDoc = BLServices.Merge.Merge(baseDoc, leftDoc, rightDoc);
			if (mergedDoc == null)
				return false;

			CommonServices.Output.AddLine(mergedDoc.CreateNavigator().OuterXml);

			return true;
		}

		static bool GetDocument(string fileName, out XPathDocument doc)
		{
			if (!File.Exists(fileName))
			{
				CommonServices.Output.AddErrorLine(string.Format("File '{0}' doesn't exist", Path.GetFullPath(fileName)));
				doc = null;
				return false;
			}

			// XPathDocument reads the whole document from the reader when it is constructed.
			doc = new XPathDocument(new StreamReader(fileName));
			return true;
		}

		protected override string SectionName
		{
			get { return "Merge Xml"; }
		}
	}
}
