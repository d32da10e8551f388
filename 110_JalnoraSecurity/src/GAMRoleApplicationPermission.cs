/*
 * Wraps an API.SdtRoleApplicationPermissionSDT, which links a role and an application to a
 * permission identified by GUID, name, token, type and an inherit flag. Scalar properties read and
 * write the wrapped SDT directly. The Properties list is kept apart from the SDT and moved across
 * by the two collection hook overrides. The static helpers map between GeneXus collections and
 * lists of wrappers.
 */
using System;
using System.Collections.Generic;
using GeneXus.Application;

namespace Jalnora.Security
{

	public class GAMRoleApplicationPermission : ExternalObject<API.SdtRoleApplicationPermissionSDT>
	{
    	/// <summary>
    	/// Working copy of the SDT's property collection, synchronised only when the collection
    	/// hooks run.
    	/// </summary>
    	private List<GAMProperty> m_Properties = new List<GAMProperty>();
    	
		public GAMRoleApplicationPermission()
		{
		}

		public GAMRoleApplicationPermission(API.SdtRoleApplicationPermissionSDT sdt) : base(sdt)
		{
		}
		
		public GAMRoleApplicationPermission(IGxContext context) : base(context)
		{
		}

		public GAMRoleApplicationPermission(IGxContext context, API.SdtRoleApplicationPermissionSDT sdt) : base(context, sdt)
		{
		}
    	
		public long RoleId
		{
			get { return m_Sdt.gxTpr_Roleid; }
			set { m_Sdt.gxTpr_Roleid = value; }
		}
		
		public long ApplicationId
		{
			get { return m_Sdt.gxTpr_Applicationid; }
			set { m_Sdt.gxTpr_Applicationid = value; }
		}
		
		public string PermissionGUID
		{
			get { return m_Sdt.gxTpr_Permissionguid; }
			set { m_Sdt.gxTpr_Permissionguid = value; }
		}
		
		public string PermissionName
		{
			get { return m_Sdt.gxTpr_Permissionname; }
			set { m_Sdt.gxTpr_Permissionname = value; }
		}
		
		public string PermissionToken
		{
			get { return m_Sdt.gxTpr_Permissiontoken; }
			set { m_Sdt.gxTpr_Permissiontoken = value; }
		}
		
		public string PermissionType
		{
			get { return m_Sdt.gxTpr_Permissiontype; }
			set { m_Sdt.gxTpr_Permissiontype = value; }
		}
		
		public Boolean PermissionInherit
		{
			get { return m_Sdt.gxTpr_Permissioninherit; }
			set { m_Sdt.gxTpr_Permissioninherit = value; }
		}
		
		public DateTime DateCreated
		{
			get { return m_Sdt.gxTpr_Datecreated; }
			set { m_Sdt.gxTpr_Datecreated = value; }
		}
		
		public string UserCreated
		{
			get { return m_Sdt.gxTpr_Usercreated; }
			set { m_Sdt.gxTpr_Usercreated = value; }
		}
		
		public DateTime DateUpdated
		{
			get { return m_Sdt.gxTpr_Dateupdated; }
			set { m_Sdt.gxTpr_Dateupdated = value; }
		}
		
		public string UserUpdated
		{
			get { return m_Sdt.gxTpr_Userupdated; }
			set { m_Sdt.gxTpr_Userupdated = value; }
		}
		
		public List<GAMProperty> Properties
		{
			get {
				return m_Properties; 
			}
			// The list instance is kept and only its contents are replaced. Null leaves the list
			// empty, and so does assigning the property its own current list.
			set {
				m_Properties.Clear();
				if(value == null) return;
				foreach (var prop in value)
				{
					m_Properties.Add(prop);
				}
			}
		}

		/// <summary>
		/// Clears the SDT's property collection through a List cast and refills it from each
		/// wrapper's InnerSdt, so the SDT matches the local list in order.
		/// </summary>
		private void CopyPropertiesToSdt()
		{
	    	((List<API.SdtPropertySDT>) m_Sdt.gxTpr_Properties).Clear();
			foreach (var prop in m_Properties)
			{
				m_Sdt.gxTpr_Properties.Add(prop.InnerSdt);
			}
	   	}


		/// <summary>
		/// Replaces the local list with new GAMProperty wrappers bound to Context, reading the
		/// SDT's collection through 1-based Item calls from 1 through Count.
		/// </summary>
		private void CopyPropertiesFromSdt()
		{
	    	m_Properties.Clear();
			for (int idx = 1; idx <= ((List<API.SdtPropertySDT>) m_Sdt.gxTpr_Properties).Count; idx++)
			{
				API.SdtPropertySDT prop = (API.SdtPropertySDT)m_Sdt.gxTpr_Properties.Item(idx);
				m_Properties.Add(new GAMProperty(Context, prop));
			}
	   	}
	   	
		/// <summary>
		/// Walks the 1-based collection and binds each wrapper to GxContext.Current. A null
		/// collection throws, and so does an item of the wrong type.
		/// </summary>
		internal static List<GAMRoleApplicationPermission> MapGxCollectionToList(GeneXus.Utils.IGxCollection gxCollection)
		{
		    var result = new List<GAMRoleApplicationPermission>(gxCollection.Count);
			for (int i = 1; i <= gxCollection.Count; i++)
			{
			    result.Add(new GAMRoleApplicationPermission(GeneXus.Application.GxContext.Current, (API.SdtRoleApplicationPermissionSDT)gxCollection.Item(i)));
			}
			return result;
		}
		
		internal static List<GAMRoleApplicationPermission> MapGxCollectionToList(IGxContext context, GeneXus.Utils.IGxCollection gxCollection)
		{
		    var result = new List<GAMRoleApplicationPermission>(gxCollection.Count);
			for (int i = 1; i <= gxCollection.Count; i++)
			{
			    result.Add(new GAMRoleApplicationPermission(context, (API.SdtRoleApplicationPermissionSDT)gxCollection.Item(i)));
			}
			return result;
		}

		internal static GeneXus.Utils.GXBaseCollection<API.SdtRoleApplicationPermissionSDT> MapListToGxCollection(List<GAMRoleApplicationPermission> lst)
		{
			GeneXus.Utils.GXBaseCollection<API.SdtRoleApplicationPermissionSDT> result = new GeneXus.Utils.GXBaseCollection<API.SdtRoleApplicationPermissionSDT>();
			foreach (GAMRoleApplicationPermission obj in lst)
			{
				result.Add(obj.InnerSdt);
			}
			return result;
		}

		/// <summary>
		/// These hook overrides route to the property copy methods, so that whenever the base class
		/// moves collections, Properties is rebuilt from the SDT or written back into it.
		/// </summary>
		protected override void CopyCollectionsFromSDT()
		{
    		CopyPropertiesFromSdt();
		}

		protected override void CopyCollectionsToSDT()
		{
    		CopyPropertiesToSdt();
		}
		
		public void AddProperty(GAMProperty item)
		{
			m_Properties.Add(item);
		}
		
		/// <summary>
		/// The index is 1-based: i = 1 maps to element 0, and an i outside 1 through Count throws
		/// ArgumentOutOfRangeException. RemoveProperty below uses the same numbering.
		/// </summary>
		public GAMProperty GetProperty(int i)
		{
			return m_Properties[i - 1];
		}
		
		public void RemoveProperty(int i)
		{
			m_Properties.RemoveAt(i - 1);
		}
	}
}
