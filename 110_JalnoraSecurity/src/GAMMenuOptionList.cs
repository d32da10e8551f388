/*
 * Wraps a menu-option SDT that forms a tree. Each option can hold child options, descriptions and
 * properties, and each of these is kept in a wrapper list beside the SDT. CopyCollectionsToSDT
 * rewrites the three SDT collections from those lists. CopyCollectionsFromSDT rebuilds the lists
 * from the SDT, creating fresh wrappers. Scalar properties bypass this and read and write the SDT
 * directly. The Get and Remove helpers take 1-based positions, matching GeneXus collections.
 */
using System;
using System.Collections.Generic;
using GeneXus.Application;
using Jalnora.Security.API;
namespace Jalnora.Security
{
	public class GAMMenuOptionList : ExternalObject<SdtMenuOptionListSDT>
	{
		/// <summary>
		/// Holds the child options of this node. Its element type is this same class, which is what
		/// makes the menu a tree.
		/// </summary>
		private List<GAMMenuOptionList> m_Nodes = new List<GAMMenuOptionList>();
		private List<GAMDescription> m_Descriptions = new List<GAMDescription>();
		private List<GAMProperty> m_Properties = new List<GAMProperty>();
		public GAMMenuOptionList():base() {}
		public GAMMenuOptionList(SdtMenuOptionListSDT sdt):base(sdt){}
		public GAMMenuOptionList(IGxContext context):base(context){}
		public GAMMenuOptionList(IGxContext context, SdtMenuOptionListSDT sdt):base(context, sdt){}
		public long Id
		{
			get{return m_Sdt.gxTpr_Id;}
			set{m_Sdt.gxTpr_Id=value;}
		}

		public string Name
		{
			get{return m_Sdt.gxTpr_Name;}
			set{m_Sdt.gxTpr_Name=value;}
		}

		public string Link
		{
			get{return m_Sdt.gxTpr_Link;}
			set{m_Sdt.gxTpr_Link=value;}
		}

		public List<GAMMenuOptionList> Nodes
		{
			get{ return m_Nodes;}
			// The list instance is never replaced. Clearing and refilling keeps references from
			// the getter pointing at the live list, and a null value leaves it empty.
			set{	m_Nodes.Clear();
			if(value == null)
				return;
			foreach(var itm in value) 
			{
				m_Nodes.Add(itm);
			}
		}
		}
		/// <summary>
		/// Adds each child's InnerSdt as it stands. This method does not itself sync the child's
		/// own Nodes, Descriptions or Properties lists.
		/// </summary>
		void CopyNodesToSdt()
		{
			m_Sdt.gxTpr_Nodes.Clear();
			foreach (var itm in m_Nodes)
			{
				m_Sdt.gxTpr_Nodes.Add(itm.InnerSdt);
			}
		}
		void CopyNodesFromSdt()
		{
			// Rebuilding creates new GAMMenuOptionList wrappers, so wrappers handed out before
			// this call are no longer in m_Nodes.
			m_Nodes.Clear();
			// idx runs from 1 to Count because GeneXus collections are 1-based; three SDT nodes
			// fill list positions 0, 1 and 2.
			for (int idx=1; idx<=m_Sdt.gxTpr_Nodes.Count; idx++)
			{
				SdtMenuOptionListSDT entity = (SdtMenuOptionListSDT)m_Sdt.gxTpr_Nodes.Item(idx);
				m_Nodes.Add(new GAMMenuOptionList(Context, entity));
			}
		}
		public string Description
		{
			get{return m_Sdt.gxTpr_Description;}
			set{m_Sdt.gxTpr_Description=value;}
		}

		public bool Authorized
		{
			get{return m_Sdt.gxTpr_Authorized;}
			set{m_Sdt.gxTpr_Authorized=value;}
		}

		public List<GAMDescription> Descriptions
		{
			get{ return m_Descriptions;}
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
		public List<GAMProperty> Properties
		{
			get{ return m_Properties;}
			set{	m_Properties.Clear();
			if(value == null)
				return;
			foreach(var itm in value) 
			{
				m_Properties.Add(itm);
			}
		}
		}
		void CopyPropertiesToSdt()
		{
			m_Sdt.gxTpr_Properties.Clear();
			foreach (var itm in m_Properties)
			{
				m_Sdt.gxTpr_Properties.Add(itm.InnerSdt);
			}
		}
		void CopyPropertiesFromSdt()
		{
			m_Properties.Clear();
			// Each item is cast to SdtPropertySDT; an item of another type throws
			// InvalidCastException.
			for (int idx=1; idx<=m_Sdt.gxTpr_Properties.Count; idx++)
			{
				SdtPropertySDT entity = (SdtPropertySDT)m_Sdt.gxTpr_Properties.Item(idx);
				m_Properties.Add(new GAMProperty(Context, entity));
			}
		}
		internal static List<GAMMenuOptionList> MapGxCollectionToList(GeneXus.Utils.IGxCollection gxCollection)
		{
			List<GAMMenuOptionList> lst = new List<GAMMenuOptionList>(gxCollection.Count);
			for (int idx = 1; idx <= gxCollection.Count; idx++)
			{
				// Uses GxContext.Current here; pass a context to the overload below to choose a
				// different one.
				lst.Add(new GAMMenuOptionList(GeneXus.Application.GxContext.Current, (SdtMenuOptionListSDT)gxCollection.Item(idx)));
			}
			return lst;
		}

		internal static List<GAMMenuOptionList> MapGxCollectionToList(IGxContext context, GeneXus.Utils.IGxCollection gxCollection)
		{
			List<GAMMenuOptionList> lst = new List<GAMMenuOptionList>(gxCollection.Count);
			for (int idx = 1; idx <= gxCollection.Count; idx++)
			{
				lst.Add(new GAMMenuOptionList(context,	(SdtMenuOptionListSDT)gxCollection.Item(idx)));
			}
			return lst;
		}
		internal static GeneXus.Utils.GXBaseCollection<SdtMenuOptionListSDT> MapListToGxCollection(List<GAMMenuOptionList> lst)
		{
			GeneXus.Utils.GXBaseCollection<SdtMenuOptionListSDT> collection = new GeneXus.Utils.GXBaseCollection<SdtMenuOptionListSDT>();
			foreach (GAMMenuOptionList entity in lst)
			{
				collection.Add(entity.InnerSdt);
			}
			return collection;
		}
		/// <summary>
		/// The order of the three copies does not matter, since each one touches only its own list
		/// and SDT collection.
		/// </summary>
		protected override void CopyCollectionsFromSDT()
		{
			CopyNodesFromSdt();
			CopyDescriptionsFromSdt();
			CopyPropertiesFromSdt();
		}
		protected override void CopyCollectionsToSDT()
		{
			CopyNodesToSdt();
			CopyDescriptionsToSdt();
			CopyPropertiesToSdt();
		}
		public void AddNode(GAMMenuOptionList item)
		{
			m_Nodes.Add(item);
		}
		/// <summary>
		/// GetNode(1) returns the first child, m_Nodes[0]. A value of 0, or one past the count,
		/// throws ArgumentOutOfRangeException.
		/// </summary>
		public GAMMenuOptionList GetNode(int i)
		{
			return m_Nodes[i - 1];
		}
		public void RemoveNode(int i)
		{
			// RemoveNode(2) drops m_Nodes[1] and shifts later children down, so their 1-based
			// positions each fall by one.
			m_Nodes.RemoveAt(i - 1);
		}
		public void AddDescription(GAMDescription item)
		{
			m_Descriptions.Add(item);
		}
		public GAMDescription GetDescription(int i)
		{
			return m_Descriptions[i - 1];
		}
		public void RemoveDescription(int i)
		{
			m_Descriptions.RemoveAt(i - 1);
		}
		public void AddProperty(GAMProperty item)
		{
			m_Properties.Add(item);
		}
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
