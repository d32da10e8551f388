/*
 * Typed object with no members, returned where a member's type is unknown so that chained lookups
 * get an object rather than null. Only IsBasicType, HasInfo and the member enumerations can be
 * used. Every other property throws NotImplementedException, so callers must not read names, ids
 * or the typed object.
 */
using System;
using Jalnora.Architecture.Datatypes;
using System.Collections.Generic;
using Jalnora.Architecture.Language;

namespace Jalnora.Common.Language.Datatypes
{
	internal class DummyClassDefinition : ITypedObjectInfo
	{
		#region ITypedObjectInfo Members

		public bool IsBasicType { get { return false; } }

		public bool IsPublic
		{
			get { throw new NotImplementedException(); }
		}

		public string TypeId
		{
			get { throw new NotImplementedException(); }
		}

		/// <summary>
		/// Reports true for any kind and modifier, even though the enumerations below yield
		/// nothing.
		/// </summary>
		public bool HasInfo(PEMType type, PEMModifier modifier)
		{
			return true;
		}

		/// <summary>
		/// Each yield break makes an empty iterator, never null.
		/// </summary>
		public IEnumerable<IMemberInfo> GetPEMsByType(PEMType type, PEMModifier modifier)
		{
			yield break;
		}

		public IEnumerable<IMemberInfo> GetPEMsByType(PEMType type, PEMModifier modifier, PEMFlags flags)
		{
			yield break;
		}

		public IEnumerable<IMemberInfo> GetPEMs()
		{
			yield break;
		}

		public object TypedObject
		{
			get { throw new NotImplementedException(); }
		}
		#endregion

		#region IBaseInfo Members
		public string Name
		{
			get { throw new NotImplementedException(); }
		}

		public string Namespace
		{
			get { throw new NotImplementedException(); }
		}

		public string FullName
		{
			get { throw new NotImplementedException(); }
		}
		#endregion
	}
}
