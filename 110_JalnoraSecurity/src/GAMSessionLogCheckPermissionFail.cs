/*
 * Exposes the repository GUID, application GUID, permission name and user GUID fields of a
 * SdtSessionLogCheckPermissionFailSDT as string properties that read and write m_Sdt directly,
 * with no validation or trimming here. The static helpers turn a GeneXus collection of these SDTs
 * into a list of wrappers and back. A round trip keeps the element order, since both directions
 * walk the items from first to last.
 */
using System;
using System.Collections.Generic;
using Jalnora.Security.API;
using GeneXus.Application;
using GeneXus.Utils;
using System.Xml.Serialization;

namespace Jalnora.Security
{
	public class GAMSessionLogCheckPermissionFail : ExternalObject<SdtSessionLogCheckPermissionFailSDT>
	{
		public GAMSessionLogCheckPermissionFail() : base() {}

		public GAMSessionLogCheckPermissionFail(SdtSessionLogCheckPermissionFailSDT sdt) : base(sdt) { }

		public GAMSessionLogCheckPermissionFail(IGxContext context) : base(context) { }

		public GAMSessionLogCheckPermissionFail(IGxContext context, SdtSessionLogCheckPermissionFailSDT sdt) : base(context, sdt) { }

		public string RepositoryGUID
		{
			get
			{
				return m_Sdt.gxTpr_Repositoryguid;
			}
			set
			{
				m_Sdt.gxTpr_Repositoryguid = value;
			}
		}

		public string ApplicationGUID
		{
			get
			{
				return m_Sdt.gxTpr_Applicationguid;
			}
			set
			{
				m_Sdt.gxTpr_Applicationguid = value;
			}
		}

		public string PermissionName
		{
			get
			{
				return m_Sdt.gxTpr_Permissionname;
			}
			set
			{
				m_Sdt.gxTpr_Permissionname = value;
			}
		}

		public string UserGUID
		{
			get
			{
				return m_Sdt.gxTpr_Userguid;
			}
			set
			{
				m_Sdt.gxTpr_Userguid = value;
			}
		}

		internal static List<GAMSessionLogCheckPermissionFail> MapGxCollectionToList(IGxCollection gxCollection)
		{
			List<GAMSessionLogCheckPermissionFail> lst = new List<GAMSessionLogCheckPermissionFail>(gxCollection.Count);
			for (int i = 1; i <= gxCollection.Count; i++)
			{
				lst.Add(new GAMSessionLogCheckPermissionFail(GxContext.Current, (SdtSessionLogCheckPermissionFailSDT)gxCollection.Item(i)));
			}
			return lst;
		}

		/// <summary>
		/// Same as the overload above, except that each wrapper is bound to the given context
		/// instead of GxContext.Current.
		/// </summary>
		internal static List<GAMSessionLogCheckPermissionFail> MapGxCollectionToList(IGxContext context, IGxCollection gxCollection)
		{
			List<GAMSessionLogCheckPermissionFail> lst = new List<GAMSessionLogCheckPermissionFail>(gxCollection.Count);
			for (int i = 1; i <= gxCollection.Count; i++)
			{
				lst.Add(new GAMSessionLogCheckPermissionFail(context, (SdtSessionLogCheckPermissionFailSDT)gxCollection.Item(i)));
			}
			return lst;
		}

		/// <summary>
		/// Collects the InnerSdt of each wrapper in list order. A null list or a null item throws
		/// NullReferenceException, and an empty list gives an empty collection.
		/// </summary>
		internal static GXBaseCollection<SdtSessionLogCheckPermissionFailSDT> MapListToGxCollection(List<GAMSessionLogCheckPermissionFail> lst)
		{
			GXBaseCollection<SdtSessionLogCheckPermissionFailSDT> gxCollection = new GXBaseCollection<SdtSessionLogCheckPermissionFailSDT>();
			foreach (GAMSessionLogCheckPermissionFail item in lst)
			{
				gxCollection.Add(item.InnerSdt);
			}
			return gxCollection;
		}

		/// <summary>
		/// Nothing to copy, because every property of this wrapper is a scalar stored directly in
		/// m_Sdt.
		/// </summary>
		protected override void CopyCollectionsFromSDT()
		{

		}

		protected override void CopyCollectionsToSDT()
		{

		}
	}
}
