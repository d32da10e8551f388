/*
 * Converts multi-object entity keys to and from the integer class and id pairs used in Prolog,
 * lists every multi-object in a model, and asserts one Prolog fact per component of a given
 * parent. Work With Devices and SD Panel keep their own class number and plain id. All other
 * multi-object types share class 34 and pack their position in MultiObjectList into the id.
 * MultiObjectIdToProlog and MultiObjectIdFromProlog are inverses for ids below 1000000.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;

using Jalnora.Architecture.Common.Objects;
using Jalnora.Architecture.Language.Services;
using Jalnora.Udm.Framework;
using Jalnora.Elderen.Common.Parts;
using Jalnora.Elderen.Common;
using Jalnora.Elderen.Common.Commands;
using Jalnora.Elderen.Common.Helpers;

namespace Jalnora.Specifier.Helper
{
	// [WHHPJ] Multi-Object related code
	public static class MultiObject
	{
		public const int MULTI_OBJECT_CLASS = 34;
		public const int WORK_WITH_DEVICES_CLASS = 35;
		public const int SD_PANEL_CLASS = 37;

		public static int AssertMultiObjectComponents(int modelId, int objClass, int objId)
		{
			EntityKey key;
			// Throws for any class other than 34, 35 or 37, or for an id whose packed index is out
			// of range; for class 34 with id 0 and an empty list, key comes back null.
			MultiObjectIdFromProlog(objClass, objId, out key);

			// SD Panel/Work With Devices objects use their own class in Prolog
			if (objClass != SD_PANEL_CLASS && objClass != WORK_WITH_DEVICES_CLASS)
			{
				KBObject parentObj = KBObject.Get(Requests.Interop.SafeGetModel(modelId), key);
				if (parentObj != null)
				{
					IMultiObjectTypeBuildConfiguration buildConfiguration = BuildConfiguration.GetBuildConfiguration(parentObj.Type) as IMultiObjectTypeBuildConfiguration;

					if (buildConfiguration != null)
					{
						// Each component yields one fact: the short class name as predicate
						// prefix, the quoted id, and whether its type is specifiable.
						foreach (KBObject obj in buildConfiguration.ObjectComponents(parentObj))
						{
							Global.Prolog.Assert(string.Format(CultureInfo.InvariantCulture, "{0}_comp('{1}', {2}, {3})"
								, ObjClass.ToShortObjClass(obj.Type), obj.Id, KBObjectHelper.IsSpecifiable(obj.Type) ? "true" : "false"));
						}
					}
				}
			}

			// The return value is 1 on every path that does not throw, including when the parent
			// or its build configuration is missing.
			return 1;
		}

		/// <summary>
		/// The method is lazy, so the model is only looked up once enumeration starts; order is
		/// Work With Devices, then SD Panel, then each MultiObjectList type in list order.
		/// </summary>
		internal static IEnumerable<KBObject> GetAll(int modelId)
		{
			var model = Requests.Interop.SafeGetModel(modelId);
			foreach (var obj in model.Objects.GetAll(ObjClass.WorkWithDevices))
				yield return obj;
			foreach (var obj in model.Objects.GetAll(ObjClass.SDPanel))
				yield return obj;
			foreach (var objType in ObjClass.MultiObjectList)
			{
				foreach (var obj in model.Objects.GetAll(objType))
					yield return obj;
			}
		}

		internal static bool IsMultiObject(int objClass) => 
			objClass == MULTI_OBJECT_CLASS || objClass == WORK_WITH_DEVICES_CLASS || objClass == SD_PANEL_CLASS;

		internal static bool IsMultiObject(EntityKey key)
		{
			if (key == null)
				throw new ArgumentNullException("key");

			if ((key.Type == ObjClass.WorkWithDevices) || (key.Type == ObjClass.SDPanel))
				return true;

			return (ObjClass.MultiObjectList.Contains(key.Type));
		}

		internal static void MultiObjectIdToProlog(EntityKey key, out int objClass, out int objId)
		{
			if (key.Type == ObjClass.WorkWithDevices)
			{
				objClass = WORK_WITH_DEVICES_CLASS;
				objId = key.Id;
				return;
			}
			if (key.Type == ObjClass.SDPanel)
			{
				objClass = SD_PANEL_CLASS;
				objId = key.Id;
				return;
			}

			if (!ObjClass.MultiObjectList.Contains(key.Type))
				throw new ArgumentOutOfRangeException("key");

			// The position is one-based so that a packed id never divides down to 0; for example,
			// the first list type with id 42 becomes 1000042.
			int index = ObjClass.MultiObjectList.IndexOf(key.Type) + 1;

			objClass = MULTI_OBJECT_CLASS;
			objId = (index * 1000000) + key.Id;
		}

		internal static void MultiObjectIdFromProlog(int objClass, int objId, out EntityKey key)
		{
			if (!IsMultiObject(objClass))
				throw new ArgumentOutOfRangeException("objClass");

			if (objClass != MULTI_OBJECT_CLASS)
				key = new EntityKey(ObjClass.FromShortObjClass(objClass), objId);
			else if (objId != 0)
			{
				// Tracing 1000042 gives index 1 and key id 42; ids of 1000000 or more cannot
				// round-trip.
				int index = objId / 1000000;
				if (index == 0 || index > ObjClass.MultiObjectList.Count)
					throw new ArgumentOutOfRangeException("objId");

				key = new EntityKey(ObjClass.MultiObjectList[index - 1], objId % 1000000);
			}
			else	// Catch-all parent (Multiobject.0)
			{
				// Id 0 stands for a shared parent and maps to the first list type with id 0.
				if (ObjClass.MultiObjectList.Count > 0)
					key = new EntityKey(ObjClass.MultiObjectList[0], 0);
				else
					key = null;
			}
		}
	}
}
