/*
 * Builds SpecificationResult trees from specification files written as XML fragments, such as
 * nav_objs.xml under the knowledge base location. Reads go through a named system mutex, and
 * WaitUnlocked retries opening a file until it can be read. The text is wrapped in a Root element
 * so several top-level elements parse as one document. LoadSpecResult follows one object file and
 * recurses into the files its children name. loadSpecItems builds a list from nested Object
 * elements and rolls child statuses up through ResultToInt and IntToResult.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics.CodeAnalysis;
using System.IO;
using System.Text;
using System.Threading;
using System.Xml.XPath;
using Jalnora.Architecture.Common.Objects;
using Jalnora.Architecture.Common.Services;
using Jalnora.Common;
using Jalnora.Common.Exceptions;
using Jalnora.Common.Helpers;
using Jalnora.Common.Helpers.Xml;
using Jalnora.Elderen.Common.Services;
using Jalnora.Udm.Framework;
using Jalnora.Architecture.Common;

namespace Jalnora.Elderen.Common
{
	public class SpecResultInterpreter
	{
		public static string GetSpecPath(KnowledgeBase kb)
		{
			return Path.Combine(kb.Location, "nav_objs.xml");
		}

		public static SpecificationEventArgs CreateEventArgs(KBModel model)
		{
			SpecificationEventArgs args = new SpecificationEventArgs(model);
			LoadSpecResultList(GetSpecPath(model.KB), args.Items);
			return args;
		}

		private const string BEFORE_STATUS = "<Result>";
		private const string AFTER_STATUS = "</Result>";
		private const string HAS_WARNINGS = "<Warning>";
		private static string EmptyGUIDStr = Guid.Empty.ToString();

		/// <summary>
		/// Returns false at once when the file does not exist. Otherwise it tries to open the file
		/// up to 100 times, counting any exception as a failed attempt, and after the first
		/// successful open it waits 100 ms before returning true.
		/// </summary>
		public static bool WaitUnlocked(string xmlPath)
		{
			if (!File.Exists(xmlPath))
			{
				return false;
			}

			int valIntAttempts = 100;

			while (valIntAttempts > 0)
			{
				try
				{
					using (StreamReader valStreamReaderSR = File.OpenText(xmlPath))
					{
						valStreamReaderSR.Close();
					}
					System.Threading.Thread.Sleep(100);
					return true;
				}
				catch
				{
					valIntAttempts--;
				}
			}
			return false;
		}

		/// <summary>
		/// Takes the text between the first &lt;Result&gt; and the next &lt;/Result&gt; and appends
		/// "w" when a &lt;Warning&gt; tag appears anywhere, so
		/// "&lt;Result&gt;genreq&lt;/Result&gt;&lt;Warning&gt;" gives "genreqw". Without both tags
		/// the result is SPEC_RESULT_FAILED.
		/// </summary>
		[SuppressMessage("Microsoft.Globalization", "CA1303:DoNotPassLiteralsAsLocalizedParameters", MessageId = "System.String.Substring(System.Int32,System.Int32)")]
		public static string GetStatus(string dataXml)
		{
			int i = dataXml.IndexOf(BEFORE_STATUS);
			if (i != -1)
			{
				i += BEFORE_STATUS.Length;
				int j = dataXml.IndexOf(AFTER_STATUS, i);
				if (j != -1)
				{
					string result = dataXml.Substring(i, j - i);
					if (dataXml.IndexOf(HAS_WARNINGS) != -1)
					{
						result = result + "w";
					}
					return result;
				}
			}
			return SpecificationResult.SPEC_RESULT_FAILED;
		}

		public static void LoadSpecResultList(string xmlPath, IList<SpecificationResult> items)
		{
			LoadSpecResultList(xmlPath, items, true);
		}

		/// <summary>
		/// Builds one result from an ObjectSpec file, using the file path as its navigation URI,
		/// and loads each child from the file its ObjNavig names. Returns null when the file is
		/// missing or the mutex was abandoned; other failures are logged and rethrown.
		/// </summary>
		public static SpecificationResult LoadSpecResult(string xmlPath)
		{
			SpecificationResult result = null;
			try
			{
				string xml = null;
				// A named mutex is shared by every process that opens the same name, so these
				// reads are serialized across processes.
				using (Mutex specResultMutex = new Mutex(false, "GX.SpecResultMutex"))
				{
					specResultMutex.WaitOne();
					if (WaitUnlocked(xmlPath))
					{
						using (FileStream fileStream = new FileStream(xmlPath, FileMode.Open, FileAccess.Read, FileShare.Read))
						{
							using (StreamReader reader = new StreamReader(fileStream, Encoding.Default, true))
							{
								xml = "<Root>" + reader.ReadToEnd() + "</Root>";
							}
						}
					}

					if (xml != null)
					{
						// The mutex is released as soon as the text is in memory, so parsing and
						// the child loads, which take the mutex themselves, run without holding
						// it.
						specResultMutex.ReleaseMutex();
						StringReader reader2 = new StringReader(xml);
						XPathDocument doc = new XPathDocument(reader2);
						XPathNavigator navigator = doc.CreateNavigator().SelectSingleNode("/Root/ObjectSpec");
						int id = XPathNavHelper.ReadInt(navigator, "Object/ObjId", 0);
						Guid defaultGuid = Guid.Empty;
						EntityKey key = new EntityKey(new Guid(XPathNavHelper.ReadStr(navigator, "Object/ObjClsGuid", defaultGuid.ToString())), id);
						string name = XPathNavHelper.ReadStr(navigator, "Object/ObjName");
						string navig = xmlPath;
						string status = XPathNavHelper.ReadStr(navigator, "Result");
						bool warnings = navigator.Select("Warnings/Warning").Count > 0;
						result = new SpecificationResult(key, name, navig, status, warnings, XPathNavHelper.ReadInt(navigator, "Generator/GenId", 0), false);
						XPathNodeIterator children = navigator.Select("Object/Objects/Object");
						while (children.MoveNext())
						{
							if (result.children == null)
							{
								result.children = new List<SpecificationResult>();
							}

							SpecificationResult child = LoadSpecResult(XPathNavHelper.ReadStr(children.Current, "ObjNavig"));
							// A genreq parent takes one "w" suffix from the first child whose
							// status ends in "w". The warnings flag prevents a second suffix and
							// skips the step when the parent already had warnings of its own.
							if (!warnings && child.Status.EndsWith("w") && SpecificationResult.SPEC_RESULT_OK.Equals(result.Status))
							{
								warnings = true;
								result.Status += "w";
							}
							result.children.Add(child);
						}
					}
					else
					{
						specResultMutex.ReleaseMutex();
					}
				}
			}
			catch (FileNotFoundException)
			{
				// do nothing...
			}
			catch (AbandonedMutexException)
			{
				// ok for both cases
			}
			catch (Exception ex)
			{
				ExceptionManager.LogException(ex);
				CommonServices.Output.AddErrorLine(String.Format("Error reading specification file '{0}'", xmlPath));
				CommonServices.Output.AddErrorLine(ex.ToString());
				throw;
			}
			return result;
		}

		/// <summary>
		/// fromNavigXml selects top-level Object elements, as in nav_objs.xml, or else the Object
		/// elements under ObjectSpec. A file that is missing, or that disappears before it is
		/// opened, leaves items unchanged. An abandoned mutex also ends the call quietly, while
		/// other failures are logged, reported and rethrown.
		/// </summary>
		public static void LoadSpecResultList(string xmlPath, IList<SpecificationResult> items, bool fromNavigXml)
		{
			try
			{
				using (Mutex specResultMutex = new Mutex(false, "GX.SpecResultMutex"))
				{
					specResultMutex.WaitOne();
					if (WaitUnlocked(xmlPath))
					{
						try
						{
							using (FileStream fileStream = new FileStream(xmlPath, FileMode.Open, FileAccess.Read, FileShare.Read))
							{
								using (StreamReader reader = new StreamReader(fileStream, Encoding.Default, true))
								{
									XPathDocument doc = new XPathDocument(
										new StringReader("<Root>" + reader.ReadToEnd() + "</Root>"));
									XPathNavigator navigator = doc.CreateNavigator();
									XPathNodeIterator iter = fromNavigXml ? navigator.Select("/Root/Object") : navigator.Select("/Root/ObjectSpec/Object");
									loadSpecItems(iter, items);
								}
							}
						}
						catch (FileNotFoundException)
						{
							// do nothing...
						}
					}
					specResultMutex.ReleaseMutex();
				}
			}
			catch (AbandonedMutexException)
			{
				// ok for both cases
			}
			catch (Exception ex)
			{
				ExceptionManager.LogException(ex);
				CommonServices.Output.AddErrorLine(String.Format("Error reading specification object list '{0}'", xmlPath));
				CommonServices.Output.AddErrorLine(ex.ToString());
				throw;
			}
		}

		/// <summary>
		/// Ranks status codes from 0 (specreq) to 5 (nogenreq) so loadSpecItems can take the lowest
		/// rank as the overall status. Any other code, including a reorg(...) status, ranks 0.
		/// </summary>
		private static int ResultToInt(string code)
		{
			switch (code)
			{
				case SpecificationResult.SPEC_NOT_FOUND:
					return 0;
				case SpecificationResult.SPEC_RESULT_FAILED:
					return 1;
				case SpecificationResult.SPEC_RESULT_OK_W:
					return 2;
				case SpecificationResult.SPEC_RESULT_OK:
					return 3;
				case SpecificationResult.SPEC_RESULT_NOGEN_SPC:
					return 4;
				case SpecificationResult.SPEC_RESULT_NOGEN:
					return 5;
				default:
					return 0;
			}
		}

		/// <summary>
		/// Inverse of ResultToInt; numbers outside 0 to 5 give SPEC_NOT_FOUND.
		/// </summary>
		private static string IntToResult(int code)
		{
			switch (code)
			{
				case 0:
					return SpecificationResult.SPEC_NOT_FOUND;
				case 1:
					return SpecificationResult.SPEC_RESULT_FAILED;
				case 2:
					return SpecificationResult.SPEC_RESULT_OK_W;
				case 3:
					return SpecificationResult.SPEC_RESULT_OK;
				case 4:
					return SpecificationResult.SPEC_RESULT_NOGEN_SPC;
				case 5:
					return SpecificationResult.SPEC_RESULT_NOGEN;
				default:
					return SpecificationResult.SPEC_NOT_FOUND;
			}
		}

		/// <summary>
		/// Adds one result per iterated Object and recurses into nested Objects/Object elements.
		/// Returns the lowest rank among the items it added, or 5 (nogenreq) when there were none.
		/// </summary>
		public static int loadSpecItems(XPathNodeIterator iter, IList<SpecificationResult> items)
		{
			IDictionary<string, SpecificationResult> parents = new Dictionary<string, SpecificationResult>();
			int bestStatus = ResultToInt(SpecificationResult.SPEC_RESULT_NOGEN);
			while (iter.MoveNext())
			{
				int id = XPathNavHelper.ReadInt(iter.Current, "ObjId", 0);
				string clsGuid = XPathNavHelper.ReadStr(iter.Current, "ObjClsGuid", EmptyGUIDStr);
				EntityKey key = new EntityKey(new Guid(clsGuid), id);
				string name = XPathNavHelper.ReadStr(iter.Current, "ObjName");
				string navig = XPathNavHelper.ReadStr(iter.Current, "ObjNavig");
				string status = XPathNavHelper.ReadStr(iter.Current, "ObjStatus");
				// An object with neither an id nor a class guid is treated as a table
				// reorganization when ReorgCls is present. Its key becomes the table's entity key,
				// and its status wraps the class code, for example reorg(r).
				if (id == 0 && clsGuid == EmptyGUIDStr)
				{
					string reorgObj = XPathNavHelper.ReadStr(iter.Current, "ReorgCls", string.Empty);
					if (!reorgObj.Equals(string.Empty))
					{
						id = XPathNavHelper.ReadInt(iter.Current, "Table/TableId", 0);
						name = XPathNavHelper.ReadStr(iter.Current, "Table/TableName");
						status = "reorg(" + reorgObj + ")";
						key = new EntityKey(ObjClass.Table, id);
					}
				}
				XPathNavigator navigator;
				bool warnings = XPathNavHelper.SelectSingleNode(iter.Current, "HasWarnings", out navigator);
				SpecificationResult item = new SpecificationResult(key, name, navig, status, warnings, XPathNavHelper.ReadInt(iter.Current, "Generator/GenId", 0), false);
				XPathNodeIterator children = iter.Current.Select("Objects/Object");
				if (children.Count > 0)
				{
					item.children = new List<SpecificationResult>();

					int minStatus = loadSpecItems(children, item.children);
					// A parent with an empty status takes the lowest child rank: children with
					// genreq and specfailed rank 3 and 1, so the parent becomes specfailed.
					if ("".Equals(status))
					{
						item.Status = IntToResult(minStatus);
					}
				}

				// With Replace set, this item replaces the one added earlier under the same
				// navigation URI; parents keeps the latest item for each URI.
				bool replaceParent = XPathNavHelper.ReadBool(iter.Current, "Replace", false);
				if (replaceParent)
				{
					SpecificationResult parent;
					if (parents.TryGetValue(navig, out parent))
					{
						items.Remove(parent);
					}
				}

				items.Add(item);
				parents[navig] = item;
				bestStatus = Math.Min(bestStatus, ResultToInt(item.Status));
			}
			return bestStatus;
		}
	}
}
