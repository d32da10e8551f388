/*
 * Reads impact-analysis XML from files under a knowledge base's location and turns it into trees
 * of ImpactAnalysisResult. CreateEventArgs and CreateEventArgsSD each build an
 * ImpactAnalysisEventArgs and pick a file with GetIarPath or GetIarPathSD. They then pass the
 * args' Items list to LoadIarList to fill. LoadIarList waits for the file through
 * SpecResultInterpreter.WaitUnlocked and makes one result per top-level Object element. Nested
 * Objects/Object elements go as XML text to LoadIarResultFromString, which parses them the same
 * way and recurses for deeper levels.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics.CodeAnalysis;
using System.IO;
using System.Text;
using System.Xml.XPath;
using Jalnora.Architecture.Common.Objects;
using Jalnora.Architecture.Common.Services;
using Jalnora.Common.Exceptions;
using Jalnora.Common.Framework;
using Jalnora.Common.Helpers;
using Jalnora.Common.Helpers.Xml;
using Jalnora.Elderen.Common.Services;
using Jalnora.Udm.Framework;
using Jalnora.Architecture.Common;

namespace Jalnora.Elderen.Common
{
	public class IarInterpreter
	{
		public static string GetIarPath(KnowledgeBase kb)
		{
			return System.IO.Path.Combine(kb.Location, "iar_objs.xml");
		}

		/// <summary>
		/// An Id of 0 gives iar_objs_sd.xml; otherwise the object is looked up in the design model
		/// and its qualified name follows an underscore, so an object named Customer gives
		/// iar_objs_sd_Customer.xml.
		/// </summary>
		public static string GetIarPathSD(KnowledgeBase kb, EntityKey mainKey)
		{
			return Path.Combine(kb.Location, String.Format("iar_objs_sd{0}.xml", mainKey.Id == 0 ? "" : "_" + KBObject.Get(kb.DesignModel, mainKey).QualifiedName));
		}

		public static ImpactAnalysisEventArgs CreateEventArgs(KnowledgeBase kb, AnalysisResult res)
		{
			var args = new ImpactAnalysisEventArgs(kb, res);
			LoadIarList(GetIarPath(kb), args.Items);
			return args;
		}

		public static ImpactAnalysisEventArgs CreateEventArgsSD(KnowledgeBase kb, AnalysisResult res, EntityKey synchroKey)
		{
			var args = new ImpactAnalysisEventArgs(kb, res, true, synchroKey);
			LoadIarList(GetIarPathSD(kb, synchroKey), args.Items);
			return args;
		}

		/// <summary>
		/// A missing file ends the load quietly and leaves items unchanged, either because
		/// WaitUnlocked returns false or through FileNotFoundException; any other failure is
		/// logged, written to the output as two error lines and rethrown.
		/// </summary>
		[SuppressMessage("Microsoft.Design", "CA1031:DoNotCatchGeneralExceptionTypes")]
		public static void LoadIarList(string xmlPath, IList<ImpactAnalysisResult> items)
		{
			try
			{
				if (SpecResultInterpreter.WaitUnlocked(xmlPath))
				{
					using (FileStream fileStream = new FileStream(xmlPath, FileMode.Open, FileAccess.Read, FileShare.Read))
					{
						using (StreamReader reader = new StreamReader(fileStream, Encoding.Default, true))
						{
							// The file text is wrapped in a Root element because an XML document
							// needs a single root, so the file can hold several top-level Object
							// elements side by side.
							using (StringReader reader2 = new StringReader("<Root>" + reader.ReadToEnd() + "</Root>"))
							{
								XPathDocument doc = new XPathDocument(reader2);

								XPathNodeIterator valXPathNodeIteratorRoot = doc.CreateNavigator().Select("/Root/Object");
								while (valXPathNodeIteratorRoot.MoveNext())
								{
									int id = XPathNavHelper.ReadInt(valXPathNodeIteratorRoot.Current, "Table/TableId", 0);
									string status;
									string reorg_action = XPathNavHelper.ReadStr(valXPathNodeIteratorRoot.Current, "ReorgAction");
									string type = XPathNavHelper.ReadStr(valXPathNodeIteratorRoot.Current, "ReorgCls");
									string name = XPathNavHelper.ReadStr(valXPathNodeIteratorRoot.Current, "Table/TableName");
									string description = XPathNavHelper.ReadStr(valXPathNodeIteratorRoot.Current, "Table/TableDescription");
									string uri = XPathNavHelper.ReadStr(valXPathNodeIteratorRoot.Current, "ObjNavig");

									// Objects whose ObjCls is "10" get the fixed name SubTypes and
									// a code built from their own status: "x" for a failed
									// specification, "!" when HasWarnings is Yes, "=" otherwise,
									// which the ImpactAnalysisResult constructor maps to Error,
									// Warning and OK.
									if (XPathNavHelper.TryGetStr(valXPathNodeIteratorRoot.Current, "ObjCls", out status) && status.Equals("10"))
									{
										name = "SubTypes";
										if ((XPathNavHelper.TryGetStr(valXPathNodeIteratorRoot.Current, "ObjStatus", out status) && (status.Equals(SpecificationResult.SPEC_RESULT_FAILED, StringComparison.InvariantCultureIgnoreCase))))
										{
											reorg_action = "x";
										}
										else if ((XPathNavHelper.TryGetStr(valXPathNodeIteratorRoot.Current, "HasWarnings", out status) && (status.Equals("Yes", StringComparison.InvariantCultureIgnoreCase))))
										{
											reorg_action = "!";
										}
										else
										{
											reorg_action = "=";
										}
									}

									ImpactAnalysisResult item = new ImpactAnalysisResult(id, name, description, uri, reorg_action, type);
									// This overrides the IsRedundancyProc value that the
									// constructor derived from the reorganization code; here it is
									// true only when ReorgCls is "r".
									item.IsRedundancyProc = type == "r";
									XPathNodeIterator iterator2 = valXPathNodeIteratorRoot.Current.Select("Objects/Object");
									while (iterator2.MoveNext())
									{
										int count = 0;
										if (item.children == null)
										{
											item.children = new List<ImpactAnalysisResult>();
										}
										// Each child is parsed from its own outer XML, so
										// grandchildren are built by the recursion inside
										// LoadIarResultFromString rather than by this loop.
										ImpactAnalysisResult child = LoadIarResultFromString(XPathNavHelper.ReadStr(iterator2.Current, "ObjNavig"), iterator2.Current.OuterXml);

										if (count == 0 && child.Status.EndsWith("w") && "genreq".Equals(item.Status))
										{
											item.Status += "w";
										}
										item.children.Add(child);
									}
									items.Add(item);
								}
								// Count reports every matched node whatever the iterator's
								// position, so this holds only when the file had no top-level
								// Object; the list then gets a single NothingToDo placeholder.
								if (valXPathNodeIteratorRoot.Count == 0)
								{
									items.Add(new ImpactAnalysisResult(0, "NothingToDo", "Nothing to do", "NoNavigation", "", ""));
								}
							}
						}
					}
				}
			}
			catch (FileNotFoundException)
			{
				// do nothing...
			}
			catch (Exception ex)
			{
				ExceptionManager.LogException(ex);
				CommonServices.Output.AddErrorLine(String.Format("Error reading impact object list '{0}'", xmlPath));
				CommonServices.Output.AddErrorLine(ex.ToString());
				throw;
			}
		}

		/// <summary>
		/// Parses the first Object element of an XML fragment into one result, using the same field
		/// rules as LoadIarList; xmlPath appears only in the error message. Unlike LoadIarList,
		/// failures are logged and reported but not rethrown, and the method then returns null.
		/// </summary>
		[SuppressMessage("Microsoft.Design", "CA1031:DoNotCatchGeneralExceptionTypes")]
		public static ImpactAnalysisResult LoadIarResultFromString(string xmlPath, string xml)
		{
			try
			{
				xml = "<Root>" + xml + "</Root>";

				using (StringReader reader2 = new StringReader(xml))
				{
					XPathDocument doc = new XPathDocument(reader2);

					XPathNodeIterator valXPathNodeIteratorRoot = doc.CreateNavigator().Select("/Root/Object");
					while (valXPathNodeIteratorRoot.MoveNext())
					{
						int id = XPathNavHelper.ReadInt(valXPathNodeIteratorRoot.Current, "Table/TableId", 0);
						string status;
						string reorg_action = XPathNavHelper.ReadStr(valXPathNodeIteratorRoot.Current, "ReorgAction");
						string type = XPathNavHelper.ReadStr(valXPathNodeIteratorRoot.Current, "ReorgCls");
						string name = XPathNavHelper.ReadStr(valXPathNodeIteratorRoot.Current, "Table/TableName");
						string description = XPathNavHelper.ReadStr(valXPathNodeIteratorRoot.Current, "Table/TableDescription");
						string uri = XPathNavHelper.ReadStr(valXPathNodeIteratorRoot.Current, "ObjNavig");

						if (XPathNavHelper.TryGetStr(valXPathNodeIteratorRoot.Current, "ObjCls", out status) && status.Equals("10"))
						{
							name = "SubTypes";
							if ((XPathNavHelper.TryGetStr(valXPathNodeIteratorRoot.Current, "ObjStatus", out status) && (status.Equals(SpecificationResult.SPEC_RESULT_FAILED, StringComparison.InvariantCultureIgnoreCase))))
							{
								reorg_action = "x";
							}
							else if ((XPathNavHelper.TryGetStr(valXPathNodeIteratorRoot.Current, "HasWarnings", out status) && (status.Equals("Yes", StringComparison.InvariantCultureIgnoreCase))))
							{
								reorg_action = "!";
							}
							else
							{
								reorg_action = "=";
							}
						}

						ImpactAnalysisResult item = new ImpactAnalysisResult(id, name, description, uri, reorg_action, type);
						item.IsRedundancyProc = type == "r";
						XPathNodeIterator iterator2 = valXPathNodeIteratorRoot.Current.Select("Objects/Object");
						while (iterator2.MoveNext())
						{
							int count = 0;
							if (item.children == null)
							{
								item.children = new List<ImpactAnalysisResult>();
							}
							ImpactAnalysisResult child = LoadIarResultFromString(XPathNavHelper.ReadStr(iterator2.Current, "ObjNavig"), iterator2.Current.OuterXml);

							if (count == 0 && child.Status.EndsWith("w") && "genreq".Equals(item.Status))
							{
								item.Status += "w";
							}
							item.children.Add(child);
						}
						// Only the first top-level Object becomes a result; further siblings in
						// the fragment are not read.
						return item;
					}
					if (valXPathNodeIteratorRoot.Count == 0)
					{
						// A fragment with no Object element yields the NothingToDo placeholder
						// instead of null.
						return new ImpactAnalysisResult(0, "NothingToDo", "Nothing to do", "NoNavigation", "", "");
					}
				}

			}
			catch (Exception ex)
			{
				ExceptionManager.LogException(ex);
				CommonServices.Output.AddErrorLine(String.Format("Error reading impact object '{0}'", xmlPath));
				CommonServices.Output.AddErrorLine(ex.ToString());
			}
			return null;
		}
	}
}
