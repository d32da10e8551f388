/*
 * Exposes the fields of an SdtAuditorySDT as pass-through properties and keeps no state besides
 * the wrapped SDT. Static helpers convert in both directions between 1-based GeneXus collections
 * and wrapper lists, using either the current context or a supplied one.
 */
using System;
using System.Collections.Generic;
using GeneXus.Application;
using Jalnora.Security.API;
namespace Jalnora.Security
{
	public class GAMAuditory : ExternalObject<SdtAuditorySDT>
	{
		public GAMAuditory():base() {}
		public GAMAuditory(SdtAuditorySDT sdt):base(sdt){}
		public GAMAuditory(IGxContext context):base(context){}
		public GAMAuditory(IGxContext context, SdtAuditorySDT sdt):base(context, sdt){}
		/// <summary>
		/// Every property passes straight through to the SDT without checks. A value set here is
		/// exactly what the SDT holds, and reads also see changes made to the SDT elsewhere.
		/// </summary>
		public int Id
		{
			get{return m_Sdt.gxTpr_Id;}
			set{m_Sdt.gxTpr_Id=value;}
		}

		public int SessionRepositoryId
		{
			get{return m_Sdt.gxTpr_Sessionrepositoryid;}
			set{m_Sdt.gxTpr_Sessionrepositoryid=value;}
		}

		public string SessionToken
		{
			get{return m_Sdt.gxTpr_Sessiontoken;}
			set{m_Sdt.gxTpr_Sessiontoken=value;}
		}

		/// <summary>
		/// DateTime is a value type, so the getter and setter copy the date; the caller shares no
		/// state with the SDT.
		/// </summary>
		public DateTime Date
		{
			get{return m_Sdt.gxTpr_Date;}
			set{m_Sdt.gxTpr_Date=value;}
		}

		public long Action
		{
			get{return m_Sdt.gxTpr_Action;}
			set{m_Sdt.gxTpr_Action=value;}
		}

		public string ProgramName
		{
			get{return m_Sdt.gxTpr_Programname;}
			set{m_Sdt.gxTpr_Programname=value;}
		}

		public long Key1
		{
			get{return m_Sdt.gxTpr_Key1;}
			set{m_Sdt.gxTpr_Key1=value;}
		}

		public long Key2
		{
			get{return m_Sdt.gxTpr_Key2;}
			set{m_Sdt.gxTpr_Key2=value;}
		}

		public long Key3
		{
			get{return m_Sdt.gxTpr_Key3;}
			set{m_Sdt.gxTpr_Key3=value;}
		}

		public long Key4
		{
			get{return m_Sdt.gxTpr_Key4;}
			set{m_Sdt.gxTpr_Key4=value;}
		}

		public string PreviousDetail
		{
			get{return m_Sdt.gxTpr_Previousdetail;}
			set{m_Sdt.gxTpr_Previousdetail=value;}
		}

		public string CurrentDetail
		{
			get{return m_Sdt.gxTpr_Currentdetail;}
			set{m_Sdt.gxTpr_Currentdetail=value;}
		}

		internal static List<GAMAuditory> MapGxCollectionToList(GeneXus.Utils.IGxCollection gxCollection)
		{
			List<GAMAuditory> lst = new List<GAMAuditory>(gxCollection.Count);
			for (int idx = 1; idx <= gxCollection.Count; idx++)
			{
				lst.Add(new GAMAuditory(GeneXus.Application.GxContext.Current, (SdtAuditorySDT)gxCollection.Item(idx)));
			}
			return lst;
		}

		/// <summary>
		/// Unlike the overload above, this one gives every wrapper the supplied context instead of
		/// GxContext.Current. Callers holding their own context can use it to keep that context.
		/// </summary>
		internal static List<GAMAuditory> MapGxCollectionToList(IGxContext context, GeneXus.Utils.IGxCollection gxCollection)
		{
			List<GAMAuditory> lst = new List<GAMAuditory>(gxCollection.Count);
			for (int idx = 1; idx <= gxCollection.Count; idx++)
			{
				lst.Add(new GAMAuditory(context,	(SdtAuditorySDT)gxCollection.Item(idx)));
			}
			return lst;
		}
		/// <summary>
		/// A null list throws on the foreach; an empty list gives an empty collection.
		/// </summary>
		internal static GeneXus.Utils.GXBaseCollection<SdtAuditorySDT> MapListToGxCollection(List<GAMAuditory> lst)
		{
			GeneXus.Utils.GXBaseCollection<SdtAuditorySDT> collection = new GeneXus.Utils.GXBaseCollection<SdtAuditorySDT>();
			foreach (GAMAuditory entity in lst)
			{
				collection.Add(entity.InnerSdt);
			}
			return collection;
		}
		/// <summary>
		/// There are no collection members, so both sync hooks have nothing to copy.
		/// </summary>
		protected override void CopyCollectionsFromSDT()
		{
		}
		protected override void CopyCollectionsToSDT()
		{
		}
	}
}
