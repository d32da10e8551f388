using System;
using GeneXus.Application;
using GeneXus.Utils;
namespace Jalnora.GXquery.SD
{
   /// <summary>
   /// The security (GAM) API's entry. This build has no security server, so it knows no
   /// connection to sign in through.
   /// </summary>
   [Serializable]
   public class SdtGAM : GxUserType
   {
      public SdtGAM( )
      {
      }

      public SdtGAM( IGxContext context )
      {
         this.context = context;
      }

      /// <summary>
      /// The connections to sign in through: none.
      /// </summary>
      public IGxCollection getconnections( )
      {
         return new GxExternalCollection( context, "SdtGAMConnectionInfo", "Jalnora.GXquery.SD");
      }

      /// <summary>
      /// Chooses the connection to sign in through: refused, there is none.
      /// </summary>
      public bool setconnection( string gxTp_ConnectionName, out IGxCollection gxTp_Errors )
      {
         gxTp_Errors = SdtGAMError.NotAvailable(context);
         return false;
      }

      /// <summary>
      /// The count of active sessions: none, as no one signs in.
      /// </summary>
      public int getactivesessioncount( out IGxCollection gxTp_Errors )
      {
         gxTp_Errors = SdtGAMError.NotAvailable(context);
         return 0;
      }

      /// <summary>
      /// The connections file of the given repositories, signed in as an administrator: refused,
      /// no one signs in; the file's text is empty.
      /// </summary>
      public bool getconnectionsfile( string gxTp_UserName, string gxTp_UserPassword, IGxCollection gxTp_Filters, out string gxTp_TextXML, out IGxCollection gxTp_Errors )
      {
         gxTp_TextXML = "";
         gxTp_Errors = SdtGAMError.NotAvailable(context);
         return false;
      }

      public IGxCollection getallrepositories( SdtGAMRepositoryFilter gxTp_Filter, out IGxCollection gxTp_Errors )
      {
         gxTp_Errors = SdtGAMError.NotAvailable(context);
         return SdtGAMError.None(context, "SdtGAMRepository");
      }
   }
}
