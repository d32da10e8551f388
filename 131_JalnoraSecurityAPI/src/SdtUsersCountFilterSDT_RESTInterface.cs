/*
 * Wraps an SdtUsersCountFilterSDT so DataContract serialization can read and write it under the
 * contract name UsersCountFilterSDT in the jalnora.security namespace. Each of the four string
 * properties forwards to the wrapped object reached through sdt. Values come out with trailing
 * blanks trimmed but go in unchanged. Before deserialization fills the properties, checkSdt makes
 * sure there is a wrapped object for the setters to write into.
 */
using System.Runtime.Serialization;
using System.Web.Services;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Resources;
using GeneXus.Utils;
using GeneXus.Http;
using System.Web.SessionState;
using Jalnora.Security.API;

namespace Jalnora.Security.API
{
   [DataContract(Name = @"UsersCountFilterSDT", Namespace = "jalnora.security")]
   public class SdtUsersCountFilterSDT_RESTInterface : GxGenericCollectionItem<SdtUsersCountFilterSDT>, System.Web.SessionState.IRequiresSessionState
   {
      public SdtUsersCountFilterSDT_RESTInterface( ) : base()
      {
      }

      public SdtUsersCountFilterSDT_RESTInterface( SdtUsersCountFilterSDT psdt ) : base(psdt)
      {
      }

      #region Rest Properties
      /// <summary>
      /// Order fixes the member sequence: ActiveUsers, BlockedUsers, UserGender,
      /// IsDeviceAnonymousUser. Reading a stored "abc  " gives "abc", while setting "abc  " keeps
      /// the blanks in the wrapped object.
      /// </summary>
      [DataMember( Name = "ActiveUsers", Order = 0 )]
      public  string gxTpr_Activeusers
      {
         get {
            return StringUtil.RTrim( sdt.gxTpr_Activeusers) ;
         }

         set {
            sdt.gxTpr_Activeusers = value;
         }

      }

      [DataMember( Name = "BlockedUsers", Order = 1 )]
      public  string gxTpr_Blockedusers
      {
         get {
            return StringUtil.RTrim( sdt.gxTpr_Blockedusers) ;
         }

         set {
            sdt.gxTpr_Blockedusers = value;
         }

      }

      [DataMember( Name = "UserGender", Order = 2 )]
      public  string gxTpr_Usergender
      {
         get {
            return StringUtil.RTrim( sdt.gxTpr_Usergender) ;
         }

         set {
            sdt.gxTpr_Usergender = value;
         }

      }

      [DataMember( Name = "IsDeviceAnonymousUser", Order = 3 )]
      public  string gxTpr_Isdeviceanonymoususer
      {
         get {
            return StringUtil.RTrim( sdt.gxTpr_Isdeviceanonymoususer) ;
         }

         set {
            sdt.gxTpr_Isdeviceanonymoususer = value;
         }

      }
      #endregion

      #region Wrapped sdt
      /// <summary>
      /// Typed view of the base class's Sdt; the cast assumes whatever was stored there is an
      /// SdtUsersCountFilterSDT.
      /// </summary>
      public SdtUsersCountFilterSDT sdt
      {
         get {
            return ( SdtUsersCountFilterSDT )Sdt;
         }

         set {
            Sdt = value;
         }

      }

      #endregion

      /// <summary>
      /// DataContractSerializer does not run constructors, so without this hook sdt could be null
      /// and the first property setter would throw; an object already present is kept.
      /// </summary>
      [OnDeserializing]
      void checkSdt( StreamingContext ctx )
      {
         if ( sdt == null )
         {
            sdt = new SdtUsersCountFilterSDT() ;
         }
      }

   }
}
