/*
 * Lets the parser treat a dashboard object as a type: the resolver returns a class definition only
 * for objects of the Dashboard class, and returns null for a null object or any other class.
 */
namespace Jalnora.Patterns.Dashboard.Helpers
{
	using Jalnora.Architecture.Common.Objects;
	using Jalnora.Architecture.Common.Services;
	using Jalnora.Architecture.Datatypes;
	using Jalnora.Architecture.Language.Datatypes;
	using Jalnora.Architecture.Language.Parser;
	using Jalnora.Elderen.Common;
	using Jalnora.Elderen.Common.Parser.PEMDefinitions;
	using Jalnora.Packages.Patterns.Objects;
	using System;
	using System.Collections.Generic;

	public class DashboardTypedObjectResolver : TypedObjectResolver
	{
		public override ITypedObjectInfo Get(ParserInfo info, KBObject obj)
		{
			if (obj != null)
			{
				if (obj.Type == ObjClass.Dashboard)
				{
					return new DashboardTypeObjectInfo(obj as PatternBase);
				}
			}
			return null;
		}
    }

	public class DashboardTypeObjectInfo : PEMClassDefinition
	{
		private PatternBase m_Instance;
		public DashboardTypeObjectInfo(PatternBase pattern)
		{
			m_Instance = pattern;
		}
		public override string Name
		{
			get { return m_Instance.Name; }
		}
        public override string Namespace 
		{ 
			get { return null; } 
		}
		/// <summary>
		/// Exposes exactly one member, the Call method, and only when methods or all members are
		/// requested with a modifier other than private; every other query yields nothing.
		/// </summary>
		public override IEnumerable<IMemberInfo> GetPEMsByType (PEMType type, PEMModifier modifier, PEMFlags flags)
        {
			if (type == PEMType.None || type == PEMType.Method)
			{
				if (modifier != PEMModifier.Private)
				{
					yield return new CallMethodInfo();
				}
			}
		}
	}

}
