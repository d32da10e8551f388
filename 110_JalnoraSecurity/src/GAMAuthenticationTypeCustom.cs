/*
 * Wraps SdtAuthenticationTypeCustomSDT as a business component keyed by a string. Scalar
 * properties map straight to gxTpr_ fields, and the nested custom settings are exposed through
 * GAMAuthenticationCustom. Descriptions are held in a separate list of GAMDescription wrappers
 * that stays apart from the SDT until ExecuteBCProcedure runs. That method copies the list into
 * the SDT, calls authenticationtypecustomapi with the mode, and then rebuilds the list from the
 * SDT. Add, get and remove take 1-based positions, matching the collection indexing.
 */
using System.Collections.Generic;
using GeneXus.Application;
using GeneXus.Utils;
using Jalnora.Security.API;
namespace Jalnora.Security
{
	public class GAMAuthenticationTypeCustom : ExternalObjectBC<SdtAuthenticationTypeCustomSDT, string>
	{
		/// <summary>
		/// Working copy of the descriptions. Only CopyDescriptionsToSdt writes it into the SDT, so
		/// edits made here do not show in InnerSdt until ExecuteBCProcedure runs.
		/// </summary>
		List<GAMDescription> m_Descriptions = new List<GAMDescription>();

		public GAMAuthenticationTypeCustom()
			: base()
		{ }

		public GAMAuthenticationTypeCustom(SdtAuthenticationTypeCustomSDT sdt)
			: base(sdt)
		{ }

		public GAMAuthenticationTypeCustom(IGxContext context)
			: base(context)
		{ }

		public GAMAuthenticationTypeCustom(IGxContext context, SdtAuthenticationTypeCustomSDT sdt)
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

		public GAMAuthenticationCustom Custom
		{
			// Each read builds a new wrapper around the current gxTpr_Custom. The setter stores
			// value.InnerSdt, so a null value throws NullReferenceException.
			get { return new GAMAuthenticationCustom(Context, m_Sdt.gxTpr_Custom); }
			set { m_Sdt.gxTpr_Custom = 	value.InnerSdt; }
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
		/// The getter hands out the live list, so edits made through it are picked up by the next
		/// procedure call. The setter empties the list and copies the items in, so the list object
		/// stays the same; a null value leaves it empty, and later changes to the passed list are
		/// not seen.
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
		/// Clears the SDT collection first, so calling this again does not leave duplicate entries.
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
		/// Rebuilds the list with new GAMDescription wrappers for positions 1 to Count. Wrapper
		/// references taken before the call are no longer in the list afterwards.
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
		/// Uses a 1-based loop with a cast on each item, and gives every wrapper GxContext.Current.
		/// </summary>
		internal static List<GAMAuthenticationTypeCustom> MapGxCollectionToList(IGxCollection gxCollection)
		{
			List<GAMAuthenticationTypeCustom> lst = new List<GAMAuthenticationTypeCustom>(gxCollection.Count);
			for (int i = 1; i <= gxCollection.Count; i++)
			{
				lst.Add(new GAMAuthenticationTypeCustom(GxContext.Current, (SdtAuthenticationTypeCustomSDT)(gxCollection.Item(i))));
			}
			return lst;
		}

		internal static List<GAMAuthenticationTypeCustom> MapGxCollectionToList(IGxContext context, IGxCollection gxCollection)
		{
			List<GAMAuthenticationTypeCustom> lst = new List<GAMAuthenticationTypeCustom>(gxCollection.Count);
			for (int i = 1; i <= gxCollection.Count; i++)
			{
				lst.Add(new GAMAuthenticationTypeCustom(context, (SdtAuthenticationTypeCustomSDT)(gxCollection.Item(i))));
			}
			return lst;
		}

		internal static GXBaseCollection<SdtAuthenticationTypeCustomSDT> MapListToGxCollection(List<GAMAuthenticationTypeCustom> lst)
		{
			GXBaseCollection<SdtAuthenticationTypeCustomSDT> gxCollection = new GXBaseCollection<SdtAuthenticationTypeCustomSDT>();
			foreach (GAMAuthenticationTypeCustom item in lst)
			{
				gxCollection.Add(item.InnerSdt);
			}
			return gxCollection;
		}

		/// <summary>
		/// A string id is written into Name, so Name is the key for this type.
		/// </summary>
		protected override void SetIdentifier(string id)
		{
			Name = id;
		}

		/// <summary>
		/// The order matters: descriptions go into the SDT before the API call and are read back
		/// after it. This way the list shows what the procedure left in the SDT for the given mode.
		/// </summary>
		protected override void ExecuteBCProcedure(string mode, ref SdtAuthenticationTypeCustomSDT sdt, out GXBaseCollection<SdtErrorSDT> errors)
		{
			CopyDescriptionsToSdt();
			new authenticationtypecustomapi(Context).execute(mode, sdt, out errors);
			CopyDescriptionsFromSdt();
		}

		/// <summary>
		/// Forwards to the base Load with the string id.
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
		/// The position is 1-based: i = 1 returns the first entry, and i = 0 or i greater than
		/// Count throws ArgumentOutOfRangeException.
		/// </summary>
		public GAMDescription GetDescription(int i)
		{
			return m_Descriptions[i - 1];
		}
		/// <summary>
		/// Uses the same 1-based position as GetDescription; entries after the removed one move
		/// down by one place.
		/// </summary>
		public void RemoveDescription(int i)
		{
			m_Descriptions.RemoveAt(i - 1);
		}
	}
}
