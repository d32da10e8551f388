/*
 * Wraps an SdtConnection, mapping its scalar fields to properties and keeping its connection
 * properties as a separate list of GAMConnectionProperties wrappers. The base hooks
 * CopyCollectionsToSDT and CopyCollectionsFromSDT keep that list and gxTpr_Properties in step, so
 * changes made through the list reach the SDT only when the To hook runs. Static helpers map a
 * 1-based IGxCollection of connections to wrappers and back, and property access by position is
 * also 1-based.
 */
using System.Collections.Generic;
using GeneXus.Application;
using GeneXus.Utils;
using Jalnora.Security.API;
namespace Jalnora.Security
{
	public class GAMConnection : ExternalObject<SdtConnection>
	{
		/// <summary>
		/// Working list of property wrappers. It is written into the SDT only by
		/// CopyPropertiesToSdt.
		/// </summary>
		List<GAMConnectionProperties> m_Properties = new List<GAMConnectionProperties>();

		public GAMConnection()
			: base()
		{ }

		public GAMConnection(SdtConnection sdt)
			: base(sdt)
		{ }

		public GAMConnection(IGxContext context)
			: base(context)
		{ }

		public GAMConnection(IGxContext context, SdtConnection sdt)
			: base(context, sdt)
		{ }

		public string Name
		{
			get { return m_Sdt.gxTpr_Name; }
			set { m_Sdt.gxTpr_Name = 	value; }
		}

		public string Repository
		{
			get { return m_Sdt.gxTpr_Repository; }
			set { m_Sdt.gxTpr_Repository = 	value; }
		}

		public string UserName
		{
			get { return m_Sdt.gxTpr_Username; }
			set { m_Sdt.gxTpr_Username = 	value; }
		}

		public string UserPassword
		{
			get { return m_Sdt.gxTpr_Userpassword; }
			set { m_Sdt.gxTpr_Userpassword = 	value; }
		}

		public string Type
		{
			get { return m_Sdt.gxTpr_Type; }
			set { m_Sdt.gxTpr_Type = 	value; }
		}

		public string Language
		{
			get { return m_Sdt.gxTpr_Language; }
			set { m_Sdt.gxTpr_Language = 	value; }
		}

		/// <summary>
		/// The getter returns the live list. The setter empties it and copies the given items in,
		/// so the same list object is kept; null leaves it empty.
		/// </summary>
		public List<GAMConnectionProperties> Properties
		{
			get { return m_Properties; }
			set
			{
				m_Properties.Clear();
				if (value == null) return;
				foreach (GAMConnectionProperties item in value)
				{
					m_Properties.Add(item);
				}
			}
		}

		/// <summary>
		/// Clears gxTpr_Properties before adding each wrapper's InnerSdt, so repeated syncs do not
		/// duplicate entries.
		/// </summary>
		void CopyPropertiesToSdt()
		{
			m_Sdt.gxTpr_Properties.Clear();
			foreach (GAMConnectionProperties item in m_Properties)
			{
				m_Sdt.gxTpr_Properties.Add(item.InnerSdt);
			}
		}
		/// <summary>
		/// Rebuilds the list with new wrappers from SDT positions 1 to Count, so wrappers obtained
		/// earlier are no longer in the list.
		/// </summary>
		void CopyPropertiesFromSdt()
		{
			m_Properties.Clear();
			for(int i= 1; i <= m_Sdt.gxTpr_Properties.Count; i++)
			{
				SdtConnection_Property elem = (SdtConnection_Property)(m_Sdt.gxTpr_Properties.Item(i));
				m_Properties.Add(new GAMConnectionProperties(Context, elem));
			}
		}




		/// <summary>
		/// Loops over 1-based positions and casts each item to SdtConnection; each wrapper gets
		/// GxContext.Current.
		/// </summary>
		internal static List<GAMConnection> MapGxCollectionToList(IGxCollection gxCollection)
		{
			List<GAMConnection> lst = new List<GAMConnection>(gxCollection.Count);
			for (int i = 1; i <= gxCollection.Count; i++)
			{
				lst.Add(new GAMConnection(GxContext.Current, (SdtConnection)(gxCollection.Item(i))));
			}
			return lst;
		}

		internal static List<GAMConnection> MapGxCollectionToList(IGxContext context, IGxCollection gxCollection)
		{
			List<GAMConnection> lst = new List<GAMConnection>(gxCollection.Count);
			for (int i = 1; i <= gxCollection.Count; i++)
			{
				lst.Add(new GAMConnection(context, (SdtConnection)(gxCollection.Item(i))));
			}
			return lst;
		}

		/// <summary>
		/// Adds each connection's InnerSdt in list order; a null list throws when the foreach
		/// starts.
		/// </summary>
		internal static GXBaseCollection<SdtConnection> MapListToGxCollection(List<GAMConnection> lst)
		{
			GXBaseCollection<SdtConnection> gxCollection = new GXBaseCollection<SdtConnection>();
			foreach (GAMConnection item in lst)
			{
				gxCollection.Add(item.InnerSdt);
			}
			return gxCollection;
		}

		/// <summary>
		/// Hook that refreshes the property list from the SDT.
		/// </summary>
		protected override void CopyCollectionsFromSDT()
		{
			
			CopyPropertiesFromSdt();
			
		}

		/// <summary>
		/// Hook that writes the property list into the SDT.
		/// </summary>
		protected override void CopyCollectionsToSDT()
		{
			
			CopyPropertiesToSdt();
			
		}
		public void AddProperty(GAMConnectionProperties item)
		{
			m_Properties.Add(item);
		}
		/// <summary>
		/// i = 1 returns the first property; 0 or a value above Count throws
		/// ArgumentOutOfRangeException.
		/// </summary>
		public GAMConnectionProperties GetProperty(int i)
		{
			return m_Properties[i - 1];
		}
		/// <summary>
		/// Removes by the same 1-based position; entries after it move down by one place.
		/// </summary>
		public void RemoveProperty(int i)
		{
			m_Properties.RemoveAt(i - 1);
		}
	}
}
