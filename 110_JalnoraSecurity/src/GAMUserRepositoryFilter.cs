/*
 * Wraps an SDT of query options: repository id, GUID, name, description, security policy id, role
 * id, a LoadProperties flag, and Start and Limit integers. Each property reads or writes its SDT
 * field directly, with no validation. The static mappers convert between 1-based GeneXus
 * collections and lists of wrappers. Both copy hooks are empty because no field is a collection.
 */
using GeneXus.Application;
using System;
using System.Collections.Generic;
using System.Linq;

namespace Jalnora.Security
{
	public class GAMUserRepositoryFilter : ExternalObject<API.SdtUserRepositoryFilterSDT>
	{
		public GAMUserRepositoryFilter() : base()
		{
		}
		public GAMUserRepositoryFilter(API.SdtUserRepositoryFilterSDT sdt) : base(sdt)
		{
		}

		public GAMUserRepositoryFilter(IGxContext context) : base(context){}

		public GAMUserRepositoryFilter(IGxContext context, API.SdtUserRepositoryFilterSDT sdt) : base(context, sdt){}

		public int RepositoryId
		{
			get
			{
				return m_Sdt.gxTpr_Repositoryid;
			}
			set
			{
				m_Sdt.gxTpr_Repositoryid = value;
			}
		}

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

		public string RepositoryName
		{
			get
			{
				return m_Sdt.gxTpr_Repositoryname;
			}
			set
			{
				m_Sdt.gxTpr_Repositoryname = value;
			}
		}

		public string RepositoryDescription
		{
			get
			{
				return m_Sdt.gxTpr_Repositorydescription;
			}
			set
			{
				m_Sdt.gxTpr_Repositorydescription = value;
			}
		}

		public int SecurityPolicyId
		{
			get
			{
				return m_Sdt.gxTpr_Securitypolicyid;
			}
			set
			{
				m_Sdt.gxTpr_Securitypolicyid = value;
			}
		}

		public long RoleId
		{
			get
			{
				return m_Sdt.gxTpr_Roleid;
			}
			set
			{
				m_Sdt.gxTpr_Roleid = value;
			}
		}

		/// <summary>
		/// LoadProperties is only a stored flag; this wrapper never acts on it and keeps no
		/// property list of its own.
		/// </summary>
		public bool LoadProperties
		{
			get
			{
				return m_Sdt.gxTpr_Loadproperties;
			}
			set
			{
				m_Sdt.gxTpr_Loadproperties = value;
			}
		}

		/// <summary>
		/// Start and Limit go to the SDT without range checks, so zero or negative values are
		/// passed on as given.
		/// </summary>
		public int Start
		{
			get
			{
				return m_Sdt.gxTpr_Start;
			}
			set
			{
				m_Sdt.gxTpr_Start = value;
			}
		}

		public int Limit
		{
			get
			{
				return m_Sdt.gxTpr_Limit;
			}
			set
			{
				m_Sdt.gxTpr_Limit = value;
			}
		}

		/// <summary>
		/// Walks items 1 through Count, since GeneXus Item is 1-based, casting each to
		/// SdtUserRepositoryFilterSDT. A mismatched element throws InvalidCastException. Each
		/// wrapper uses GxContext.Current.
		/// </summary>
		internal static List<GAMUserRepositoryFilter> MapGxCollectionToList(GeneXus.Utils.IGxCollection gxCollection)
		{
			List<GAMUserRepositoryFilter> coll = new List<GAMUserRepositoryFilter>(gxCollection.Count);
			for (int i = 1; i <= gxCollection.Count; i++)
			{
				coll.Add(new GAMUserRepositoryFilter(GeneXus.Application.GxContext.Current, (API.SdtUserRepositoryFilterSDT)gxCollection.Item(i)));
			}
			return coll;
		}

		/// <summary>
		/// Same walk, but each wrapper gets the supplied context.
		/// </summary>
		internal static List<GAMUserRepositoryFilter> MapGxCollectionToList(GeneXus.Application.IGxContext context, GeneXus.Utils.IGxCollection gxCollection)
		{
			List<GAMUserRepositoryFilter> coll = new List<GAMUserRepositoryFilter>(gxCollection.Count);
			for (int i = 1; i <= gxCollection.Count; i++)
			{
				coll.Add(new GAMUserRepositoryFilter(context, (API.SdtUserRepositoryFilterSDT)gxCollection.Item(i)));
			}
			return coll;
		}
		/// <summary>
		/// Adds each wrapper's InnerSdt in list order; a null list or entry throws
		/// NullReferenceException.
		/// </summary>
		internal static GeneXus.Utils.GXBaseCollection<API.SdtUserRepositoryFilterSDT> MapListToGxCollection(List<GAMUserRepositoryFilter> lst)
		{
			GeneXus.Utils.GXBaseCollection<API.SdtUserRepositoryFilterSDT> gxCollection = new GeneXus.Utils.GXBaseCollection<API.SdtUserRepositoryFilterSDT>();
			foreach (var item in lst)
				gxCollection.Add(item.InnerSdt);
			return gxCollection;
		}

		/// <summary>
		/// There are no collection members, so there is nothing to copy in either direction.
		/// </summary>
		protected override void CopyCollectionsFromSDT()
		{
		}

		protected override void CopyCollectionsToSDT()
		{
		}
	}
}
