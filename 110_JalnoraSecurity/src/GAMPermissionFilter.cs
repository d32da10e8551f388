/*
 * Wraps a permission-filter SDT, exposing each of its fields as a property that reads and writes
 * the SDT directly. Unlike GAMPermission, the IsAutomaticPermission and Inherited criteria are
 * strings here. The filter carries no nested collection, so both collection hooks are empty.
 * Static helpers convert between 1-based GeneXus collections and lists of wrappers.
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
	public class GAMPermissionFilter : ExternalObject<SdtPermissionFilterSDT>
	{
		public GAMPermissionFilter() {}
		public GAMPermissionFilter(SdtPermissionFilterSDT sdt) : base(sdt) { }
		public GAMPermissionFilter(IGxContext context) : base(context) {}
		public GAMPermissionFilter(IGxContext context, SdtPermissionFilterSDT sdt) : base(context, sdt) { }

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
		public string Name_Expression
		{
			get { return this.m_Sdt.gxTpr_Name_expression; }
			set { this.m_Sdt.gxTpr_Name_expression = value; }
		}
		public string Descripcion
		{
			get { return this.m_Sdt.gxTpr_Descripcion; }
			set { this.m_Sdt.gxTpr_Descripcion = value; }
		}
		public string AccessType
		{
			get { return this.m_Sdt.gxTpr_Accesstype; }
			set { this.m_Sdt.gxTpr_Accesstype = value; }
		}
		/// <summary>
		/// Typed as string, not bool, so the value passes to the SDT as text; no conversion or
		/// check happens here.
		/// </summary>
		public string IsAutomaticPermission
		{
			get { return this.m_Sdt.gxTpr_Isautomaticpermission; }
			set { this.m_Sdt.gxTpr_Isautomaticpermission = value; }
		}
		public string Inherited
		{
			get { return this.m_Sdt.gxTpr_Inherited; }
			set { this.m_Sdt.gxTpr_Inherited = value; }
		}
		public string Token
		{
			get { return this.m_Sdt.gxTpr_Token; }
			set { this.m_Sdt.gxTpr_Token = value; }
		}
		public bool LoadProperties
		{
			get { return this.m_Sdt.gxTpr_Loadproperties; }
			set { this.m_Sdt.gxTpr_Loadproperties = value; }
		}
		/// <summary>
		/// Start and Limit are stored as given; nothing here checks that they are non-negative or
		/// related to each other.
		/// </summary>
		public int Start
		{
			get { return this.m_Sdt.gxTpr_Start; }
			set { this.m_Sdt.gxTpr_Start = value; }
		}
		public int Limit
		{
			get { return this.m_Sdt.gxTpr_Limit; }
			set { this.m_Sdt.gxTpr_Limit = value; }
		}

		internal static List<GAMPermissionFilter> MapGxCollectionToList(IGxCollection gxCollection)
		{
			List<GAMPermissionFilter> col = new List<GAMPermissionFilter>(gxCollection.Count);
			for (int i = 1; i <= gxCollection.Count; i++) 
			{
				// Entries are read from index 1 through Count and each wrapper gets
				// GxContext.Current; an empty collection yields an empty list.
				col.Add(new GAMPermissionFilter(GxContext.Current, (SdtPermissionFilterSDT)gxCollection.Item(i)));
			}
			return col;
		}

		internal static List<GAMPermissionFilter> MapGxCollectionToList(IGxContext context, IGxCollection gxCollection)
		{
			List<GAMPermissionFilter> col = new List<GAMPermissionFilter>(gxCollection.Count);
			for (int i = 1; i <= gxCollection.Count; i++)
			{
				// Same as the overload above, but every wrapper uses the caller's context instead
				// of GxContext.Current.
				col.Add(new GAMPermissionFilter(context, (SdtPermissionFilterSDT)gxCollection.Item(i)));
			}
			return col;
		}

		internal static GXBaseCollection<SdtPermissionFilterSDT> MapListToGxCollection(List<GAMPermissionFilter> lst)
		{
			GXBaseCollection<SdtPermissionFilterSDT> col = new GXBaseCollection<SdtPermissionFilterSDT>();
			foreach (GAMPermissionFilter item in lst)
			{
				// List order is kept: the first list item becomes the collection's first entry.
				col.Add(item.InnerSdt);
			}
			return col;
		}

		/// <summary>
		/// Left empty because this SDT has no collection fields to mirror.
		/// </summary>
		protected override void CopyCollectionsFromSDT()
		{
		}

		protected override void CopyCollectionsToSDT()
		{
		}
	}
}
