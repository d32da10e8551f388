/*
 * Wraps an ObjTypeCountItem from the web IDE proxy, which pairs an object type name with an
 * integer count, and lets GeneXus code read and write both. Getters and setters share one lazily
 * created item. Each setter writes through to the item and then marks its property dirty.
 */
using Jalnora.Elderen.WebIdeProxy ;
using System ;
using System.Collections ;
using System.Xml.Serialization;
using Newtonsoft.Json;
using GeneXus.Utils;
using System.Data.SqlClient ;
using GeneXus.Resources;
using GeneXus.Application;
using GeneXus.Metadata;
namespace Jalnora.NormeTra
{
	[System.Serializable()]
	public class SdtObjTypeCountItem : GeneXus.Utils.GxUserType, GeneXus.Utils.IGxExternalObject
	{
		private static System.Collections.Hashtable mapper;
		/// <summary>
		/// Created with the default constructor when first touched, so a new item starts with
		/// whatever ObjTypeName and Count that constructor gives it.
		/// </summary>
		protected Jalnora.Elderen.WebIdeProxy.ObjTypeCountItem ObjTypeCountItem_externalReference = null ;

      public SdtObjTypeCountItem(  )
      {
      }

      public SdtObjTypeCountItem( IGxContext context )
      {
         this.context = context;
         initialize();
      }

		public override string JsonMap( string value )
		{
			if ( mapper == null )
			{
				mapper = new Hashtable();
			}
			return (string)mapper[value]; ;
		}

		public  string gxTpr_Objtypename
		{
			get { 
				if ( ObjTypeCountItem_externalReference == null )
				{
					ObjTypeCountItem_externalReference = new Jalnora.Elderen.WebIdeProxy.ObjTypeCountItem();
				}
				return ObjTypeCountItem_externalReference.ObjTypeName ;
			}

			set { 
				if ( ObjTypeCountItem_externalReference == null )
				{
					ObjTypeCountItem_externalReference = new Jalnora.Elderen.WebIdeProxy.ObjTypeCountItem();
				}
				ObjTypeCountItem_externalReference.ObjTypeName = value;
				// SetDirty receives the GeneXus property name Objtypename, not the proxy name
				// ObjTypeName.
				SetDirty("Objtypename");
			}
		}

		public  int gxTpr_Count
		{
			get { 
				if ( ObjTypeCountItem_externalReference == null )
				{
					ObjTypeCountItem_externalReference = new Jalnora.Elderen.WebIdeProxy.ObjTypeCountItem();
				}
				return ObjTypeCountItem_externalReference.Count ;
			}

			// The int is stored as given with no range check, so a negative count passes through.
			set { 
				if ( ObjTypeCountItem_externalReference == null )
				{
					ObjTypeCountItem_externalReference = new Jalnora.Elderen.WebIdeProxy.ObjTypeCountItem();
				}
				ObjTypeCountItem_externalReference.Count = value;
				SetDirty("Count");
			}
		}

		public Object ExternalInstance
		{
			get { 
				if ( ObjTypeCountItem_externalReference == null )
				{
					ObjTypeCountItem_externalReference = new Jalnora.Elderen.WebIdeProxy.ObjTypeCountItem();
				}
				return ObjTypeCountItem_externalReference ;
			}

			// Casts to ObjTypeCountItem, and other types throw InvalidCastException. Null is
			// swapped for a new item on the next access.
			set { 
				ObjTypeCountItem_externalReference = (Jalnora.Elderen.WebIdeProxy.ObjTypeCountItem)(value);
			}

		}

		public void initialize( )
		{
			return  ;
		}

	}

}
