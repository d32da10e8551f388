/*
 * Turns object lists into knowledge-base objects or (namespace, name) pairs, and writes entities
 * out as GXL files or text. A list is a set of segments separated by ';'. A segment starting with
 * '@' names a GXL file read through GxlDocumentHelper, 'Type:a,b' names objects of one type, and
 * plain 'a,b' names objects by name only. The lookup methods are iterators, so nothing is read
 * until the caller enumerates, and each drops repeats within one call.
 */
using System;
using System.Collections.Generic;
using Jalnora.Architecture.Common.Descriptors;
using Jalnora.Architecture.Common.Helpers;
using Jalnora.Architecture.Common.Objects;
using Jalnora.MsBuild.Common;
using Jalnora.Udm.Framework;
using System.Xml;
using Jalnora.Architecture.Common.Services;
using Jalnora.Architecture.Common.Packages;

namespace Elderen.MsBuild.Tasks.Helper
{
	public static class ObjectListHelper
	{
		/// <summary>
		/// Resolves each object node of the file by its GUID when it has one, otherwise by type and
		/// name, and yields only the objects found in the model.
		/// </summary>
		public static IEnumerable<KBObject> GetGXLObjects(KBModel model, string gxlFileName)
		{
			GxlDocumentHelper doc = new GxlDocumentHelper(gxlFileName);
			foreach (XmlNode node in doc.GetObjects())
			{
				KBObject kbObj = null;
				Guid guid = doc.GetObjectGuid(node);
				if (guid != Guid.Empty)
				{
					kbObj = model.Objects.Get(guid);
				}
				else
				{
					Guid type;
					string name;
					if (doc.GetObjectTypeName(node, out type, out name))
					{
						// An empty type GUID leads to a search by name alone.
						if (type != Guid.Empty)
							kbObj = ObjectNameHelper.Get(model, type, name);
						else
							kbObj = ObjectNameHelper.Get(model, name);
					}
				}
				if (kbObj != null)
					yield return kbObj;
			}
		}

		/// <summary>
		/// Builds pairs without looking anything up in the model; a type with no descriptor falls
		/// back to the "Objects" namespace.
		/// </summary>
		public static IEnumerable<KeyValuePair<string, string>> GetGXLKeys(KBModel model, string gxlFileName)
		{
			GxlDocumentHelper doc = new GxlDocumentHelper(gxlFileName);
			foreach (XmlNode node in doc.GetObjects())
			{
				string name;
				Guid type;
				if (doc.GetObjectTypeName(node, out type, out name))
				{
					KBObjectDescriptor descriptor = KBObjectDescriptor.Get(type);
					if (descriptor == null)
						yield return new KeyValuePair<string, string>("Objects", name);
					else
						yield return new KeyValuePair<string, string>(((KBComposableEntityDescriptor)descriptor).Namespace, name);
				}
			}
		}

		/// <summary>
		/// Example: "Procedure:A,B;C" yields A and B looked up as that type, then C looked up by
		/// name alone. Keys already yielded in this call are skipped, so an object listed twice, or
		/// in both a file and the text, comes out once.
		/// </summary>
		public static IEnumerable<KBObject> GetObjects(KBModel model, string objects)
		{
			Dictionary<EntityKey, bool> keys = new Dictionary<EntityKey, bool>();
			foreach (string str in objects.Split(new char[] { ';' }))
			{
				// An empty segment, as from a trailing ';', makes this index throw
				// IndexOutOfRangeException.
				if (str[0] == '@')
				{
					foreach (KBObject kbObj in GetGXLObjects(model, str.Substring(1)))
					{
						if (!keys.ContainsKey(kbObj.Key))
						{
							keys[kbObj.Key] = true;
							yield return kbObj;
						}
					}
				}
				else
				{
					string strType = null;
					string strObjs = str;

					int pos = str.IndexOf(':');
					// Requiring pos > 0 means a leading ':' keeps the whole segment as names.
					if (pos > 0)
					{
						strType = str.Substring(0, pos);
						strObjs = str.Substring(pos + 1);
					}
					KBObject kbObj = null;
					foreach (string strOne in strObjs.Split(new char[] { ',' }))
					{
						if (strType != null)
						{
							KBObjectDescriptor descriptor = KBObjectDescriptor.Get(strType);
							if (descriptor != null)
								kbObj = ObjectNameHelper.Get(model, descriptor.Id, strOne);
						}
						else
						{
							kbObj = ObjectNameHelper.Get(model, strOne);
						}
						if (kbObj != null && !keys.ContainsKey(kbObj.Key))
						{
							keys[kbObj.Key] = true;
							yield return kbObj;
						}
					}
				}
			}
		}


		/// <summary>
		/// Same grammar as GetObjects, but the pairs are made without checking that the objects
		/// exist. Example: "Procedure:A;A" yields the descriptor's namespace with A, then
		/// ("Objects", A), since the pairs differ.
		/// </summary>
		public static IEnumerable<KeyValuePair<string, string>> GetObjectsName(KBModel model, string objects)
		{
			Dictionary<KeyValuePair<string, string>, bool> keys = new Dictionary<KeyValuePair<string, string>, bool>();
			foreach (string str in objects.Split(new char[] { ';' }))
			{
				if (str[0] == '@')
				{
					foreach (KeyValuePair<string, string> kvp in GetGXLKeys(model, str.Substring(1)))
					{
						if (!keys.ContainsKey(kvp))
						{
							keys[kvp] = true;
							yield return kvp;
						}
					}
				}
				else
				{
					string strType = null;
					string strObjs = str;

					int pos = str.IndexOf(':');
					if (pos > 0)
					{
						strType = str.Substring(0, pos);
						strObjs = str.Substring(pos + 1);
					}
					foreach (string strOne in strObjs.Split(new char[] { ',' }))
					{
						string ns = "Objects";
						if (!string.IsNullOrEmpty(strType))
						{
							KBComposableEntityDescriptor descriptor = PackageManager.Manager.GetKBComposableEntityDescriptor(strType);
							if (descriptor != null)
								ns = descriptor.Namespace;
						}
						KeyValuePair<string, string> kvp = new KeyValuePair<string, string>(ns, strOne);
						if (!keys.ContainsKey(kvp))
						{
							keys[kvp] = true;
							yield return kvp;
						}
					}
				}
			}

		}
		/// <summary>
		/// Adds every entity as a node of a new GXL document and saves once at the end.
		/// </summary>
		public static void SerializeList(IEnumerable<Entity> list, string fileName)
		{
			GxlDocumentHelper doc = new GxlDocumentHelper(fileName, true);
			foreach(Entity kbObj in list)
				doc.AddNode(kbObj, string.Empty);
			doc.Save();
		}

		public static void SerializeList(IEnumerable<IExportItem> list, string fileName)
		{
			GxlDocumentHelper doc = new GxlDocumentHelper(fileName, true);
			foreach (IExportItem kbObj in list)
				doc.AddNode(kbObj, string.Empty);
			doc.Save();
		}

		/// <summary>
		/// Sorts the caller's list in place and joins entries as "Type:Name;". Example: types X and
		/// Y with names b and a give "X:b;Y:a;", and the Substring cuts the final ';'. Null or
		/// empty input returns an empty string.
		/// </summary>
		public static string GetStringList(List<Entity> list)
		{
			string strResult = string.Empty;
			if (list == null || list.Count == 0)
				return strResult;

			IComparer<Entity> comparer = new KBObjectComparer();
			list.Sort(comparer);

			foreach(Entity entity in list)
			{
				KBComposableEntityDescriptor descriptor = PackageManager.Manager.GetKBComposableEntityDescriptor(entity);
				strResult += string.Format("{0}:{1};", descriptor.Name, entity.Name);
			}
			return strResult.Substring(0, strResult.Length-1);
		}
	}

	/// <summary>
	/// Orders by descriptor name, then by entity name, using culture-sensitive string comparison.
	/// </summary>
	internal class KBObjectComparer : IComparer<Entity>
	{
		#region IComparer<Entity> Members

		public int Compare(Entity x, Entity y)
		{
			KBComposableEntityDescriptor descriptorX = PackageManager.Manager.GetKBComposableEntityDescriptor(x);
			KBComposableEntityDescriptor descriptorY = PackageManager.Manager.GetKBComposableEntityDescriptor(y);

			int r = descriptorX.Name.CompareTo(descriptorY.Name);
			if (r != 0)
				return r;

			return x.Name.CompareTo(y.Name);
		}

		#endregion

	}
}
