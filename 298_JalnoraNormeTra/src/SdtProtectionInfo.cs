/*
 * Exposes read-only fields of an external protection-info object. These are the product name, id
 * and version, an authorization flag, day and copy counts, a start date, site, upgrade and key
 * codes, and an error text. Unlike the other wrappers shown, no getter here creates the wrapped
 * object, so ExternalInstance must be assigned before any property is read.
 */
using System;
using System.Collections;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.XML;
using GeneXus.Resources;

namespace Jalnora.NormeTra
{
   [Serializable]
   public class SdtProtectionInfo: GxUserType, IGxExternalObject
   {
	   /// <summary>
	   /// Static and only ever created empty, so JsonMap yields null for every name.
	   /// </summary>
	   static Hashtable mapper;
	   protected Jalnora.Elderen.WebIdeProxy.Helpers.ProtectionInfo ProtectionInfo_externalReference = null;
       public SdtProtectionInfo( )
       {
       }

       public SdtProtectionInfo( IGxContext context )
       {
           this.context = context;
           initialize();
       }

	   public override string JsonMap(string value) 
	   {
		   if (mapper == null) 
		   {
			   mapper = new Hashtable();
		   }
		   return (string)mapper[value];
	   }

	   public int gxTpr_Days
	   {
	      get {
					// Reading any property while ProtectionInfo_externalReference is null throws
					// NullReferenceException.
					return ProtectionInfo_externalReference.Days ;
			}

	   }

	   public String gxTpr_Prodname
	   {
	      get {
					return ProtectionInfo_externalReference.ProdName ;
			}

	   }

	   public bool gxTpr_Isauthorized
	   {
	      get {
					return ProtectionInfo_externalReference.IsAuthorized ;
			}

	   }

	   public String gxTpr_Error
	   {
	      get {
					return ProtectionInfo_externalReference.Error ;
			}

	   }

	   public String gxTpr_Keys
	   {
	      get {
					return ProtectionInfo_externalReference.Keys ;
			}

	   }

	   public String gxTpr_Upgradecode
	   {
	      get {
					return ProtectionInfo_externalReference.UpgradeCode ;
			}

	   }

	   public int gxTpr_Copies
	   {
	      get {
					return ProtectionInfo_externalReference.Copies ;
			}

	   }

	   public DateTime gxTpr_Startdate
	   {
	      get {
					return ProtectionInfo_externalReference.StartDate ;
			}

	   }

	   public short gxTpr_Productid
	   {
	      get {
					return ProtectionInfo_externalReference.ProductId ;
			}

	   }

	   public String gxTpr_Sitecode
	   {
	      get {
					return ProtectionInfo_externalReference.SiteCode ;
			}

	   }

	   public short gxTpr_Versionid
	   {
	      get {
					return ProtectionInfo_externalReference.VersionId ;
			}

	   }

	   public Object ExternalInstance
	   {
		   get { 
			       // Returns null on a wrapper whose instance was never assigned.
			       return ProtectionInfo_externalReference ;
			   }

		   set { 
					// The cast throws for any other type. Assigning null returns to the state in
					// which every getter throws.
					ProtectionInfo_externalReference = (Jalnora.Elderen.WebIdeProxy.Helpers.ProtectionInfo)(value);
			   } 
	   }

		public  void initialize( )
		{
			return  ;
		}

	}
}
