/*
 * Wraps another typed object so that member queries see only its static members. HasInfo and both
 * GetPEMsByType overloads replace the caller's modifier with PEMModifier.Static, keeping any
 * flags. GetPEMs and all name and type properties pass straight through.
 */
using System.Collections.Generic;
using Jalnora.Architecture.Datatypes;

namespace Jalnora.Common.Language.Datatypes
{
	internal class StaticTypedObjectInfo:ITypedObjectInfo
	{
		private ITypedObjectInfo m_typedObjectInfo;

		public StaticTypedObjectInfo(ITypedObjectInfo typedObjectInfo)
		{
			m_typedObjectInfo = typedObjectInfo;
		}

		#region ITypedObjectInfo Members

		public bool IsBasicType
		{
			get { return m_typedObjectInfo.IsBasicType; }
		}

		public bool IsPublic
		{
			get { return m_typedObjectInfo.IsPublic; }
		}

		public string TypeId { get { return m_typedObjectInfo.TypeId; } }

		/// <summary>
		/// The modifier argument is ignored: for example, a NotSpecified query still asks the
		/// wrapped object for static members only.
		/// </summary>
		public bool HasInfo(PEMType type, PEMModifier modifier)
		{
			return m_typedObjectInfo.HasInfo(type, PEMModifier.Static);
		}

		public IEnumerable<IMemberInfo> GetPEMsByType(PEMType type, PEMModifier modifier)
		{
			return m_typedObjectInfo.GetPEMsByType(type, PEMModifier.Static);
		}
		public IEnumerable<IMemberInfo> GetPEMsByType(PEMType type, PEMModifier modifier, PEMFlags flags)
		{
			return m_typedObjectInfo.GetPEMsByType(type, PEMModifier.Static, flags);
		}

		public IEnumerable<IMemberInfo> GetPEMs()
		{
			// Unlike the queries above, this one is not restricted to static members.
			return m_typedObjectInfo.GetPEMs();
		}

		public object TypedObject
		{
			get { return m_typedObjectInfo.TypedObject; }
		}

		#endregion

		#region IBaseInfo Members

		public string Name
		{
			get { return m_typedObjectInfo.Name; }
		}

		public string Namespace
		{
			get { return m_typedObjectInfo.Namespace; }
		}

		public string FullName
		{
			get { return m_typedObjectInfo.FullName; }
		}

		#endregion
	}
}
