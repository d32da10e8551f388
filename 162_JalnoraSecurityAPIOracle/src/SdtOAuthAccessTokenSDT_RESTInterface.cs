/*
 * Wraps an SdtOAuthAccessTokenSDT so it can be serialized as a data contract, exposing each of its
 * fields as a named, ordered member. Every getter reads from the wrapped object held by the base
 * class, and every setter writes straight back into it. Most string members are right-trimmed on
 * read, and the three timestamps are turned into strings and back through DateTimeUtil. Before
 * deserialization assigns any member, checkSdt makes sure a wrapped object exists for the setters
 * to write into.
 */
using System;
using System.Runtime.Serialization;
using System.Runtime.Serialization.Json;
using System.Xml.Serialization;
using GeneXus.Utils;

namespace Jalnora.Security.API
{
   /// <summary>
   /// The contract name and namespace given here, not the class name, are what appear in serialized
   /// form.
   /// </summary>
   [DataContract(Name = @"OAuthAccessTokenSDT", Namespace = "jalnora.security")]
   public class SdtOAuthAccessTokenSDT_RESTInterface : GxGenericCollectionItem<SdtOAuthAccessTokenSDT>, System.Web.SessionState.IRequiresSessionState
   {
      public SdtOAuthAccessTokenSDT_RESTInterface(  ) : base()
      {
      }

      public SdtOAuthAccessTokenSDT_RESTInterface( SdtOAuthAccessTokenSDT psdt ) : base(psdt)
      {
      }

      /// <summary>
      /// Order fixes each member's position in serialized output, running from 0 here to 11 for
      /// RefreshToken.
      /// </summary>
      [DataMember( Name = @"Token", Order = 0 )]
      public String gxTpr_Token
      {
         get {
            // Trailing spaces are removed on read only; a value set with trailing spaces keeps
            // them in the wrapped object.
            return StringUtil.RTrim( sdt.gxTpr_Token) ;
         }

         set {
            sdt.gxTpr_Token = value;
         }
      }

      [DataMember( Name = @"Scope", Order = 1 )]
      public String gxTpr_Scope
      {
         get {
            return StringUtil.RTrim( sdt.gxTpr_Scope) ;
         }

         set {
            sdt.gxTpr_Scope = value;
         }
      }

      [DataMember( Name = @"UserGUID", Order = 2 )]
      public String gxTpr_Userguid
      {
         get {
            return StringUtil.RTrim( sdt.gxTpr_Userguid) ;
         }

         set {
            sdt.gxTpr_Userguid = value;
         }
      }

      [DataMember( Name = @"UserName", Order = 3 )]
      public String gxTpr_Username
      {
         // Unlike most string members, UserName and UserLogin are returned without trimming
         // trailing spaces.
         get {
            return sdt.gxTpr_Username ;
         }

         set {
            sdt.gxTpr_Username = value;
         }
      }

      [DataMember( Name = @"UserLogin", Order = 4 )]
      public String gxTpr_Userlogin
      {
         get {
            return sdt.gxTpr_Userlogin ;
         }

         set {
            sdt.gxTpr_Userlogin = value;
         }
      }

      [DataMember( Name = @"UserFirstName", Order = 5 )]
      public String gxTpr_Userfirstname
      {
         get {
            return StringUtil.RTrim( sdt.gxTpr_Userfirstname) ;
         }

         set {
            sdt.gxTpr_Userfirstname = value;
         }
      }

      [DataMember( Name = @"UserLastName", Order = 6 )]
      public String gxTpr_Userlastname
      {
         get {
            return StringUtil.RTrim( sdt.gxTpr_Userlastname) ;
         }

         set {
            sdt.gxTpr_Userlastname = value;
         }
      }

      [DataMember( Name = @"ApplicationClientId", Order = 7 )]
      public String gxTpr_Applicationclientid
      {
         get {
            return StringUtil.RTrim( sdt.gxTpr_Applicationclientid) ;
         }

         set {
            sdt.gxTpr_Applicationclientid = value;
         }
      }

      /// <summary>
      /// Timestamps travel as strings: TToC2 formats the stored value on read, and CToT2 parses the
      /// incoming text on write.
      /// </summary>
      [DataMember( Name = @"Created", Order = 8 )]
      public string gxTpr_Created
      {
         get {
            return DateTimeUtil.TToC2( sdt.gxTpr_Created) ;
         }

         set {
            sdt.gxTpr_Created = DateTimeUtil.CToT2( value);
         }

      }

      [DataMember( Name = @"Revoked", Order = 9 )]
      public string gxTpr_Revoked
      {
         get {
            return DateTimeUtil.TToC2( sdt.gxTpr_Revoked) ;
         }

         set {
            sdt.gxTpr_Revoked = DateTimeUtil.CToT2( value);
         }

      }

      [DataMember( Name = @"Expires", Order = 10 )]
      public string gxTpr_Expires
      {
         get {
            return DateTimeUtil.TToC2( sdt.gxTpr_Expires) ;
         }

         set {
            sdt.gxTpr_Expires = DateTimeUtil.CToT2( value);
         }

      }

      [DataMember( Name = @"RefreshToken", Order = 11 )]
      public String gxTpr_Refreshtoken
      {
         get {
            return StringUtil.RTrim( sdt.gxTpr_Refreshtoken) ;
         }

         set {
            sdt.gxTpr_Refreshtoken = value;
         }
      }

      /// <summary>
      /// Typed view over the base class's Sdt that all the accessors above go through; the cast
      /// expects the base to hold an SdtOAuthAccessTokenSDT.
      /// </summary>
      public SdtOAuthAccessTokenSDT sdt
      {
         get {
            return (SdtOAuthAccessTokenSDT)Sdt ;
         }

         set {
            Sdt = value ;
         }
      }

      /// <summary>
      /// Runs before members are assigned during deserialization; without it, a null sdt would make
      /// the first setter throw a NullReferenceException.
      /// </summary>
      [OnDeserializing]
      void checkSdt( StreamingContext ctx )
      {
         if ( sdt == null )
         {
            sdt = new SdtOAuthAccessTokenSDT() ;
         }
      }


   }
}
