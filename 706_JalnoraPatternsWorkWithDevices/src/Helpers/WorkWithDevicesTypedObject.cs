/*
 * Gives the parser type information for Work With Devices objects, so that their members resolve
 * like those of a class. The resolver builds an info object for each such object. It caches that
 * object per key in the parser's context when the object has a nonzero id or is the one being
 * parsed. The info object lists instance properties and methods. These are the members of a
 * language class fetched by a fixed id that carry the wwsdfilter root modifier, followed by the
 * instance's own members wrapped as properties.
 */
using System.Collections.Generic;
using System.Linq;
using Jalnora.Architecture.Common.Objects;
using Jalnora.Architecture.Datatypes;
using Jalnora.Architecture.Language.Datatypes;
using Jalnora.Architecture.Language.Datatypes.External;
using Jalnora.Architecture.Language.Helpers;
using Jalnora.Architecture.Language.Parser;
using Jalnora.Elderen.Common;
using Jalnora.Elderen.Common.Objects;
using Jalnora.Elderen.Common.Parser.PEMDefinitions;
using Jalnora.Elderen.Common.Types;
using Jalnora.Packages.Patterns.Objects;
using Jalnora.Udm.Framework;

namespace Jalnora.Patterns.WorkWithDevices.Helpers
{
	public class WorkWithDevicesTypedObjectInfo : PEMClassDefinition
	{
		private PatternInstance m_Instance;
		private IMultiCallableObject[] m_Members;

		public WorkWithDevicesTypedObjectInfo(PatternInstance instance)
		{
			m_Instance = instance;
		}

		public override string Name
		{
			get { return m_Instance.MemberName; }
		}

		public override string Namespace
		{
			get { return null; }
		}

		/// <summary>
		/// Requests for static members, or for member kinds other than properties and methods,
		/// yield nothing. Because this is an iterator, the body runs only when the result is
		/// enumerated.
		/// </summary>
		public override IEnumerable<IMemberInfo> GetPEMsByType(PEMType type, PEMModifier modifier, PEMFlags flags)
		{
			if (type == PEMType.Property || type == PEMType.Method)
			{
				if (modifier != PEMModifier.Static)
				{
					var c = DataTypeProvider.GetProvider(m_Instance.Model).LanguageManager.GetClassById(m_Instance.Model, 245);
					if (c != null)
					{
						foreach (var m in c.GetPEMsByType(type, modifier, flags).Where(x => x is IMemberDefinition && ((IMemberDefinition)x).Modifiers.HasModifierValue("wwsdfilter", "root")))
							yield return m;
					}

					// The instance's members are read on the first enumeration and reused on later
					// calls.
					if (m_Members == null)
						m_Members = new List<IMultiCallableObject>(m_Instance.GetMembers()).ToArray();
					foreach (IMultiCallableObject p in m_Members)
						yield return new CallablePropertyDefinition(m_Instance.Model, p);
				}
			}
		}
	}

	public class WorkWithDevicesTypedObjectResolver : TypedObjectResolver
	{
		private const string CONTEXT_OBJECTS = "WorkWithDevicesTypedObjectResolver_Objects";

		public override ITypedObjectInfo Get(ParserInfo info, KBObject obj)
		{
			if (obj != null && obj.Type == ObjClass.WorkWithDevices)
			{
				// An object with the same type and name as the one being parsed is replaced by
				// that current object, so its key and members come from the parse itself.
				if (info.CurrentObject.Type == ObjClass.WorkWithDevices && info.CurrentObject.Name == obj.Name)
					obj = info.CurrentObject;

				//Create dynamic info class for Work With Devices object
				if (obj.Id != 0 || obj == info.CurrentObject)
				{
					// The cache is stored in the parser's context under a fixed key and created on
					// first use, so every resolve sharing that context shares it. Objects outside
					// this branch get a new, uncached info on every call.
					var m_Cache = info.GetContextInfo<IDictionary<EntityKey, ITypedObjectInfo>>(CONTEXT_OBJECTS);
					if (m_Cache == null)
					{
						m_Cache = new Dictionary<EntityKey, ITypedObjectInfo>();
						info.SetContextInfo(CONTEXT_OBJECTS, m_Cache);
					}

					ITypedObjectInfo res;
					if (m_Cache.TryGetValue(obj.Key, out res))
						return res;
					res = new WorkWithDevicesTypedObjectInfo((PatternInstance)obj);
					m_Cache[obj.Key] = res;
					return res;
				}
				else
					return new WorkWithDevicesTypedObjectInfo((PatternInstance)obj);
			}
			// A null object, or an object of any other type, gets no info from this resolver.
			return null;
		}
	}
}
