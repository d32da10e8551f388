/*
 * Exposes an SdtTokenBdu token record to data-contract JSON serialization under the member names
 * refresh_token, expires_in, scope, session_key, access_token, session_secret, error and
 * error_description, in that order. Every property reads from and writes to the wrapped object
 * held by the base collection item, so this class keeps no values of its own. Only expires_in is
 * converted, between the wrapped numeric value and text. The OnDeserializing hook makes sure a
 * wrapped object exists before any setter runs.
 */
using GeneXus.Application;
using GeneXus.Http;
using GeneXus.Http.Client;
using System.Data.Common;
using System.Net.Http;
using System.Web;
using System.Web.SessionState;
using System.Xml.Serialization;
using System.Runtime.Serialization;
using System.Runtime.Serialization.Json;
using System.ServiceModel;
using System.ServiceModel.Channels;
using System.ServiceModel.Configuration;
using System.ServiceModel.Description;
using System.ServiceModel.PeerResolvers;
using GeneXus.Core.genexus.common;
using GeneXus.Utils;
using GeneXus.Procedure;
using GeneXus.XML;
using System.Security.Cryptography;
using GeneXus.Metadata;
namespace GeneXus.AI.dravador.zcommon.http
{
   [DataContract(Name = @"TokenBdu", Namespace = "DravaDor")]
   [GxJsonSerializationAttribute("default")]
   public class SdtTokenBdu_RESTInterface : GxGenericCollectionItem<SdtTokenBdu>, System.Web.SessionState.IRequiresSessionState
   {
      public SdtTokenBdu_RESTInterface( ) : base()
      {
      }
      public SdtTokenBdu_RESTInterface( SdtTokenBdu psdt ) : base(psdt)
      {
      }

      [DataMember( Name = "refresh_token", Order = 0 )]
      public  string gxTpr_Refresh_token
      {
         get {
            return sdt.gxTpr_Refresh_token ;
         }

         set {
            sdt.gxTpr_Refresh_token = value;
         }
      }

      [DataMember( Name = "expires_in", Order = 1 )]
      public  string gxTpr_Expires_in
      {
         get {
            // The numeric expiry is formatted into a ten-character field with five decimal places
            // and then left-trimmed, so even a whole number is written with five digits after the
            // point.
            return StringUtil.LTrim( StringUtil.Str( (decimal)(sdt.gxTpr_Expires_in), 10, 5)) ;
         }

         set {
            // Incoming text is parsed with "." given as the decimal separator, and the parsed
            // number is stored on the wrapped record.
            sdt.gxTpr_Expires_in = NumberUtil.Val( value, ".");
         }
      }

      [DataMember( Name = "scope", Order = 2 )]
      public  string gxTpr_Scope
      {
         get {
            return sdt.gxTpr_Scope ;
         }

         set {
            sdt.gxTpr_Scope = value;
         }
      }

      [DataMember( Name = "session_key", Order = 3 )]
      public  string gxTpr_Session_key
      {
         get {
            return sdt.gxTpr_Session_key ;
         }

         set {
            sdt.gxTpr_Session_key = value;
         }
      }

      [DataMember( Name = "access_token", Order = 4 )]
      public  string gxTpr_Access_token
      {
         get {
            return sdt.gxTpr_Access_token ;
         }

         set {
            sdt.gxTpr_Access_token = value;
         }
      }

      [DataMember( Name = "session_secret", Order = 5 )]
      public  string gxTpr_Session_secret
      {
         get {
            return sdt.gxTpr_Session_secret ;
         }

         set {
            sdt.gxTpr_Session_secret = value;
         }
      }

      [DataMember( Name = "error", Order = 6 )]
      public  string gxTpr_Error
      {
         get {
            return sdt.gxTpr_Error ;
         }

         set {
            sdt.gxTpr_Error = value;
         }
      }

      [DataMember( Name = "error_description", Order = 7 )]
      public  string gxTpr_Error_description
      {
         get {
            return sdt.gxTpr_Error_description ;
         }

         set {
            sdt.gxTpr_Error_description = value;
         }
      }
      /// <summary>
      /// Typed view of the base class's Sdt. Every property above goes through it, so it must be
      /// set before any of them is used.
      /// </summary>
      public SdtTokenBdu sdt
      {
         get {
            return (SdtTokenBdu)Sdt ;
         }

         set {
            Sdt = value;
         }
      }

      /// <summary>
      /// A data-contract deserializer can build this wrapper without running its constructor, which
      /// leaves Sdt empty. Creating a fresh SdtTokenBdu here, before the members are assigned,
      /// keeps the setters from dereferencing null.
      /// </summary>
      [OnDeserializing]
      void checkSdt( StreamingContext ctx )
      {
         if ( sdt == null )
         {
            sdt = new SdtTokenBdu() ;
         }
      }
   }
}
