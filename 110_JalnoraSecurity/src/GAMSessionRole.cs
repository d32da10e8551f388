/*
 * Wraps a GamApi.SdtSessionRoleSDT, the element type of GAMSession's Roles list, and exposes Id,
 * GUID, Name and ExternalId directly over the inner SDT. With no collections of its own, its copy
 * hooks do nothing. Its static helpers map between 1-based GX collections and lists of these
 * wrappers.
 */
using System;
using System.Collections.Generic;
using System.Linq;

using GeneXus.Application;
using GeneXus.Utils;

using GamApi = Jalnora.Security.API;

namespace Jalnora.Security
{
	public class GAMSessionRole : ExternalObject<GamApi.SdtSessionRoleSDT>
	{
		public GAMSessionRole() : base() { }
		public GAMSessionRole(GamApi.SdtSessionRoleSDT sdt) : base(sdt) { }
		public GAMSessionRole(IGxContext context) : base(context) { }
		public GAMSessionRole(IGxContext context, GamApi.SdtSessionRoleSDT sdt) : base(context, sdt) { }

		public long Id
		{
			get { return m_Sdt.gxTpr_Id; }
			set { m_Sdt.gxTpr_Id = value; }
		}

		public string GUID
		{
			get { return m_Sdt.gxTpr_Guid; }
			set { m_Sdt.gxTpr_Guid = value; }
		}

		public string Name
		{
			get { return m_Sdt.gxTpr_Name; }
			set { m_Sdt.gxTpr_Name = value; }
		}

		public string ExternalId
		{
			get { return m_Sdt.gxTpr_Externalid; }
			set { m_Sdt.gxTpr_Externalid = value; }
		}


		/// <summary>
		/// Items are read 1-based, from Item(1) to Item(Count), and each wrapper is bound to
		/// GxContext.Current.
		/// </summary>
		internal static List<GAMSessionRole> MapGxCollectionToList(IGxCollection gxCollection)
		{
			List<GAMSessionRole> lst = new List<GAMSessionRole>((int)gxCollection.Count);
			for (int i = 1; i <= gxCollection.Count; i++)
			{
				lst.Add(new GAMSessionRole(GxContext.Current, (GamApi.SdtSessionRoleSDT)gxCollection.Item(i)));
			}
			return lst;
		}

		/// <summary>
		/// Same mapping, but each wrapper is bound to the supplied context.
		/// </summary>
		internal static List<GAMSessionRole> MapGxCollectionToList(IGxContext context, IGxCollection gxCollection)
		{
			List<GAMSessionRole> lst = new List<GAMSessionRole>((int)gxCollection.Count);
			for (int i = 1; i <= gxCollection.Count; i++)
			{
				lst.Add(new GAMSessionRole(context, (GamApi.SdtSessionRoleSDT)gxCollection.Item(i)));
			}
			return lst;
		}

		/// <summary>
		/// Adds each role's InnerSdt in list order; a null list throws on enumeration.
		/// </summary>
		internal static GXBaseCollection<GamApi.SdtSessionRoleSDT> MapListToGxCollection(List<GAMSessionRole> lst)
		{
			GXBaseCollection<GamApi.SdtSessionRoleSDT> gxCollection = new GXBaseCollection<GamApi.SdtSessionRoleSDT>();
			foreach (GAMSessionRole el in lst)
			{
				gxCollection.Add(el.InnerSdt);
			}
			return gxCollection;
		}
		/// <summary>
		/// No wrapper lists to synchronize, since all four fields read and write m_Sdt directly.
		/// </summary>
		protected override void CopyCollectionsFromSDT()
		{
		}

		protected override void CopyCollectionsToSDT()
		{
		}
	}
}
