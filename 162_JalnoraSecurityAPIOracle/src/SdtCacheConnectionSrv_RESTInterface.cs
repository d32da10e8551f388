/*
 * Exposes a SdtCacheConnectionSrv to DataContract-based REST serialization by forwarding each
 * property to the record held by the GxGenericCollectionItem base; the DataMember names and Order
 * fix the field names and their sequence. String values are right-trimmed on output, and a missing
 * Expire number is mapped to 0. Date travels as text and is converted by DateTimeUtil in both
 * directions. checkSdt supplies an empty record before deserialization sets any property.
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
   [DataContract(Name = @"CacheConnectionSrv", Namespace = "jalnora.security")]
   public class SdtCacheConnectionSrv_RESTInterface : GxGenericCollectionItem<SdtCacheConnectionSrv>, System.Web.SessionState.IRequiresSessionState
   {
      public SdtCacheConnectionSrv_RESTInterface( ) : base()
      {	
      }

      public SdtCacheConnectionSrv_RESTInterface( SdtCacheConnectionSrv psdt ) : base(psdt)
      {	
      } 

      [DataMember( Name = "Name" , Order = 0 )]
      public  String gxTpr_Name
      {
         get { 
            // Right-trimming applies only to outgoing values; setters store text as received, and
            // the other string properties follow the same rule.
            return StringUtil.RTrim( sdt.gxTpr_Name);
         }

         set { 
            sdt.gxTpr_Name = (String)(value);
         }
      }
      

      [DataMember( Name = "UserName" , Order = 1 )]
      public  String gxTpr_Username
      {
         get { 
            return StringUtil.RTrim( sdt.gxTpr_Username);
         }

         set { 
            sdt.gxTpr_Username = (String)(value);
         }
      }
      

      [DataMember( Name = "UserPassword" , Order = 2 )]
      public  String gxTpr_Userpassword
      {
         get { 
            return StringUtil.RTrim( sdt.gxTpr_Userpassword);
         }

         set { 
            sdt.gxTpr_Userpassword = (String)(value);
         }
      }
      

      /// <summary>
      /// Unlike the client record, Key here is text and passes through unchanged apart from the
      /// right-trim on output.
      /// </summary>
      [DataMember( Name = "Key" , Order = 3 )]
      public  String gxTpr_Key
      {
         get { 
            return StringUtil.RTrim( sdt.gxTpr_Key);
         }

         set { 
            sdt.gxTpr_Key = (String)(value);
         }
      }
      

      [DataMember( Name = "Language" , Order = 4 )]
      public  String gxTpr_Language
      {
         get { 
            return StringUtil.RTrim( sdt.gxTpr_Language);
         }

         set { 
            sdt.gxTpr_Language = (String)(value);
         }
      }
      

      [DataMember( Name = "Expire" , Order = 5 )]
      public Nullable<int> gxTpr_Expire
      {
         get { 
            return (int?)((int)(sdt.gxTpr_Expire));
         }

         set { 
            // A null Expire is stored as 0. The getter always returns a number, so Expire is never
            // sent as null.
            sdt.gxTpr_Expire = (int)((value.HasValue) ? value.Value : 0);
         }
      }
      

      [DataMember( Name = "SpecifyServer" , Order = 6 )]
      public bool gxTpr_Specifyserver
      {
         get { 
            // The flag is passed through unchanged in both directions.
            return sdt.gxTpr_Specifyserver;
         }

         set { 
            sdt.gxTpr_Specifyserver = value;
         }
      }
      

      [DataMember( Name = "Date" , Order = 7 )]
      public  String gxTpr_Date
      {
         get { 
            // TToC2 turns the stored date-time into the text that is sent, and CToT2 parses
            // incoming text back. Both go through DateTimeUtil, so reading and writing use paired
            // conversions.
            return DateTimeUtil.TToC2( sdt.gxTpr_Date);
         }

         set { 
            sdt.gxTpr_Date = DateTimeUtil.CToT2( value);
         }
      }
      

      [DataMember( Name = "Server" , Order = 8 )]
      public  String gxTpr_Server
      {
         get { 
            return StringUtil.RTrim( sdt.gxTpr_Server);
         }

         set { 
            sdt.gxTpr_Server = (String)(value);
         }
      }
      

      [DataMember( Name = "Challenge" , Order = 9 )]
      public  String gxTpr_Challenge
      {
         get { 
            return StringUtil.RTrim( sdt.gxTpr_Challenge);
         }

         set { 
            sdt.gxTpr_Challenge = (String)(value);
         }
      }
      

      /// <summary>
      /// Casts the base class's stored item to the concrete record type; setting it replaces the
      /// wrapped record.
      /// </summary>
      public SdtCacheConnectionSrv sdt
      {
         get { 
            return (SdtCacheConnectionSrv)Sdt;
         }

         set { 
            Sdt = value;
         }
      }

      /// <summary>
      /// Runs before DataContractSerializer assigns members, which it does without calling a
      /// constructor. A new record is created only when none is wrapped yet.
      /// </summary>
      [OnDeserializing]
      void checkSdt( StreamingContext ctx )
      {
         if ( sdt == null )
         {
            sdt = new SdtCacheConnectionSrv() ;
         }
      }
   }
}
