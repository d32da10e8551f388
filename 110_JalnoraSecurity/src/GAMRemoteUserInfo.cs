/*
 * Wraps an SdtRemoteUserInfoSDT. Its scalar fields are get/set pass-throughs to the SDT, while
 * attributes and roles live in lists held beside it. CopyCollectionsFromSDT fills those lists from
 * the SDT's Attributes and Roles collections, and CopyCollectionsToSDT writes them back, so the
 * lists and the SDT agree only after one of these copies. Attributes become GAMUserAttribute
 * wrappers built with this object's Context, while roles are plain strings copied as is. Static
 * helpers convert between 1-based GeneXus collections of these SDTs and Lists of wrappers.
 */
using System;
using System.Collections.Generic;
using Jalnora.Security.API;
using GeneXus.Application;
using GeneXus.Utils;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;

namespace Jalnora.Security
{
	public class GAMRemoteUserInfo : ExternalObject<SdtRemoteUserInfoSDT>
	{
		/// <summary>
		/// Kept apart from m_Sdt's Attributes. Changes made through attributes or Addattribute stay
		/// here until CopyattributesToSdt runs.
		/// </summary>
		List<GAMUserAttribute> m_attributes = new List<GAMUserAttribute>();
 		/// <summary>
 		/// Role names are held as plain strings, with no wrapper type, unlike attributes.
 		/// </summary>
 		List<string> m_roles = new List<string>();
      #region Constructors.
		public GAMRemoteUserInfo(): base()
		{
		}
		public GAMRemoteUserInfo(SdtRemoteUserInfoSDT sdt): base(sdt)
		{
		}
      public GAMRemoteUserInfo( IGxContext context) : base (context)
		{
		}
      public GAMRemoteUserInfo( IGxContext context, SdtRemoteUserInfoSDT sdt) : base (context, sdt)
		{
		}
		#endregion
      #region Properties
      public  String guid
      {
         get{
            return m_Sdt.gxTpr_Guid;
            
         }

         set{
            m_Sdt.gxTpr_Guid = value;
         }
      }

      public  String username
      {
         get{
            return m_Sdt.gxTpr_Username;
            
         }

         set{
            m_Sdt.gxTpr_Username = value;
         }
      }

      public  String email
      {
         get{
            return m_Sdt.gxTpr_Email;
            
         }

         set{
            m_Sdt.gxTpr_Email = value;
         }
      }

      public  bool verified_email
      {
         get{
            return m_Sdt.gxTpr_Verified_email;
            
         }

         set{
            m_Sdt.gxTpr_Verified_email = value;
         }
      }

      public  String first_name
      {
         get{
            return m_Sdt.gxTpr_First_name;
            
         }

         set{
            m_Sdt.gxTpr_First_name = value;
         }
      }

      public  String last_name
      {
         get{
            return m_Sdt.gxTpr_Last_name;
            
         }

         set{
            m_Sdt.gxTpr_Last_name = value;
         }
      }

      public  String external_id
      {
         get{
            return m_Sdt.gxTpr_External_id;
            
         }

         set{
            m_Sdt.gxTpr_External_id = value;
         }
      }

      /// <summary>
      /// DateTime passes through with no conversion in this class.
      /// </summary>
      public  DateTime birthday
      {
         get{
            return m_Sdt.gxTpr_Birthday;
            
         }

         set{
            m_Sdt.gxTpr_Birthday = value;
         }
      }

      public  String gender
      {
         get{
            return m_Sdt.gxTpr_Gender;
            
         }

         set{
            m_Sdt.gxTpr_Gender = value;
         }
      }

      public  String url_image
      {
         get{
            return m_Sdt.gxTpr_Url_image;
            
         }

         set{
            m_Sdt.gxTpr_Url_image = value;
         }
      }

      public  String url_profile
      {
         get{
            return m_Sdt.gxTpr_Url_profile;
            
         }

         set{
            m_Sdt.gxTpr_Url_profile = value;
         }
      }

      public  String phone
      {
         get{
            return m_Sdt.gxTpr_Phone;
            
         }

         set{
            m_Sdt.gxTpr_Phone = value;
         }
      }

      public  String address
      {
         get{
            return m_Sdt.gxTpr_Address;
            
         }

         set{
            m_Sdt.gxTpr_Address = value;
         }
      }

      public  String city
      {
         get{
            return m_Sdt.gxTpr_City;
            
         }

         set{
            m_Sdt.gxTpr_City = value;
         }
      }

      public  String state
      {
         get{
            return m_Sdt.gxTpr_State;
            
         }

         set{
            m_Sdt.gxTpr_State = value;
         }
      }

      public  String post_code
      {
         get{
            return m_Sdt.gxTpr_Post_code;
            
         }

         set{
            m_Sdt.gxTpr_Post_code = value;
         }
      }

      public  String language
      {
         get{
            return m_Sdt.gxTpr_Language;
            
         }

         set{
            m_Sdt.gxTpr_Language = value;
         }
      }

      public  String timezone
      {
         get{
            return m_Sdt.gxTpr_Timezone;
            
         }

         set{
            m_Sdt.gxTpr_Timezone = value;
         }
      }

      public  String CustomInfo
      {
         get{
            return m_Sdt.gxTpr_Custominfo;
            
         }

         set{
            m_Sdt.gxTpr_Custominfo = value;
         }
      }

      /// <summary>
      /// The getter returns the live list. The setter copies the given items into the existing
      /// list, and null empties it.
      /// </summary>
      public List<GAMUserAttribute> attributes
      {
         get {
		  			return m_attributes;
  				}

  				set {
  				   m_attributes.Clear();
  				   if (value == null) return;
              foreach(GAMUserAttribute item in value )
                 m_attributes.Add(item);
  				}
  		}
  		/// <summary>
  		/// Clears the SDT's Attributes and adds each wrapper's InnerSdt in list order, so
  		/// afterwards the SDT matches the list exactly.
  		/// </summary>
  		private void CopyattributesToSdt()
  		{
  		   m_Sdt.gxTpr_Attributes.Clear();
 			foreach(GAMUserAttribute entity in m_attributes)
 			{
 			   m_Sdt.gxTpr_Attributes.Add(entity.InnerSdt);
 			}
  		}
    		/// <summary>
    		/// Reads SDT items 1 through Count, casts each to SdtUserAttributeSDT and wraps it with
    		/// this object's Context. An item of another type throws InvalidCastException.
    		/// </summary>
    		private void CopyattributesFromSdt()
  		{
  		   m_attributes.Clear();
 			for(int i = 1; i<=m_Sdt.gxTpr_Attributes.Count; i++)
 			{
				var item = (SdtUserAttributeSDT) (m_Sdt.gxTpr_Attributes.Item(i));
				m_attributes.Add(new GAMUserAttribute(Context, item));
 			}
 		}
 		/// <summary>
 		/// Same get/set contract as attributes: the getter hands out the live list and the setter
 		/// copies the items in.
 		/// </summary>
 		public List<String> roles
 		{
 		   get {
 		  			return m_roles;
 		  		}
 
 		  		set {
 		  		   m_roles.Clear();
 		  		   if (value == null) return;
               foreach(String item in value )
                 m_roles.Add(item);
  				}
  		}
  		/// <summary>
  		/// Strings are added directly, so afterwards the SDT's Roles holds exactly m_roles in
  		/// order, duplicates included.
  		/// </summary>
  		private void CopyrolesToSdt()
  		{
 		   m_Sdt.gxTpr_Roles.Clear();
 			foreach(String entry in m_roles)
 			   m_Sdt.gxTpr_Roles.Add(entry);
  		}
    		/// <summary>
    		/// Copies items 1 through Count from the SDT. For a Roles collection with two entries,
    		/// Item(1) and Item(2) land at list indices 0 and 1.
    		/// </summary>
    		private void CopyrolesFromSdt()
  		{
  		   m_roles.Clear();
 			for(int i = 1; i<=m_Sdt.gxTpr_Roles.Count; i++)
 			{
				var item = (String) (m_Sdt.gxTpr_Roles.Item(i));
				m_roles.Add(item);
 			}
 		}
      #endregion

      /// <summary>
      /// Wraps items 1 through Count with GxContext.Current. An empty input gives an empty list.
      /// </summary>
      internal static List<GAMRemoteUserInfo> MapGxCollectionToList(IGxCollection gxCollection)
		{
			List<GAMRemoteUserInfo> list = new List<GAMRemoteUserInfo>(gxCollection.Count);
			for (int i = 1; i <= gxCollection.Count; i++)
			{
				list.Add(new GAMRemoteUserInfo(GxContext.Current, (SdtRemoteUserInfoSDT) gxCollection.Item(i)));
			}
			return list;
		}
      
      /// <summary>
      /// Uses the supplied context for every wrapper instead of GxContext.Current.
      /// </summary>
      internal static List<GAMRemoteUserInfo> MapGxCollectionToList(IGxContext context, IGxCollection gxCollection)
		{
			List<GAMRemoteUserInfo> list = new List<GAMRemoteUserInfo>(gxCollection.Count);
			for (int i = 1; i <= gxCollection.Count; i++)
			{
				list.Add(new GAMRemoteUserInfo(context, (SdtRemoteUserInfoSDT) gxCollection.Item(i)));
			}
			return list;
		}

		/// <summary>
		/// Collects each wrapper's InnerSdt into a new collection in list order.
		/// </summary>
		internal static GXBaseCollection<SdtRemoteUserInfoSDT> MapListToGxCollection(List<GAMRemoteUserInfo> lst)
		{
			GXBaseCollection< SdtRemoteUserInfoSDT > collection = new GXBaseCollection<SdtRemoteUserInfoSDT>();
			foreach(GAMRemoteUserInfo item in lst)
			{
				collection.Add(item.InnerSdt);
			}
			return collection;
		}

		/// <summary>
		/// Attributes, then roles. Each copy clears its own target first, so the two are
		/// independent and their order does not matter.
		/// </summary>
		protected override void CopyCollectionsFromSDT()
		{
 			CopyattributesFromSdt();
 			CopyrolesFromSdt();
		}

		protected override void CopyCollectionsToSDT ()
		{
 			CopyattributesToSdt();
 			CopyrolesToSdt();
		}
		/// <summary>
		/// Appends to the wrapper's list only. m_Sdt changes when CopyattributesToSdt runs.
		/// </summary>
		public void Addattribute(GAMUserAttribute item)
		{
			m_attributes.Add(item);
		}
		
		/// <summary>
		/// Positions are 1-based: Getattribute(1) returns m_attributes[0]. A position of 0, or one
		/// beyond the count, throws ArgumentOutOfRangeException.
		/// </summary>
		public GAMUserAttribute Getattribute(int i)
		{
		   return m_attributes[i-1];
		}

		/// <summary>
		/// Removes by 1-based position, and the attributes after it shift down one place.
		/// </summary>
		public void Removeattribute(int i)
		{
		   m_attributes.RemoveAt(i-1);
		}
	}
}
