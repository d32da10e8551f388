/*
 * Maps the integer identifiers used on the Prolog side to knowledge-base entities. A model id
 * becomes a KBModel, a class and id pair becomes an EntityKey, and a Prolog-style name becomes an
 * object found by partial-name search. Every lookup goes through the static KB property, so KB
 * must be set before any other member is used. Multi-objects use MultiObject's own id encoding in
 * both directions, and tables are addressed by mapped ids that CalroRaServices.Tables converts.
 */
using System;
using System.Collections.Generic;
using System.Runtime.CompilerServices;

using Jalnora.Architecture.Common.Objects;
using Jalnora.Architecture.Common.Packages;
using Jalnora.Common.IPC;
using Jalnora.Elderen.Common;
using Jalnora.Elderen.Common.Entities;
using Jalnora.Elderen.Common.Helpers;
using Jalnora.Elderen.Common.Objects;
using Jalnora.Elderen.Common.Services;
using Jalnora.Udm.Framework;


using Attribute = Jalnora.Elderen.Common.Objects.Attribute;

namespace Jalnora.Specifier.Helper.Requests
{
	public class Interop
	{
		private static Jalnora.Architecture.Common.Objects.KnowledgeBase knowledgeBase;

		public static KnowledgeBase KB
		{
			get
			{
				return knowledgeBase;
			}
			set
			{
				knowledgeBase = value;
				// Keeps IPCService in step with the current KB, and clearing KB resets the Guid to
				// Guid.Empty.
				IPCService.KBGuid = ((knowledgeBase != null) ? knowledgeBase.Guid : Guid.Empty);
			}
		}

		public static KBModel GetModel(int modelId)
		{
			return KB.Models.Get(EntityKey.CreateKey<KBModel>(modelId));
		}

		/// <summary>
		/// Unlike GetModel, an unknown id throws ArgumentOutOfRangeException instead of returning
		/// null. The object, table, attribute and domain lookups below use this variant.
		/// </summary>
		public static KBModel SafeGetModel(int modelId)
		{
			KBModel model = GetModel(modelId);
			if (model == null)
			{
				throw new ArgumentOutOfRangeException(qZdWvqGMnV(32442));
			}
			return model;
		}

		public static int GetDesignModelId(int modelId)
		{
			KBModel model = GetModel(modelId);
			if (model == null)
			{
				// An unknown model id falls back to the id itself instead of failing.
				return modelId;
			}
			return model.GetDesignModel().Id;
		}

		public static EntityKey GetObjectKey(int nObjClass, int nObjId)
		{
			EntityKey key;
			// Multi-object classes decode the pair through MultiObject. Other classes map the
			// short class to a type Guid and keep the id unchanged.
			if (MultiObject.IsMultiObject(nObjClass))
			{
				MultiObject.MultiObjectIdFromProlog(nObjClass, nObjId, out key);
			}
			else
			{
				key = new EntityKey(ObjClass.FromShortObjClass(nObjClass), nObjId);
			}
			return key;
		}

		/// <summary>
		/// Inverse of GetObjectKey: Key holds the short class and Value holds the id.
		/// </summary>
		public static KeyValuePair<int, int> GetPrologObjectKey(EntityKey key)
		{
			if (MultiObject.IsMultiObject(key))
			{
				MultiObject.MultiObjectIdToProlog(key, out var nObjClass, out var nObjId);
				return new KeyValuePair<int, int>(nObjClass, nObjId);
			}
			return new KeyValuePair<int, int>(ObjClass.ToShortObjClass(key.Type), key.Id);
		}

		/// <summary>
		/// Returns only the id half of the Prolog key, and 0 for a null object.
		/// </summary>
		public static int GetPrologObjectId(KBObject kbObject)
		{
			if (kbObject != null)
			{
				return GetPrologObjectKey(kbObject.Key).Value;
			}
			return 0;
		}

		/// <summary>
		/// Class 34 expands to the whole multi-object type list, so FindObject searches each of
		/// those types. Classes 35 and 37 each map to one fixed type, and any other class goes
		/// through FromShortObjClass.
		/// </summary>
		private static IEnumerable<Guid> GetObjectTypes(int objClass)
		{
			return objClass switch
			{
				34 => ObjClass.MultiObjectList, 
				35 => new Guid[1] { ObjClass.WorkWithDevices }, 
				37 => new Guid[1] { ObjClass.SDPanel }, 
				_ => new Guid[1] { ObjClass.FromShortObjClass(objClass) }, 
			};
		}

		public static KBObject GetObject(int modelId, int objClass, int objId)
		{
			KBModel kBModel = SafeGetModel(modelId);
			EntityKey objectKey = GetObjectKey(objClass, objId);
			return kBModel.Objects.Get(objectKey);
		}

		public static KBObject GetObjectEx(int modelId, int objClass, int objId)
		{
			// Prolog table ids are mapped ids, so they go through GetTable instead of being used
			// as entity ids.
			if (objClass == ObjClass.ToShortObjClass(ObjClass.Table))
			{
				return GetTable(modelId, objId);
			}
			return GetObject(modelId, objClass, objId);
		}

		public static Table GetTable(int modelId, int mappedTableId)
		{
			KBModel model = SafeGetModel(modelId);
			// Converts the mapped id to the UDM table id before loading the table.
			int udmTableId = CalroRaServices.Tables.GetUdmTableId(model, mappedTableId);
			return Table.Get(model, udmTableId);
		}

		public static int GetObjectId(int modelId, int objClass, string objName)
		{
			int result = 0;
			KBObject @object = GetObject(modelId, objClass, objName);
			if (@object != null)
			{
				// A table is reported by its mapped id so that the value round-trips through
				// GetObjectEx. A missing object gives 0.
				if (@object.Type == ObjClass.Table)
				{
					result = CalroRaServices.Tables.GetMappedTableId(@object.Model, @object.Id);
				}
				else
				{
					result = @object.Id;
				}
			}
			return result;
		}

		public static KBObject GetObject(int modelId, int objClass, string objName)
		{
			return GetObject(modelId, objClass, objName, false);
		}

		public static KBObject GetObject(int modelId, int objClass, string objName, bool ignoreModule)
		{
			// objName arrives in Prolog form and is split here into module and object name.
			QualifiedName qName = KBObjectHelper.GetQualifiedNameFromProlog(objName);
			return FindObject(modelId, objClass, qName, ignoreModule);
		}

		/// <summary>
		/// Returns the first candidate, across the types in order, whose module and significant
		/// name both match, or null.
		/// </summary>
		private static KBObject FindObject(int modelId, int objClass, QualifiedName qName, bool ignoreModule)
		{
			KBModel model = SafeGetModel(modelId);
			foreach (Guid item in GetObjectTypes(objClass))
			{
				// Types with no registered descriptor are skipped.
				if (PackageManager.Manager.GetKBObjectDescriptor(item) == null)
				{
					continue;
				}
				foreach (KBObject @object in model.Objects.GetByPartialName(item, qName.ObjectName))
				{
					// The module matches when ignoreModule is set, or when no module is given and
					// the object sits in the root module, or when the module names are equal
					// ignoring case.
					bool moduleMatches = ignoreModule || (string.IsNullOrEmpty(qName.ModuleName) && @object.Module.IsRoot) || string.Compare(qName.ModuleName, @object.QualifiedName.ModuleName, ignoreCase: true) == 0;
					// Both names pass through Entity.GetSignificantName, the query using the
					// candidate's SignificantNameLength, before a case-insensitive compare.
					bool nameMatches = string.Compare(Entity.GetSignificantName(@object), Entity.GetSignificantName(@object.SignificantNameLength, qName.ObjectName), ignoreCase: true) == 0;
					if (moduleMatches && nameMatches)
					{
						return @object;
					}
				}
			}
			return null;
		}

		public static KBObject GetPrompt(int modelId, int objClass, QualifiedName qName)
		{
			// Same search as GetObject, except the module is always ignored.
			return FindObject(modelId, objClass, qName, true);
		}

		public static int GetObjectByGuid(int modelId, Guid objGuid, out int objClass)
		{
			KBModel kBModel = SafeGetModel(modelId);
			KBObject kBObject = kBModel.Objects.Get(objGuid);
			if (kBObject != null)
			{
				KeyValuePair<int, int> prologObjectKey = GetPrologObjectKey(kBObject.Key);
				objClass = prologObjectKey.Key;
				return prologObjectKey.Value;
			}
			// An unknown Guid returns 0 with objClass set to -1.
			objClass = -1;
			return 0;
		}

		public static Attribute GetAttribute(int modelId, int attriId)
		{
			KBModel model = SafeGetModel(modelId);
			return Attribute.Get(model, attriId);
		}

		public static Domain GetDomain(int modelId, int domId)
		{
			KBModel model = SafeGetModel(modelId);
			return Domain.Get(model, domId);
		}
	
		// The hidden-string decoder this class calls is not in the tree: a missing decoder gives "".
		static string qZdWvqGMnV(int id) { return ""; }
	}
}
