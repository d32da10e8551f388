/*
 * Wraps an SdtAuthenticationTypeSDT. Its scalar fields pass straight through, and two lists of
 * child wrappers, descriptions and properties, are kept beside it. Those lists are separate state.
 * CopyCollectionsFromSDT rebuilds them from the SDT's collections, and CopyCollectionsToSDT
 * rewrites the SDT's collections from them, so edits on one side reach the other only through
 * these copies. Add, Get and Remove helpers edit the lists by 1-based position. GetTypeByName runs
 * a lookup procedure by name and returns its result, passing any errors that come back to a
 * procedure that records repository errors.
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
	public class GAMAuthenticationType : ExternalObject<SdtAuthenticationTypeSDT>
	{
		/// <summary>
		/// These child wrappers are kept apart from m_Sdt, and match the SDT's Descriptions
		/// collection only after a copy in either direction.
		/// </summary>
		List<GAMDescription> m_Descriptions = new List<GAMDescription>();
 		List<GAMProperty> m_Properties = new List<GAMProperty>();
      #region Constructors.
		public GAMAuthenticationType(): base()
		{
		}
		public GAMAuthenticationType(SdtAuthenticationTypeSDT sdt): base(sdt)
		{
		}
      public GAMAuthenticationType( IGxContext context) : base (context)
		{
		}
      public GAMAuthenticationType( IGxContext context, SdtAuthenticationTypeSDT sdt) : base (context, sdt)
		{
		}
		#endregion
      #region Properties
      public  String Name
      {
         get{
            return m_Sdt.gxTpr_Name;
            
         }

         set{
            m_Sdt.gxTpr_Name = value;
         }
      }

      public  String TypeId
      {
         get{
            return m_Sdt.gxTpr_Typeid;
            
         }

         set{
            m_Sdt.gxTpr_Typeid = value;
         }
      }

      public  String FunctionId
      {
         get{
            return m_Sdt.gxTpr_Functionid;
            
         }

         set{
            m_Sdt.gxTpr_Functionid = value;
         }
      }

      public  bool IsEnable
      {
         get{
            return m_Sdt.gxTpr_Isenable;
            
         }

         set{
            m_Sdt.gxTpr_Isenable = value;
         }
      }

      public  String Description
      {
         get{
            return m_Sdt.gxTpr_Description;
            
         }

         set{
            m_Sdt.gxTpr_Description = value;
         }
      }

      public  String SmallImageName
      {
         get{
            return m_Sdt.gxTpr_Smallimagename;
            
         }

         set{
            m_Sdt.gxTpr_Smallimagename = value;
         }
      }

      public  String BigImageName
      {
         get{
            return m_Sdt.gxTpr_Bigimagename;
            
         }

         set{
            m_Sdt.gxTpr_Bigimagename = value;
         }
      }

      public  DateTime DateCreated
      {
         get{
            return m_Sdt.gxTpr_Datecreated;
            
         }

         set{
            m_Sdt.gxTpr_Datecreated = value;
         }
      }

      public  String UserCreated
      {
         get{
            return m_Sdt.gxTpr_Usercreated;
            
         }

         set{
            m_Sdt.gxTpr_Usercreated = value;
         }
      }

      public  DateTime DateUpdated
      {
         get{
            return m_Sdt.gxTpr_Dateupdated;
            
         }

         set{
            m_Sdt.gxTpr_Dateupdated = value;
         }
      }

      public  String UserUpdated
      {
         get{
            return m_Sdt.gxTpr_Userupdated;
            
         }

         set{
            m_Sdt.gxTpr_Userupdated = value;
         }
      }

      /// <summary>
      /// The getter returns the live list, so callers who add or remove through it change this
      /// wrapper directly. The setter copies the given items into the existing list rather than
      /// keeping the caller's list. A null value leaves the list empty.
      /// </summary>
      public List<GAMDescription> Descriptions
      {
         get {
		  			return m_Descriptions;
  				}

  				set {
  				   m_Descriptions.Clear();
  				   if (value == null) return;
              foreach(GAMDescription item in value )
                 m_Descriptions.Add(item);
  				}
  		}
  		/// <summary>
  		/// Clears the SDT's Descriptions and re-adds each wrapper's InnerSdt, so afterwards the SDT
  		/// collection holds exactly the list's items in list order.
  		/// </summary>
  		private void CopyDescriptionsToSdt()
  		{
  		   m_Sdt.gxTpr_Descriptions.Clear();
 			foreach(GAMDescription entity in m_Descriptions)
 			{
 			   m_Sdt.gxTpr_Descriptions.Add(entity.InnerSdt);
 			}
  		}
    		/// <summary>
    		/// Rebuilds the list from the SDT: reads items 1 through Count and wraps each under
    		/// this object's Context. Wrappers held before are dropped from the list.
    		/// </summary>
    		private void CopyDescriptionsFromSdt()
  		{
  		   m_Descriptions.Clear();
 			for(int i = 1; i<=m_Sdt.gxTpr_Descriptions.Count; i++)
 			{
				var item = (SdtDescriptionSDT) (m_Sdt.gxTpr_Descriptions.Item(i));
				m_Descriptions.Add(new GAMDescription(Context, item));
 			}
 		}
 		/// <summary>
 		/// Same contract as Descriptions: the live list on get, a copy of the items on set, and
 		/// null clears the list.
 		/// </summary>
 		public List<GAMProperty> Properties
 		{
 		   get {
 		  			return m_Properties;
 		  		}
 
 		  		set {
 		  		   m_Properties.Clear();
 		  		   if (value == null) return;
               foreach(GAMProperty item in value )
                 m_Properties.Add(item);
  				}
  		}
  		/// <summary>
  		/// Mirrors CopyDescriptionsToSdt for properties: clears, then adds each InnerSdt in order.
  		/// </summary>
  		private void CopyPropertiesToSdt()
  		{
 		   m_Sdt.gxTpr_Properties.Clear();
 			foreach(GAMProperty entry in m_Properties)
 			   m_Sdt.gxTpr_Properties.Add(entry.InnerSdt);
  		}
    		/// <summary>
    		/// Mirrors CopyDescriptionsFromSdt. The cast to SdtPropertySDT throws
    		/// InvalidCastException on any other item type.
    		/// </summary>
    		private void CopyPropertiesFromSdt()
  		{
  		   m_Properties.Clear();
 			for(int i = 1; i<=m_Sdt.gxTpr_Properties.Count; i++)
 			{
				var item = (SdtPropertySDT) (m_Sdt.gxTpr_Properties.Item(i));
				m_Properties.Add(new GAMProperty(Context, item));
 			}
 		}
      #endregion

      internal static List<GAMAuthenticationType> MapGxCollectionToList(IGxCollection gxCollection)
		{
			List<GAMAuthenticationType> list = new List<GAMAuthenticationType>(gxCollection.Count);
			for (int i = 1; i <= gxCollection.Count; i++)
			{
				list.Add(new GAMAuthenticationType(GxContext.Current, (SdtAuthenticationTypeSDT) gxCollection.Item(i)));
			}
			return list;
		}
      
      internal static List<GAMAuthenticationType> MapGxCollectionToList(IGxContext context, IGxCollection gxCollection)
		{
			List<GAMAuthenticationType> list = new List<GAMAuthenticationType>(gxCollection.Count);
			for (int i = 1; i <= gxCollection.Count; i++)
			{
				list.Add(new GAMAuthenticationType(context, (SdtAuthenticationTypeSDT) gxCollection.Item(i)));
			}
			return list;
		}

		/// <summary>
		/// Adds each wrapper's InnerSdt to a new collection in list order.
		/// </summary>
		internal static GXBaseCollection<SdtAuthenticationTypeSDT> MapListToGxCollection(List<GAMAuthenticationType> lst)
		{
			GXBaseCollection< SdtAuthenticationTypeSDT > collection = new GXBaseCollection<SdtAuthenticationTypeSDT>();
			foreach(GAMAuthenticationType item in lst)
			{
				collection.Add(item.InnerSdt);
			}
			return collection;
		}

		/// <summary>
		/// Descriptions first, then properties. Each step clears its own target before refilling
		/// it, so the order between the two does not change the result.
		/// </summary>
		protected override void CopyCollectionsFromSDT()
		{
 			CopyDescriptionsFromSdt();
 			CopyPropertiesFromSdt();
		}

		protected override void CopyCollectionsToSDT ()
		{
 			CopyDescriptionsToSdt();
 			CopyPropertiesToSdt();
		}
		/// <summary>
		/// Appends to the end of the list only. The SDT is not touched until CopyDescriptionsToSdt
		/// runs.
		/// </summary>
		public void AddDescription(GAMDescription item)
		{
			m_Descriptions.Add(item);
		}
		
		/// <summary>
		/// Positions are 1-based: GetDescription(1) returns m_Descriptions[0]. A position of 0, or
		/// one past Count, throws ArgumentOutOfRangeException.
		/// </summary>
		public GAMDescription GetDescription(int i)
		{
		   return m_Descriptions[i-1];
		}

		/// <summary>
		/// Also 1-based. Removing shifts later items down, so with three items,
		/// RemoveDescription(1) leaves the former second item at position 1.
		/// </summary>
		public void RemoveDescription(int i)
		{
		   m_Descriptions.RemoveAt(i-1);
		}
		public void AddProperty(GAMProperty item)
		{
			m_Properties.Add(item);
		}
		
		public GAMProperty GetProperty(int i)
		{
		   return m_Properties[i-1];
		}

		public void RemoveProperty(int i)
		{
		   m_Properties.RemoveAt(i-1);
		}

		/// <summary>
		/// The procedure fills retValue and the error collection. retValue is returned even when
		/// Errors is not empty.
		/// </summary>
		public string GetTypeByName(string Name, out List<GAMError> Errors )
		{
			string retValue;
			GXBaseCollection<SdtErrorSDT> aux1 = new GXBaseCollection<SdtErrorSDT>();
			new Jalnora.Security.API.authenticationtypegettypebyname(this.Context).execute(  Name, out retValue, out aux1);
			Errors = GAMError.MapGxCollectionToList(this.Context, (IGxCollection) aux1);
			if(Errors.Count > 0)
			{
				// Only the raw error collection is passed on, not the mapped list, and only when
				// at least one error came back.
				new Jalnora.Security.API.gamsaverepositoryerror(this.Context).execute(aux1);
			}
			return retValue;
		}
	}
}
