using System;
using GeneXus.Application;
using GeneXus.Utils;
namespace Jalnora.GXquery.SD
{
   /// <summary>
   /// The security (GAM) session of the caller. This build has no security server to sign in
   /// against, so no caller has a session: get refuses with an error and gives a session with no
   /// token and no user, and no application data is kept for it.
   /// </summary>
   [Serializable]
   public class SdtGAMSession : GxUserType
   {
      public SdtGAMSession( )
      {
         gxTpr_Token = "";
         gxTpr_User = new SdtGAMUser();
      }

      public SdtGAMSession( IGxContext context ) : this()
      {
         this.context = context;
      }

      public string gxTpr_Token { get; set; }

      public SdtGAMUser gxTpr_User { get; set; }

      /// <summary>
      /// The caller's session; refused with an error (its text is in no file of the tree).
      /// </summary>
      public SdtGAMSession get( out IGxCollection gxTp_Errors )
      {
         gxTp_Errors = NotSignedIn(context);
         return new SdtGAMSession(context);
      }

      /// <summary>
      /// The data the application keeps in the session: none without a session.
      /// </summary>
      public string getapplicationdata( )
      {
         return "";
      }

      /// <summary>
      /// Keeps data in the session; refused without a session (false, with the error).
      /// </summary>
      public bool setapplicationdata( string gxTp_Data, out IGxCollection gxTp_Errors )
      {
         gxTp_Errors = NotSignedIn(context);
         return false;
      }

      private static IGxCollection NotSignedIn( IGxContext context )
      {
         IGxCollection errors = new GxExternalCollection( context, "SdtGAMError", "Jalnora.GXquery.SD");
         SdtGAMError error = new SdtGAMError(context);
         error.gxTpr_Code = 1;
         error.gxTpr_Message = "";
         errors.Add(error);
         return errors;
      }
   }
}
