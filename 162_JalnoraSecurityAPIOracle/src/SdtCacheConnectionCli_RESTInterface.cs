/*
 * Exposes a SdtCacheConnectionCli to DataContract-based REST serialization by wrapping it and
 * forwarding each property; the DataMember names and Order fix the field names and their sequence.
 * The wrapped record is held by the GxGenericCollectionItem base and reached through the sdt
 * property. Every getter and setter reads or writes that record directly, so the wrapper keeps no
 * copy. The nested WebService record travels through its own REST wrapper, and checkSdt makes sure
 * a record exists before deserialization fills the properties.
 */
using System;
using System.Web;
using System.Web.Services.Protocols;
using System.Xml.Serialization;
using System.Runtime.Serialization;
using System.Xml.Schema;
using GeneXus.Utils;
using GeneXus.Reorg;
using GeneXus.Resources;
using GeneXus.Application;
using GeneXus.Search;
using GeneXus.Cryptography;
using GeneXus.Metadata;
using GeneXus.XML;
using GeneXus.Http.Server;
using GeneXus.Http.Client;

namespace Jalnora.Security.API
{
   [DataContract(Name = @"CacheConnectionCli", Namespace = "jalnora.security")]
   public class SdtCacheConnectionCli_RESTInterface : GxGenericCollectionItem<SdtCacheConnectionCli>, System.Web.SessionState.IRequiresSessionState
   {
      public SdtCacheConnectionCli_RESTInterface( ) : base()
      {	
      }

      public SdtCacheConnectionCli_RESTInterface( SdtCacheConnectionCli psdt ) : base(psdt)
      {	
      } 

      [DataMember( Name = "Name" , Order = 0 )]
      public  String gxTpr_Name
      {
         get { 
            // Values are right-trimmed only on the way out; setters store text as received. The
            // other string properties behave the same.
            return StringUtil.RTrim( sdt.gxTpr_Name);
         }

         set { 
            sdt.gxTpr_Name = (String)(value);
         }
      }
      

      [DataMember( Name = "Repository" , Order = 1 )]
      public  String gxTpr_Repository
      {
         get { 
            return StringUtil.RTrim( sdt.gxTpr_Repository);
         }

         set { 
            sdt.gxTpr_Repository = (String)(value);
         }
      }
      

      [DataMember( Name = "UserName" , Order = 2 )]
      public  String gxTpr_Username
      {
         get { 
            return StringUtil.RTrim( sdt.gxTpr_Username);
         }

         set { 
            sdt.gxTpr_Username = (String)(value);
         }
      }
      

      [DataMember( Name = "UserPassword" , Order = 3 )]
      public  String gxTpr_Userpassword
      {
         get { 
            return StringUtil.RTrim( sdt.gxTpr_Userpassword);
         }

         set { 
            sdt.gxTpr_Userpassword = (String)(value);
         }
      }
      

      [DataMember( Name = "Key" , Order = 4 )]
      public Nullable<short> gxTpr_Key
      {
         get { 
            return (short?)((short)(sdt.gxTpr_Key));
         }

         set { 
            // A null Key from the client is stored as 0. The getter always returns a value, so Key
            // is never sent as null.
            sdt.gxTpr_Key = (short)((value.HasValue) ? value.Value : 0);
         }
      }
      

      [DataMember( Name = "Type" , Order = 5 )]
      public  String gxTpr_Type
      {
         get { 
            return StringUtil.RTrim( sdt.gxTpr_Type);
         }

         set { 
            sdt.gxTpr_Type = (String)(value);
         }
      }
      

      [DataMember( Name = "Language" , Order = 6 )]
      public  String gxTpr_Language
      {
         get { 
            return StringUtil.RTrim( sdt.gxTpr_Language);
         }

         set { 
            sdt.gxTpr_Language = (String)(value);
         }
      }
      

      [DataMember( Name = "Server" , Order = 7 )]
      public  String gxTpr_Server
      {
         get { 
            return StringUtil.RTrim( sdt.gxTpr_Server);
         }

         set { 
            sdt.gxTpr_Server = (String)(value);
         }
      }
      

      [DataMember( Name = "Trusted" , Order = 8 )]
      public bool gxTpr_Trusted
      {
         get { 
            return sdt.gxTpr_Trusted;
         }

         set { 
            sdt.gxTpr_Trusted = value;
         }
      }
      

      [DataMember( Name = "Expires" , Order = 9 )]
      public bool gxTpr_Expires
      {
         get { 
            return sdt.gxTpr_Expires;
         }

         set { 
            sdt.gxTpr_Expires = value;
         }
      }
      

      [DataMember( Name = "WebService" , Order = 10 )]
      public SdtCacheConnectionCli_WebService_RESTInterface gxTpr_Webservice
      {
         get { 
            // Each read builds a new wrapper around sdt.gxTpr_Webservice, whose getter creates an
            // empty record if none exists, so WebService always appears in the output.
            return new SdtCacheConnectionCli_WebService_RESTInterface(sdt.gxTpr_Webservice) ;
         }

         set { 
            // Stores the record inside the incoming wrapper itself.
            sdt.gxTpr_Webservice = value.sdt;
         }
      }

      /// <summary>
      /// Casts the base class's stored item to the concrete record type.
      /// </summary>
      public SdtCacheConnectionCli sdt
      {
         get { 
            return (SdtCacheConnectionCli)Sdt;
         }

         set { 
            Sdt = value;
         }
      }

      /// <summary>
      /// DataContractSerializer does not run constructors, so without this hook the property
      /// setters would find sdt null. The record made here comes from the parameterless constructor
      /// and has no context.
      /// </summary>
      [OnDeserializing]
      void checkSdt( StreamingContext ctx )
      {
         if ( sdt == null )
         {
            sdt = new SdtCacheConnectionCli() ;
         }
      }
   }
}
