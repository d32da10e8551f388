using System;
using GeneXus.Application;
using GeneXus.Utils;
namespace Jalnora.GXquery.SD
{
   /// <summary>
   /// The security (GAM) repository of the caller's session. Without a session (this build has
   /// no security server) get gives a repository with no name. It stands in for the security
   /// server's object and refuses: no one logs in, no token is valid, nothing loads or saves and
   /// every list is empty.
   /// </summary>
   [Serializable]
   public class SdtGAMRepository : GxUserType
   {
      public SdtGAMRepository( )
      {
         gxTpr_Name = "";
         gxTpr_Guid = "";
         gxTpr_Description = "";
         gxTpr_Properties = new GxExternalCollection( null, "SdtGAMProperty", "Jalnora.GXquery.SD");
      }

      public SdtGAMRepository( IGxContext context ) : this()
      {
         this.context = context;
      }

      public string gxTpr_Name { get; set; }

      public SdtGAMRepository get( )
      {
         return new SdtGAMRepository(context);
      }

      public int gxTpr_Id { get; set; }

      public string gxTpr_Guid { get; set; }

      public string gxTpr_Description { get; set; }

      public long gxTpr_Defaultroleid { get; set; }

      public int gxTpr_Defaultsecuritypolicyid { get; set; }

      public IGxCollection gxTpr_Properties { get; set; }

      /// <summary>
      /// The id of the session's repository: there is no session, so 0 (no repository).
      /// </summary>
      public int getid( )
      {
         return 0;
      }

      public void load( int gxTp_Id )
      {
      }

      public void save( )
      {
      }

      /// <summary>
      /// Whether the last load or save succeeded: none does.
      /// </summary>
      public bool success( )
      {
         return false;
      }

      public IGxCollection geterrors( )
      {
         return SdtGAMError.NotAvailable(context);
      }

      /// <summary>
      /// Signs a user in: refused, no user signs in.
      /// </summary>
      public bool login( string gxTp_UserName, string gxTp_UserPassword, SdtGAMLoginAdditionalParameters gxTp_AdditionalParameters, out IGxCollection gxTp_Errors )
      {
         gxTp_Errors = SdtGAMError.NotAvailable(context);
         return false;
      }

      public bool logout( out IGxCollection gxTp_Errors )
      {
         gxTp_Errors = SdtGAMError.NotAvailable(context);
         return false;
      }

      /// <summary>
      /// Checks an access token: no token is valid; the session given back has no user.
      /// </summary>
      public bool validaccesstoken( string gxTp_Token, out SdtGAMSession gxTp_Session, out IGxCollection gxTp_Errors )
      {
         gxTp_Session = new SdtGAMSession(context);
         gxTp_Errors = SdtGAMError.NotAvailable(context);
         return false;
      }

      public IGxCollection getapplications( SdtGAMApplicationFilter gxTp_Filter, out IGxCollection gxTp_Errors )
      {
         gxTp_Errors = SdtGAMError.NotAvailable(context);
         return SdtGAMError.None(context, "SdtGAMApplication");
      }

      public SdtGAMApplication getapplicationbyguid( string gxTp_GUID, out IGxCollection gxTp_Errors )
      {
         gxTp_Errors = SdtGAMError.NotAvailable(context);
         return new SdtGAMApplication(context);
      }

      public IGxCollection getusers( SdtGAMUserFilter gxTp_Filter, out IGxCollection gxTp_Errors )
      {
         gxTp_Errors = SdtGAMError.NotAvailable(context);
         return SdtGAMError.None(context, "SdtGAMUser");
      }

      public IGxCollection getroles( SdtGAMRoleFilter gxTp_Filter, out IGxCollection gxTp_Errors )
      {
         gxTp_Errors = SdtGAMError.NotAvailable(context);
         return SdtGAMError.None(context, "SdtGAMRole");
      }

      public SdtGAMRole getrolebyguid( string gxTp_GUID, out IGxCollection gxTp_Errors )
      {
         gxTp_Errors = SdtGAMError.NotAvailable(context);
         return new SdtGAMRole(context);
      }

      public SdtGAMUser getuserbyguid( string gxTp_GUID, out IGxCollection gxTp_Errors )
      {
         gxTp_Errors = SdtGAMError.NotAvailable(context);
         return new SdtGAMUser(context);
      }

      public IGxCollection getusersorderby( SdtGAMUserFilter gxTp_Filter, short gxTp_OrderBy, out IGxCollection gxTp_Errors )
      {
         gxTp_Errors = SdtGAMError.NotAvailable(context);
         return SdtGAMError.None(context, "SdtGAMUser");
      }
   }
}
