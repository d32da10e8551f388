/*
 * Represents the absence of a data type as an empty, read-only type descriptor that is also its
 * own typed object. It has no members, type NONE and zero sizes; setters and Model throw
 * GxException.
 */
using System;
using System.Collections.Generic;
using Jalnora.Architecture.Datatypes;
using Jalnora.Common.Diagnostics;
using Jalnora.Architecture.Common.Objects;

namespace Jalnora.Elderen.Common.Types
{
	internal class NoneDataTypeInfo : ITypedObjectInfo, ITypedObject
	{
		/// <summary>
		/// Serves as both Name and Description.
		/// </summary>
		public static string NAME = "None";

		#region IBaseInfo Members

		public string Description
		{
			get { return NoneDataTypeInfo.NAME; }
		}

		public string Name
		{
			get { return NoneDataTypeInfo.NAME; }
			// Renaming is rejected.
			set { throw new Jalnora.Common.Diagnostics.GxException(); }
		}

		public string Namespace
		{
			get { return null; }
		}

		public string FullName
		{
			get { return Jalnora.Architecture.Datatypes.BaseInfo.FullName(this); }
		}

		public bool IsBasicType
		{
			get { return false; }
		}

		/// <summary>
		/// Always false, since GetPEMsByType yields nothing.
		/// </summary>
		public bool HasInfo(PEMType type, PEMModifier modifier)
		{
			foreach (IMemberInfo mi in GetPEMsByType(type, modifier))
				return true;
			return false;
		}

		public bool IsPublic
		{
			get { return false; }
		}


		public string TypeId
		{
			// The enum name of eDBType.NONE.
			get { return Type.ToString(); }
		}

		public IEnumerable<IMemberInfo> GetPEMs()
		{
			// An iterator, so the member query runs only when enumerated.
			foreach (IMemberInfo mi in GetPEMsByType(PEMType.Any, PEMModifier.Any))
				yield return mi;
		}

		public IEnumerable<IMemberInfo> GetPEMsByType(PEMType type, PEMModifier modifier)
		{
			return GetPEMsByType(type, modifier, PEMFlags.Editable);
		}

		public IEnumerable<IMemberInfo> GetPEMsByType(PEMType type, PEMModifier modifier, PEMFlags flags)
		{
			yield break;
		}

		public object TypedObject
		{
			get { return this; }
		}

		#endregion

		#region IModelable Members

		public KBModel Model
		{
			// Reading Model throws, so callers must not ask this descriptor for a model or a
			// provider through it.
			get { throw new GxException(); }
		}

		#endregion

		#region ITypedObject Members

		/// <summary>
		/// Reports id 0, like the other fixed descriptors.
		/// </summary>
		int ITypedObject.Id
		{
			get { return 0; }
		}

		public Jalnora.Elderen.Common.eDBType Type
		{
			get
			{
				return Jalnora.Elderen.Common.eDBType.NONE;
			}
			set
			{
				// Each ITypedObject setter throws, keeping NONE with zero length and decimals,
				// unsigned and not a collection.
				throw new GxException();
			}
		}


		public int Length
		{
			get
			{
				return 0;
			}
			set
			{
				throw new GxException();
			}
		}
		public int Decimals
		{
			get
			{
				return 0;
			}
			set
			{
				throw new GxException();
			}
		}
		public bool Signed
		{
			get
			{
				return false;
			}
			set
			{
				throw new GxException();
			}
		}
		public bool IsCollection
		{
			get
			{
				return false;
			}
			set
			{
				throw new GxException();
			}
		}
		#endregion
	}
}
