/*
 * Wraps a permission SDT behind typed properties, each scalar property reading and writing the
 * wrapped SDT field directly. The nested property collection is the exception: it lives in a
 * separate list of GAMProperty wrappers. That list reaches the SDT only through
 * CopyPropertiesToSdt, and CopyPropertiesFromSdt rebuilds the list from the SDT; the two are wired
 * to the base class's collection hooks. Static helpers convert between GeneXus collections,
 * indexed from 1, and ordinary lists.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Jalnora.Security.API;
using System.Xml.Serialization;
using GeneXus.Utils;
using GeneXus.Application;
using Jalnora.Security;

namespace Jalnora.Security
{
	public class GAMPermission : ExternalObject<SdtPermissionSDT>
	{
		/// <summary>
		/// Holds the property wrappers apart from the SDT, so adding or removing items here leaves
		/// the SDT's Properties collection unchanged until CopyPropertiesToSdt runs.
		/// </summary>
		List<GAMProperty> m_Properties = new List<GAMProperty>();
		public GAMPermission() {}
		public GAMPermission(SdtPermissionSDT sdt) : base(sdt) { }
		public GAMPermission(IGxContext context) : base(context) {}
		public GAMPermission(IGxContext context, SdtPermissionSDT sdt) : base(context, sdt) { }

		public long ApplicationId
		{
			get { return this.m_Sdt.gxTpr_Applicationid; }
			set { this.m_Sdt.gxTpr_Applicationid = value; }
		}
		public string GUID
		{
			get { return this.m_Sdt.gxTpr_Guid; }
			set { this.m_Sdt.gxTpr_Guid = value; }
		}
		public string Name
		{
			get { return this.m_Sdt.gxTpr_Name; }
			set { this.m_Sdt.gxTpr_Name = value; }
		}
		public string Description
		{
			get { return this.m_Sdt.gxTpr_Description; }
			set { this.m_Sdt.gxTpr_Description = value; }
		}
		public string Token
		{
			get { return this.m_Sdt.gxTpr_Token; }
			set { this.m_Sdt.gxTpr_Token = value; }
		}
		public string Type
		{
			get { return this.m_Sdt.gxTpr_Type; }
			set { this.m_Sdt.gxTpr_Type = value; }
		}
		public bool Inherited
		{
			get { return this.m_Sdt.gxTpr_Inherited; }
			set { this.m_Sdt.gxTpr_Inherited = value; }
		}
		public bool IsAutomaticPermission
		{
			get { return this.m_Sdt.gxTpr_Isautomaticpermission; }
			set { this.m_Sdt.gxTpr_Isautomaticpermission = value; }
		}
		public DateTime DateCreated
		{
			get { return this.m_Sdt.gxTpr_Datecreated; }
			set { this.m_Sdt.gxTpr_Datecreated = value; }
		}
		public string UserCreated
		{
			get { return this.m_Sdt.gxTpr_Usercreated; }
			set { this.m_Sdt.gxTpr_Usercreated = value; }
		}
		public DateTime DateUpdated
		{
			get { return this.m_Sdt.gxTpr_Dateupdated; }
			set { this.m_Sdt.gxTpr_Dateupdated = value; }
		}
		public string UserUpdated
		{
			get { return this.m_Sdt.gxTpr_Userupdated; }
			set { this.m_Sdt.gxTpr_Userupdated = value; }
		}
		public List<GAMProperty> Properties
		{
			get { return m_Properties; }
			set
			{
				// The setter replaces the contents rather than the list reference, so the list
				// object handed out by the getter stays the same; a null value leaves it empty.
				m_Properties.Clear();
				if (value == null) return;
				foreach (GAMProperty item in value)
				{
					m_Properties.Add(item);
				}
			}
		}
		void CopyPropertiesToSdt()
		{
			// Clearing first makes the SDT collection mirror the list exactly and in order,
			// instead of appending to earlier entries.
			this.m_Sdt.gxTpr_Properties.Clear();
			foreach (GAMProperty item in m_Properties)
			{
				this.m_Sdt.gxTpr_Properties.Add(item.InnerSdt);
			}
		}
		
		void CopyPropertiesFromSdt()
		{
			m_Properties.Clear();
			// The SDT collection is read with indexes 1 through Count, and each entry is wrapped
			// with this object's Context.
			for (int i = 1; i <= this.m_Sdt.gxTpr_Properties.Count; i++)
			{
				SdtPropertySDT sdt = (SdtPropertySDT)this.m_Sdt.gxTpr_Properties.Item(i);
				m_Properties.Add(new GAMProperty(this.Context, sdt));
			}
		}

		internal static List<GAMPermission> MapGxCollectionToList(IGxCollection gxCollection)
		{
			List<GAMPermission> col = new List<GAMPermission>(gxCollection.Count);
			for (int i = 1; i <= gxCollection.Count; i++) 
			{
				// No context is passed in, so each wrapper gets GxContext.Current; an entry that
				// is not a SdtPermissionSDT makes the cast throw.
				col.Add(new GAMPermission(GxContext.Current, (SdtPermissionSDT)gxCollection.Item(i)));
			}
			return col;
		}

		internal static List<GAMPermission> MapGxCollectionToList(IGxContext context, IGxCollection gxCollection)
		{
			List<GAMPermission> col = new List<GAMPermission>(gxCollection.Count);
			for (int i = 1; i <= gxCollection.Count; i++)
			{
				col.Add(new GAMPermission(context, (SdtPermissionSDT)gxCollection.Item(i)));
			}
			return col;
		}

		internal static GXBaseCollection<SdtPermissionSDT> MapListToGxCollection(List<GAMPermission> lst)
		{
			GXBaseCollection<SdtPermissionSDT> col = new GXBaseCollection<SdtPermissionSDT>();
			foreach (GAMPermission item in lst)
			{
				col.Add(item.InnerSdt);
			}
			return col;
		}
		
		protected override void CopyCollectionsFromSDT()
		{
			this.CopyPropertiesFromSdt();
		}
		protected override void CopyCollectionsToSDT()
		{
			this.CopyPropertiesToSdt();
		}

		public void AddProperty(GAMProperty item)
		{
			this.m_Properties.Add(item);
		}

		public GAMProperty GetProperty(int i)
		{
			// Indexes are 1-based to match GeneXus collections: GetProperty(1) returns the first
			// list element, and 0 or anything above the count throws ArgumentOutOfRangeException.
			return m_Properties[i-1];
		}

		public void RemoveProperty(int i)
		{
			// Same 1-based rule as GetProperty: RemoveProperty(2) removes list element 1 and
			// shifts later ones down.
			this.m_Properties.RemoveAt(i-1);
		}
	}
}
