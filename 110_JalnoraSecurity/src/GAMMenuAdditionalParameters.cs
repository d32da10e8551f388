/*
 * Exposes the fields of an SdtMenuAdditionalParametersSDT as pass-through properties and keeps no
 * state besides the SDT. Static helpers convert in both directions between 1-based GeneXus
 * collections and wrapper lists.
 */
using System;
using System.Collections.Generic;
using GeneXus.Application;
using Jalnora.Security.API;
namespace Jalnora.Security
{
	public class GAMMenuAdditionalParameters : ExternalObject<SdtMenuAdditionalParametersSDT>
	{
		public GAMMenuAdditionalParameters():base() {}
		public GAMMenuAdditionalParameters(SdtMenuAdditionalParametersSDT sdt):base(sdt){}
		public GAMMenuAdditionalParameters(IGxContext context):base(context){}
		public GAMMenuAdditionalParameters(IGxContext context, SdtMenuAdditionalParametersSDT sdt):base(context, sdt){}
		public bool IgnoreUserPermissions
		{
			get{return m_Sdt.gxTpr_Ignoreuserpermissions;}
			set{m_Sdt.gxTpr_Ignoreuserpermissions=value;}
		}

		/// <summary>
		/// Levels goes to the SDT unchanged. This class sets no range, so zero or negative values
		/// reach the SDT as given.
		/// </summary>
		public int Levels
		{
			get{return m_Sdt.gxTpr_Levels;}
			set{m_Sdt.gxTpr_Levels=value;}
		}

		/// <summary>
		/// Both URL-named strings are stored untouched; no URL parsing or validation happens here.
		/// </summary>
		public string ReturnAbsoluteUrlByEnvironment
		{
			get{return m_Sdt.gxTpr_Returnabsoluteurlbyenvironment;}
			set{m_Sdt.gxTpr_Returnabsoluteurlbyenvironment=value;}
		}

		public bool ReturnOptionsWithoutPermission
		{
			get{return m_Sdt.gxTpr_Returnoptionswithoutpermission;}
			set{m_Sdt.gxTpr_Returnoptionswithoutpermission=value;}
		}

		public string URLOptionsWithoutPermissions
		{
			get{return m_Sdt.gxTpr_Urloptionswithoutpermissions;}
			set{m_Sdt.gxTpr_Urloptionswithoutpermissions=value;}
		}

		public bool LoadDescriptions
		{
			get{return m_Sdt.gxTpr_Loaddescriptions;}
			set{m_Sdt.gxTpr_Loaddescriptions=value;}
		}

		public bool LoadProperties
		{
			get{return m_Sdt.gxTpr_Loadproperties;}
			set{m_Sdt.gxTpr_Loadproperties=value;}
		}

		/// <summary>
		/// Builds one wrapper per item under GxContext.Current. For a collection with Count 2,
		/// Item(1) and Item(2) land at list positions 0 and 1.
		/// </summary>
		internal static List<GAMMenuAdditionalParameters> MapGxCollectionToList(GeneXus.Utils.IGxCollection gxCollection)
		{
			List<GAMMenuAdditionalParameters> lst = new List<GAMMenuAdditionalParameters>(gxCollection.Count);
			for (int idx = 1; idx <= gxCollection.Count; idx++)
			{
				lst.Add(new GAMMenuAdditionalParameters(GeneXus.Application.GxContext.Current, (SdtMenuAdditionalParametersSDT)gxCollection.Item(idx)));
			}
			return lst;
		}

		/// <summary>
		/// Same as above, but every wrapper gets the supplied context.
		/// </summary>
		internal static List<GAMMenuAdditionalParameters> MapGxCollectionToList(IGxContext context, GeneXus.Utils.IGxCollection gxCollection)
		{
			List<GAMMenuAdditionalParameters> lst = new List<GAMMenuAdditionalParameters>(gxCollection.Count);
			for (int idx = 1; idx <= gxCollection.Count; idx++)
			{
				lst.Add(new GAMMenuAdditionalParameters(context,	(SdtMenuAdditionalParametersSDT)gxCollection.Item(idx)));
			}
			return lst;
		}
		/// <summary>
		/// The new collection holds each wrapper's InnerSdt in list order. A null list throws on
		/// the foreach.
		/// </summary>
		internal static GeneXus.Utils.GXBaseCollection<SdtMenuAdditionalParametersSDT> MapListToGxCollection(List<GAMMenuAdditionalParameters> lst)
		{
			GeneXus.Utils.GXBaseCollection<SdtMenuAdditionalParametersSDT> collection = new GeneXus.Utils.GXBaseCollection<SdtMenuAdditionalParametersSDT>();
			foreach (GAMMenuAdditionalParameters entity in lst)
			{
				collection.Add(entity.InnerSdt);
			}
			return collection;
		}
		/// <summary>
		/// There are no collection members, so neither sync hook has work to do.
		/// </summary>
		protected override void CopyCollectionsFromSDT()
		{
		}
		protected override void CopyCollectionsToSDT()
		{
		}
	}
}
