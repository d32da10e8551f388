using System;
using System.Collections.Generic;
using System.Globalization;
using System.Xml;
using System.Xml.Serialization;
using Jalnora.Udm.Framework;

using Jalnora.Architecture.Common.Objects;
using Jalnora.Architecture.Common.Descriptors;
using Jalnora.Common.Helpers.Xml;
using Antlr4.Runtime;
using Jalnora.Architecture.Common.Services;
using Jalnora.Common.Helpers;

namespace Jalnora.Architecture.Common.Helpers
{
	public static class ObjectNameListHelper
	{
		
		public static IEnumerable<KBObject> GetGXLObjects(KBModel model, string gxlFileName)
		{
			return null;
		}
		
		public static IEnumerable<KeyValuePair<string, string>> GetGXLKeys(KBModel model, string gxlFileName)
		{
			// The document is disposed only when enumeration finishes or the caller disposes the
			// enumerator, so an abandoned foreach still releases it.
			using (GxlDocumentHelper gxlDocument = new GxlDocumentHelper(gxlFileName))
			{
				foreach (XmlNode node in gxlDocument.GetObjects())
				{
					// Each pair is name then type, in the document's selection order; nothing here
					// removes duplicates.
					yield return new KeyValuePair<string, string>(gxlDocument.GetObjectName(node), gxlDocument.GetObjectType(node));
				}
			}
			
		}
		
		public static IEnumerable<KBObject> GetObjects(KBModel model, string objects)
		{
			return GetObjects(model, objects, false);
		}
		
		public static IEnumerable<KBObject> GetObjects(KBModel model, string objects, bool silent)
		{
			// Guid.Empty is passed as the default type for names given without one.
			return GetObjects(model, ObjectNameListHelper.SafeSplitBy(objects, ','), Guid.Empty, silent);
		}
		
		public static IEnumerable<KBObject> GetObjects(KBModel model, IEnumerable<string> objects, Guid defaultType)
		{
			return GetObjects(model, objects, defaultType, false);
		}
		
		public static IEnumerable<KBObject> GetObjects(KBModel model, IEnumerable<string> objects, Guid defaultType, bool silent)
		{
			return null;
		}
		
		/// <summary>
		/// Splits a separator list and strips one leading and one trailing quote from each trimmed
		/// item; empty input yields nothing useful only as far as the extension split allows.
		/// </summary>
		public static IEnumerable<string> SafeSplitBy(string list, char separator)
		{
			// Holds the separator when the previous item ended with it, so the next item drops
			// that separator from its start.
			char? c = null;
			foreach (string text in list.SafeSplitBy(separator, AppLicenseChecker.GetUdmOptions()))
			{
				string text2 = text.Trim();
				string text3;
				if (c == null)
				{
					text3 = text2;
				}
				else
				{
					text3 = text2.TrimStart(new char[]
					{
						c.Value
					});
				}
				
				string text4 = text3;
				// Only a single leading double or single quote is removed, and the two kinds need
				// not match.
				if (text4.StartsWith("\"") || text4.StartsWith("'"))
				{
					text4 = text4.Substring(1);
				}
				
				// The closing quote test looks at the item with trailing newlines removed, but the
				// cut is applied to the already opened text4.
				string text5 = text2.TrimEnd(new char[]
				{
					'\n',
					'\r'
				});
				if (text5.EndsWith("\"") || text5.EndsWith("'"))
				{
					// Example: "\"Foo\"" becomes Foo; a lone quote at both ends is cut from the
					// same string.
					text4 = text4.Substring(0, text4.Length - 1);
				}
				
				yield return NormalizeName(text4.Trim());
				// The carry-over is decided from the untouched trimmed item, after the value has
				// been yielded.
				if (text2.EndsWith(separator.ToString(CultureInfo.InvariantCulture)))
				{
					c = new char?(separator);
				}
				else
				{
					c = null;
				}
			}
			yield break;
		}
		
		private static string NormalizeName(string name)
		{
			return null;
		}

		public static void SerializeList(IEnumerable<Entity> list, string fileName)
		{
		}
		
		public static void SerializeList(IEnumerable<IExportItem> list, string fileName)
		{
		}
		
		public static string GetStringList(List<Entity> list)
		{
			return null;
		}
	}

	internal class KBObjectComparer : IComparer<Entity>
	{
		
		public int Compare(Entity x, Entity y)
		{
			return 0;
		}
	}
}
