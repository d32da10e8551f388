/*
 * Wraps SdtAuthenticationTypeWebServiceSDT as a business component keyed by a string. Scalar
 * properties read and write gxTpr_ fields directly, and the web service settings are exposed
 * through a GAMAuthenticationWebService wrapper. Descriptions live in a private list of
 * GAMDescription wrappers. ExecuteBCProcedure copies them into the SDT before calling
 * authenticationtypewebserviceapi and rebuilds them from the SDT afterwards. Description access by
 * position is 1-based, in line with the 1-based collection loops.
 */
using System.Collections.Generic;
using GeneXus.Application;
using GeneXus.Utils;
using Jalnora.Security.API;
namespace Jalnora.Security
{
	public class GAMAuthenticationTypeWebService : ExternalObjectBC<SdtAuthenticationTypeWebServiceSDT, string>
	{
		/// <summary>
		/// Description list kept apart from the SDT. It reaches gxTpr_Descriptions only through
		/// CopyDescriptionsToSdt, which runs inside ExecuteBCProcedure.
		/// </summary>
		List<GAMDescription> m_Descriptions = new List<GAMDescription>();

		public GAMAuthenticationTypeWebService()
			: base()
		{ }

		public GAMAuthenticationTypeWebService(SdtAuthenticationTypeWebServiceSDT sdt)
			: base(sdt)
		{ }

		public GAMAuthenticationTypeWebService(IGxContext context)
			: base(context)
		{ }

		public GAMAuthenticationTypeWebService(IGxContext context, SdtAuthenticationTypeWebServiceSDT sdt)
			: base(context, sdt)
		{ }

		public string Name
		{
			get { return m_Sdt.gxTpr_Name; }
			set { m_Sdt.gxTpr_Name = 	value; }
		}

		public string FunctionId
		{
			get { return m_Sdt.gxTpr_Functionid; }
			set { m_Sdt.gxTpr_Functionid = 	value; }
		}

		public bool IsEnable
		{
			get { return m_Sdt.gxTpr_Isenable; }
			set { m_Sdt.gxTpr_Isenable = 	value; }
		}

		public string Description
		{
			get { return m_Sdt.gxTpr_Description; }
			set { m_Sdt.gxTpr_Description = 	value; }
		}

		public string SmallImageName
		{
			get { return m_Sdt.gxTpr_Smallimagename; }
			set { m_Sdt.gxTpr_Smallimagename = 	value; }
		}

		public string BigImageName
		{
			get { return m_Sdt.gxTpr_Bigimagename; }
			set { m_Sdt.gxTpr_Bigimagename = 	value; }
		}

		public string Impersonate
		{
			get { return m_Sdt.gxTpr_Impersonate; }
			set { m_Sdt.gxTpr_Impersonate = 	value; }
		}

		public GAMAuthenticationWebService WebService
		{
			// Every read returns a new wrapper around gxTpr_Webservice. Assigning null throws
			// NullReferenceException because the setter reads value.InnerSdt.
			get { return new GAMAuthenticationWebService(Context, m_Sdt.gxTpr_Webservice); }
			set { m_Sdt.gxTpr_Webservice = 	value.InnerSdt; }
		}

		public System.DateTime DateCreated
		{
			get { return m_Sdt.gxTpr_Datecreated; }
			set { m_Sdt.gxTpr_Datecreated = 	value; }
		}

		public string UserCreated
		{
			get { return m_Sdt.gxTpr_Usercreated; }
			set { m_Sdt.gxTpr_Usercreated = 	value; }
		}

		public System.DateTime DateUpdated
		{
			get { return m_Sdt.gxTpr_Dateupdated; }
			set { m_Sdt.gxTpr_Dateupdated = 	value; }
		}

		public string UserUpdated
		{
			get { return m_Sdt.gxTpr_Userupdated; }
			set { m_Sdt.gxTpr_Userupdated = 	value; }
		}

		/// <summary>
		/// The getter exposes the live list itself. The setter copies the items into the existing
		/// list instead of taking the caller's list, so references obtained earlier stay valid;
		/// assigning null only clears it.
		/// </summary>
		public List<GAMDescription> Descriptions
		{
			get { return m_Descriptions; }
			set
			{
				m_Descriptions.Clear();
				if (value == null) return;
				foreach (GAMDescription item in value)
				{
					m_Descriptions.Add(item);
				}
			}
		}

		/// <summary>
		/// Replaces the SDT's description collection with the inner SDTs of the current list, in
		/// list order.
		/// </summary>
		void CopyDescriptionsToSdt()
		{
			m_Sdt.gxTpr_Descriptions.Clear();
			foreach (GAMDescription item in m_Descriptions)
			{
				m_Sdt.gxTpr_Descriptions.Add(item.InnerSdt);
			}
		}
		/// <summary>
		/// Reads positions 1 to Count back into fresh wrappers. Any GAMDescription a caller held
		/// from before is no longer part of m_Descriptions.
		/// </summary>
		void CopyDescriptionsFromSdt()
		{
			m_Descriptions.Clear();
			for(int i= 1; i <= m_Sdt.gxTpr_Descriptions.Count; i++)
			{
				SdtDescriptionSDT elem = (SdtDescriptionSDT)(m_Sdt.gxTpr_Descriptions.Item(i));
				m_Descriptions.Add(new GAMDescription(Context, elem));
			}
		}




		/// <summary>
		/// Loops over 1-based positions up to Count and casts each item, so an item of a different
		/// type throws InvalidCastException; wrappers use GxContext.Current.
		/// </summary>
		internal static List<GAMAuthenticationTypeWebService> MapGxCollectionToList(IGxCollection gxCollection)
		{
			List<GAMAuthenticationTypeWebService> lst = new List<GAMAuthenticationTypeWebService>(gxCollection.Count);
			for (int i = 1; i <= gxCollection.Count; i++)
			{
				lst.Add(new GAMAuthenticationTypeWebService(GxContext.Current, (SdtAuthenticationTypeWebServiceSDT)(gxCollection.Item(i))));
			}
			return lst;
		}

		/// <summary>
		/// Behaves like the overload above, but uses the supplied context for every wrapper.
		/// </summary>
		internal static List<GAMAuthenticationTypeWebService> MapGxCollectionToList(IGxContext context, IGxCollection gxCollection)
		{
			List<GAMAuthenticationTypeWebService> lst = new List<GAMAuthenticationTypeWebService>(gxCollection.Count);
			for (int i = 1; i <= gxCollection.Count; i++)
			{
				lst.Add(new GAMAuthenticationTypeWebService(context, (SdtAuthenticationTypeWebServiceSDT)(gxCollection.Item(i))));
			}
			return lst;
		}

		/// <summary>
		/// Collects each wrapper's InnerSdt in list order; a null list throws when the foreach
		/// starts.
		/// </summary>
		internal static GXBaseCollection<SdtAuthenticationTypeWebServiceSDT> MapListToGxCollection(List<GAMAuthenticationTypeWebService> lst)
		{
			GXBaseCollection<SdtAuthenticationTypeWebServiceSDT> gxCollection = new GXBaseCollection<SdtAuthenticationTypeWebServiceSDT>();
			foreach (GAMAuthenticationTypeWebService item in lst)
			{
				gxCollection.Add(item.InnerSdt);
			}
			return gxCollection;
		}

		/// <summary>
		/// Maps the string key onto Name.
		/// </summary>
		protected override void SetIdentifier(string id)
		{
			Name = id;
		}

		/// <summary>
		/// The descriptions must be synced before execute, or the API would see stale entries; they
		/// are read back after execute, so the list shows the result of this mode.
		/// </summary>
		protected override void ExecuteBCProcedure(string mode, ref SdtAuthenticationTypeWebServiceSDT sdt, out GXBaseCollection<SdtErrorSDT> errors)
		{
			CopyDescriptionsToSdt();
			new authenticationtypewebserviceapi(Context).execute(mode, sdt, out errors);
			CopyDescriptionsFromSdt();
		}

		/// <summary>
		/// Hands the string id to the base Load.
		/// </summary>
		public void Load(string id)
		{
			base.Load(id);
		}	

		public void AddDescription(GAMDescription item)
		{
			m_Descriptions.Add(item);
		}
		/// <summary>
		/// Position 1 is the first entry; a position of 0 or one beyond Count throws
		/// ArgumentOutOfRangeException.
		/// </summary>
		public GAMDescription GetDescription(int i)
		{
			return m_Descriptions[i - 1];
		}
		/// <summary>
		/// Takes the same 1-based position as GetDescription; entries after it shift down by one.
		/// </summary>
		public void RemoveDescription(int i)
		{
			m_Descriptions.RemoveAt(i - 1);
		}
	}
}
