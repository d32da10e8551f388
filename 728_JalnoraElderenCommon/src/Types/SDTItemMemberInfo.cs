/*
 * Exposes one SDT item as a property member whose name and signature are the item name, whose
 * status is Generable, and whose type descriptor is built on first request and then reused.
 */
using System;
using Jalnora.Architecture.Common.Objects;
using Jalnora.Architecture.Common.Collections;
using Jalnora.Architecture.Datatypes;
using Jalnora.Architecture.Language;
using Jalnora.Elderen.Common.Objects;
using Jalnora.Elderen.Common.Parts.SDT;
using Jalnora.Architecture.Language.Helpers;

namespace Jalnora.Elderen.Common.Types
{
	public class SDTItemMemberInfo : IPropertyInfo
	{
		private readonly SDTItem m_Item;
		private SDTItemTypeInfo m_TypeInfo;

		public SDTItemMemberInfo(SDTItem item)
		{
			m_Item = item;
		}


		public PEMType PEMType
		{
			get { return PEMType.Property; }
		}

		public ITypedObjectInfo Type
		{
			get
			{
				// Created once per member and kept in m_TypeInfo; IsItemReference is set to false
				// before first use, so later calls return the same instance.
				if (m_TypeInfo == null)
				{
					m_TypeInfo = new SDTItemTypeInfo(m_Item);
					m_TypeInfo.IsItemReference = false;
				}
				return m_TypeInfo;
			}
		}

		public string TypeName
		{
			// Triggers creation of the type descriptor if it does not exist yet.
			get { return Type.Name; }
		}

		public string Signature
		{
			get { return m_Item.Name; }
		}

		public MemberStatus Status
		{
			get { return MemberStatus.Generable; }
		}

		public string Name
		{
			get { return m_Item.Name; }
		}

		public string Namespace
		{
			get { return null; }
		}

		public string FullName
		{
			get { return Jalnora.Architecture.Datatypes.BaseInfo.FullName(this); }
		}
	}
}
