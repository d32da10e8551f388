/*
 * Wraps a user-repository SDT whose scalar fields are read and written straight through to m_Sdt.
 * It also keeps a separate List<GAMProperty> that mirrors the SDT's property collection. The two
 * are synchronized only by the copy hooks: CopyCollectionsFromSDT rebuilds the list from the SDT,
 * and CopyCollectionsToSDT rebuilds the SDT collection from the list. Edits made through
 * Properties, AddProperty or RemoveProperty reach the SDT's collection only when the to-SDT hook
 * runs. GetProperty and RemoveProperty take 1-based positions to match GeneXus collections.
 */
using GeneXus.Application;
using System;
using System.Collections.Generic;
using System.Linq;

namespace Jalnora.Security
{
	public class GAMUserRepository : ExternalObject<API.SdtUserRepositorySDT>
	{
		/// <summary>
		/// Working copy of the property collection. It starts empty and is never reassigned, so the
		/// same list object lasts for the wrapper's lifetime.
		/// </summary>
		private List<GAMProperty> m_Properties = new List<GAMProperty>();
		public GAMUserRepository() : base()
		{
		}
		public GAMUserRepository(API.SdtUserRepositorySDT sdt) : base(sdt)
		{
		}

		public GAMUserRepository(IGxContext context) : base(context){}

		public GAMUserRepository(IGxContext context, API.SdtUserRepositorySDT sdt) : base(context, sdt){}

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

		public DateTime DateCreated
		{
			get
			{
				return m_Sdt.gxTpr_Datecreated;
			}
			set
			{
				m_Sdt.gxTpr_Datecreated = value;
			}
		}

		public string UserCreated
		{
			get
			{
				return m_Sdt.gxTpr_Usercreated;
			}
			set
			{
				m_Sdt.gxTpr_Usercreated = value;
			}
		}

		public DateTime DateUpdated
		{
			get
			{
				return m_Sdt.gxTpr_Dateupdated;
			}
			set
			{
				m_Sdt.gxTpr_Dateupdated = value;
			}
		}

		public string UserUpdated
		{
			get
			{
				return m_Sdt.gxTpr_Userupdated;
			}
			set
			{
				m_Sdt.gxTpr_Userupdated = value;
			}
		}

		/// <summary>
		/// The getter returns the live list, so callers that add to or remove from it change
		/// m_Properties directly.
		/// </summary>
		public List<GAMProperty> Properties
		{
			get
			{
				return m_Properties;
			}
			set
			{
				// Clearing first turns assignment into replacement of the contents. A null value
				// leaves the list empty. Passing this same list object back also empties it,
				// because Clear runs before the copy loop.
				m_Properties.Clear();
				if (value == null)
					return;

				foreach (var item in value)
					m_Properties.Add(item);
			}
		}
		/// <summary>
		/// Clears the SDT collection, then adds each wrapper's InnerSdt in list order. Afterwards
		/// the SDT holds exactly the list's entries; for example, two wrappers give an SDT
		/// collection with Count 2.
		/// </summary>
		private void CopyPropertiesToSdt()
		{
			m_Sdt.gxTpr_Properties.Clear();
			foreach (GAMProperty entity in this.m_Properties)
			{
				m_Sdt.gxTpr_Properties.Add(entity.InnerSdt);
			}
		}
		/// <summary>
		/// Rebuilds the list from SDT items 1 through Count, wrapping each with this wrapper's
		/// Context. Wrapper objects already in the list are dropped, not updated.
		/// </summary>
		private void CopyPropertiesFromSdt()
		{
			this.m_Properties.Clear();
			for (int idx = 1; idx <= m_Sdt.gxTpr_Properties.Count; idx++)
			{
				API.SdtPropertySDT entity = (API.SdtPropertySDT)m_Sdt.gxTpr_Properties.Item(idx);
				this.m_Properties.Add(new GAMProperty(this.Context, entity));
			}
		}

		/// <summary>
		/// Reads the 1-based collection from 1 to Count and wraps each cast item with
		/// GxContext.Current. A wrong element type throws InvalidCastException.
		/// </summary>
		internal static List<GAMUserRepository> MapGxCollectionToList(GeneXus.Utils.IGxCollection gxCollection)
		{
			List<GAMUserRepository> coll = new List<GAMUserRepository>(gxCollection.Count);
			for (int i = 1; i <= gxCollection.Count; i++)
			{
				coll.Add(new GAMUserRepository(GeneXus.Application.GxContext.Current, (API.SdtUserRepositorySDT)gxCollection.Item(i)));
			}
			return coll;
		}

		/// <summary>
		/// Same walk, with the caller's context passed to each wrapper.
		/// </summary>
		internal static List<GAMUserRepository> MapGxCollectionToList(GeneXus.Application.IGxContext context, GeneXus.Utils.IGxCollection gxCollection)
		{
			List<GAMUserRepository> coll = new List<GAMUserRepository>(gxCollection.Count);
			for (int i = 1; i <= gxCollection.Count; i++)
			{
				coll.Add(new GAMUserRepository(context, (API.SdtUserRepositorySDT)gxCollection.Item(i)));
			}
			return coll;
		}
		/// <summary>
		/// Adds each wrapper's InnerSdt in list order to a new collection.
		/// </summary>
		internal static GeneXus.Utils.GXBaseCollection<API.SdtUserRepositorySDT> MapListToGxCollection(List<GAMUserRepository> lst)
		{
			GeneXus.Utils.GXBaseCollection<API.SdtUserRepositorySDT> gxCollection = new GeneXus.Utils.GXBaseCollection<API.SdtUserRepositorySDT>();
			foreach (var item in lst)
				gxCollection.Add(item.InnerSdt);
			return gxCollection;
		}

		protected override void CopyCollectionsFromSDT()
		{
			CopyPropertiesFromSdt();
		}

		protected override void CopyCollectionsToSDT()
		{
			CopyPropertiesToSdt();
		}

		/// <summary>
		/// Appends to the working list only. Duplicates and null are accepted, and the SDT sees the
		/// item only after CopyCollectionsToSDT.
		/// </summary>
		public void AddProperty(GAMProperty item)
		{
			this.m_Properties.Add(item);
		}
		/// <summary>
		/// i is 1-based: GetProperty(1) returns m_Properties[0]. An i of 0 or above Count throws
		/// ArgumentOutOfRangeException.
		/// </summary>
		public GAMProperty GetProperty(int i)
		{
			return (GAMProperty)this.m_Properties[i - 1];
		}
		/// <summary>
		/// Also 1-based. Removal shifts later entries down, so after RemoveProperty(1) the former
		/// second entry is returned by GetProperty(1).
		/// </summary>
		public void RemoveProperty(int i)
		{
			this.m_Properties.RemoveAt(i - 1);
		}
	}
}
