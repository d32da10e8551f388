/*
 * Wraps an application-token SDT as a business-component object: scalar properties read and write
 * the SDT directly, while Descriptions and Elements are kept in separate wrapper lists. Those
 * lists are copied into the SDT collections only inside ExecuteBCProcedure, just before the token
 * API runs, and are rebuilt from the SDT right after it. SetIdentifier stores an id in GUID, and
 * Load hands its id to the base class. Static helpers convert between GeneXus collections, read
 * from position 1, and wrapper lists.
 */
using System;
using System.Collections.Generic;
using GeneXus.Application;
using GeneXus.Data;
using Jalnora.Security.API;
namespace Jalnora.Security
{
	public class GAMApplicationToken : ExternalObjectBC<SdtApplicationTokenSDT, string>
	{
		/// <summary>
		/// Wrapper-side copy of the SDT descriptions. The same list instance is kept for the
		/// object's life, because the setter refills it rather than replacing it.
		/// </summary>
		private List<GAMDescription> m_Descriptions = new List<GAMDescription>();
		private List<GAMApplicationTokenElement> m_Elements = new List<GAMApplicationTokenElement>();
		public GAMApplicationToken():base() {}
		public GAMApplicationToken(SdtApplicationTokenSDT sdt):base(sdt){}
		public GAMApplicationToken(IGxContext context):base(context){}
		public GAMApplicationToken(IGxContext context, SdtApplicationTokenSDT sdt):base(context, sdt){}
		public string GUID
		{
			get{return m_Sdt.gxTpr_Guid;}
			set{m_Sdt.gxTpr_Guid=value;}
		}

		public string Name
		{
			get{return m_Sdt.gxTpr_Name;}
			set{m_Sdt.gxTpr_Name=value;}
		}

		public string Description
		{
			get{return m_Sdt.gxTpr_Description;}
			set{m_Sdt.gxTpr_Description=value;}
		}

		public List<GAMDescription> Descriptions
		{
			get{ return m_Descriptions;}
			// Clearing and then copying keeps references that callers got from the getter valid. A
			// null value leaves the list empty.
			set{	m_Descriptions.Clear();
			if(value == null)
				return;
			foreach(var itm in value) 
			{
				m_Descriptions.Add(itm);
			}
		}
		}
		void CopyDescriptionsToSdt()
		{
			m_Sdt.gxTpr_Descriptions.Clear();
			foreach (var itm in m_Descriptions)
			{
				m_Sdt.gxTpr_Descriptions.Add(itm.InnerSdt);
			}
		}
		void CopyDescriptionsFromSdt()
		{
			m_Descriptions.Clear();
			for (int idx=1; idx<=m_Sdt.gxTpr_Descriptions.Count; idx++)
			{
				SdtDescriptionSDT entity = (SdtDescriptionSDT)m_Sdt.gxTpr_Descriptions.Item(idx);
				m_Descriptions.Add(new GAMDescription(Context, entity));
			}
		}
		public List<GAMApplicationTokenElement> Elements
		{
			get{ return m_Elements;}
			set{	m_Elements.Clear();
			if(value == null)
				return;
			foreach(var itm in value) 
			{
				m_Elements.Add(itm);
			}
		}
		}
		void CopyElementsToSdt()
		{
			m_Sdt.gxTpr_Elements.Clear();
			foreach (var itm in m_Elements)
			{
				m_Sdt.gxTpr_Elements.Add(itm.InnerSdt);
			}
		}
		void CopyElementsFromSdt()
		{
			m_Elements.Clear();
			for (int idx=1; idx<=m_Sdt.gxTpr_Elements.Count; idx++)
			{
				SdtApplicationTokenElementSDT entity = (SdtApplicationTokenElementSDT)m_Sdt.gxTpr_Elements.Item(idx);
				m_Elements.Add(new GAMApplicationTokenElement(Context, entity));
			}
		}
		public long ApplicationId
		{
			get{return m_Sdt.gxTpr_Applicationid;}
			set{m_Sdt.gxTpr_Applicationid=value;}
		}

		/// <summary>
		/// Each wrapper gets GxContext.Current; the overload below takes an explicit context
		/// instead. An empty collection gives an empty list, and an item of another SDT type throws
		/// InvalidCastException at the cast.
		/// </summary>
		internal static List<GAMApplicationToken> MapGxCollectionToList(GeneXus.Utils.IGxCollection gxCollection)
		{
			List<GAMApplicationToken> lst = new List<GAMApplicationToken>(gxCollection.Count);
			for (int idx = 1; idx <= gxCollection.Count; idx++)
			{
				lst.Add(new GAMApplicationToken(GeneXus.Application.GxContext.Current, (SdtApplicationTokenSDT)gxCollection.Item(idx)));
			}
			return lst;
		}

		internal static List<GAMApplicationToken> MapGxCollectionToList(IGxContext context, GeneXus.Utils.IGxCollection gxCollection)
		{
			List<GAMApplicationToken> lst = new List<GAMApplicationToken>(gxCollection.Count);
			for (int idx = 1; idx <= gxCollection.Count; idx++)
			{
				lst.Add(new GAMApplicationToken(context,	(SdtApplicationTokenSDT)gxCollection.Item(idx)));
			}
			return lst;
		}
		/// <summary>
		/// Puts each wrapper's InnerSdt into a new collection in list order. A null list throws on
		/// the foreach.
		/// </summary>
		internal static GeneXus.Utils.GXBaseCollection<SdtApplicationTokenSDT> MapListToGxCollection(List<GAMApplicationToken> lst)
		{
			GeneXus.Utils.GXBaseCollection<SdtApplicationTokenSDT> collection = new GeneXus.Utils.GXBaseCollection<SdtApplicationTokenSDT>();
			foreach (GAMApplicationToken entity in lst)
			{
				collection.Add(entity.InnerSdt);
			}
			return collection;
		}
		protected override void SetIdentifier(string id)
		{
			GUID=id;
		}
		/// <summary>
		/// The order matters. The lists go into the SDT first, so the API sees pending adds and
		/// removals. They are rebuilt afterward, so the wrappers reflect what the API left in the
		/// SDT. Rebuilding creates new GAMDescription and GAMApplicationTokenElement objects, so
		/// item references taken earlier are no longer in the lists.
		/// </summary>
		protected override void ExecuteBCProcedure(string mode, ref SdtApplicationTokenSDT sdt, out GeneXus.Utils.GXBaseCollection<SdtErrorSDT> errors)
		{
			CopyDescriptionsToSdt();
			CopyElementsToSdt();
			new Jalnora.Security.API.applicationtokenapi(Context).execute(mode,sdt, out errors);
			CopyDescriptionsFromSdt();
			CopyElementsFromSdt();
		}
		public void Load(string id){
			base.Load(id);
		}
		public void AddDescription(GAMDescription item)
		{
			m_Descriptions.Add(item);
		}
		/// <summary>
		/// Takes a 1-based position: GetDescription(1) returns m_Descriptions[0]. A value of 0, or
		/// one past Count, throws ArgumentOutOfRangeException.
		/// </summary>
		public GAMDescription GetDescription(int i)
		{
			return m_Descriptions[i - 1];
		}
		public void RemoveDescription(int i)
		{
			m_Descriptions.RemoveAt(i - 1);
		}
		public void AddElement(GAMApplicationTokenElement item)
		{
			m_Elements.Add(item);
		}
		/// <summary>
		/// Same 1-based rule as GetDescription: GetElement(2) returns m_Elements[1].
		/// </summary>
		public GAMApplicationTokenElement GetElement(int i)
		{
			return m_Elements[i - 1];
		}
		public void RemoveElement(int i)
		{
			m_Elements.RemoveAt(i - 1);
		}
	}
}
