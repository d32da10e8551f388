/*
 * Reports whether a license is due to expire within ten days and also returns a day count.
 * ExecutePrivate asks pwfgetlicenseauthorizedproduct for the authorized product and checks it.
 * When the answer is 0, it checks products 121 and then 122 instead. Each check runs S111, which
 * loads that product's licenses from SdtWFProtection and sets expireSoon and returnInSub at the
 * first license within range. returnInSub then skips the remaining checks. The flag and the day
 * count live in instance fields, and execute copies them to its out parameters.
 */
using GeneXus.Procedure;
using GeneXus.Utils;
using System;
using System.Web;

namespace GXflow.Programs
{
   public class pwflicensewillexpiresoon : GXProcedure
   {
      public pwflicensewillexpiresoon( )
      {
         context = new GeneXus.Application.GxContext( ) ;
         GeneXus.Data.NTier.DataStoreUtil.LoadDataStores(context);
         IsMain = true;
         context.SetDefaultTheme("GXflowDS", true);
      }

      public pwflicensewillexpiresoon( GeneXus.Application.IGxContext context )
      {
         this.context = context;
         IsMain = false;
      }

      /// <summary>
      /// Resets both results, runs initialize to set today's date and the helper objects, then runs
      /// the checks.
      /// </summary>
      public void execute( out long aP0_daysLeft ,
                           out bool aP1_expireSoon )
      {
         this.AV8daysLeft = 0 ;
         this.AV9expireSoon = false ;
         initialize();
         ExecutePrivate();
         aP0_daysLeft=this.AV8daysLeft;
         aP1_expireSoon=this.AV9expireSoon;
      }

      /// <summary>
      /// Returns the flag and passes the day count through. The aP1_expireSoon field only receives
      /// the flag for the inner execute call.
      /// </summary>
      public bool executeUdp( out long aP0_daysLeft )
      {
         execute(out aP0_daysLeft, out aP1_expireSoon);
         return AV9expireSoon ;
      }

      public void executeSubmit( out long aP0_daysLeft ,
                                 out bool aP1_expireSoon )
      {
         this.AV8daysLeft = 0 ;
         this.AV9expireSoon = false ;
         SubmitImpl();
         aP0_daysLeft=this.AV8daysLeft;
         aP1_expireSoon=this.AV9expireSoon;
      }

      protected override void ExecutePrivate( )
      {
         AV9expireSoon = false;
         GXt_int1 = AV13product;
         new pwfgetlicenseauthorizedproduct(context ).execute( out  GXt_int1) ;
         AV13product = GXt_int1;
         // A product of 0 leads to checking 121 and then 122. The returnInSub test after the first
         // check skips the second once an expiring license is found.
         if ( ! (0==AV13product) )
         {
            /* Execute user subroutine: 'CHECKEXPIRATION' */
            S111 ();
            if ( returnInSub )
            {
               cleanup();
               if (true) return;
            }
         }
         else
         {
            AV13product = 121;
            /* Execute user subroutine: 'CHECKEXPIRATION' */
            S111 ();
            if ( returnInSub )
            {
               cleanup();
               if (true) return;
            }
            AV13product = 122;
            /* Execute user subroutine: 'CHECKEXPIRATION' */
            S111 ();
            if ( returnInSub )
            {
               cleanup();
               if (true) return;
            }
         }
         cleanup();
      }

      /// <summary>
      /// Sets returnInSub only when a license qualifies. Otherwise it leaves the flag false and
      /// lets the caller continue with the next product.
      /// </summary>
      protected void S111( )
      {
         /* 'CHECKEXPIRATION' Routine */
         returnInSub = false;
         // Loads the licenses of AV13product. If the protection object then holds any error text,
         // the list is skipped and nothing changes.
         AV11licenses = AV14WFProtection.getlicenses(AV13product);
         if ( String.IsNullOrEmpty(StringUtil.RTrim( AV14WFProtection.gxTpr_Error)) )
         {
            AV16GXV1 = 1;
            // The collection is walked by index from 1 up to Count.
            while ( AV16GXV1 <= AV11licenses.Count )
            {
               AV10licenseInfo = ((SdtWFLicenseInfo)AV11licenses.Item(AV16GXV1));
               // Only licenses with product version 29 and status 0 are measured.
               if ( ( AV10licenseInfo.gxTpr_Productversion == 29 ) && ( AV10licenseInfo.gxTpr_Status == 0 ) )
               {
                  // Days from today to the end date: an end date 5 days ahead gives 5, and one 3
                  // days past gives -3.
                  AV8daysLeft = DateTimeUtil.DDiff( AV10licenseInfo.gxTpr_Enddate, Gx_date);
                  // 0 through 9 days counts as soon. AV8daysLeft keeps the last value computed
                  // even outside this range, so the returned count can be negative or 10 and over
                  // while the flag is false.
                  if ( ( AV8daysLeft >= 0 ) && ( AV8daysLeft < 10 ) )
                  {
                     AV9expireSoon = true;
                     returnInSub = true;
                     if (true) return;
                  }
               }
               AV16GXV1 = (int)(AV16GXV1+1);
            }
         }
      }

      public override void cleanup( )
      {
         CloseCursors();
         if ( IsMain )
         {
            context.CloseConnections() ;
         }
         ExitApp();
      }

      /// <summary>
      /// Today's date is taken here once, so every check in a run compares against the same day.
      /// </summary>
      public override void initialize( )
      {
         AV11licenses = new GeneXus.Utils.GXExternalCollection<SdtWFLicenseInfo>( context, "SdtWFLicenseInfo", "GXflow.Programs");
         AV14WFProtection = new SdtWFProtection(context);
         AV10licenseInfo = new SdtWFLicenseInfo(context);
         Gx_date = DateTime.MinValue;
         Gx_date = DateTimeUtil.Today( context);
         /* GeneXus formulas */
         Gx_date = DateTimeUtil.Today( context);
      }

      /// <summary>
      /// The config value is cached statically on first use and falls back to "Default" when it is
      /// not set.
      /// </summary>
      private static string _GXflowDataStore=null ;
      private string GXflowDataStore
      {
         get {
            if ( _GXflowDataStore == null ) {
               if ( !GeneXus.Configuration.Config.GetValueOf("GXflowDataStore", out _GXflowDataStore) )  {
                  _GXflowDataStore = "Default";
               }
            }
            return _GXflowDataStore;
         }
      }

      private static string _GXflowDBSchema=null ;
      private string GXflowDBSchema
      {
         get {
            if ( _GXflowDBSchema == null ) {
               if ( !GeneXus.Configuration.Config.GetValueOf("GXflowDBSchema", out _GXflowDBSchema) )  {
                  _GXflowDBSchema = "";
               }
            }
            return _GXflowDBSchema;
         }
      }

      private static string _GXFlowDeclareRI=null ;
      private string GXFlowDeclareRI
      {
         get {
            if ( _GXFlowDeclareRI == null ) {
               if ( !GeneXus.Configuration.Config.GetValueOf("GXflowDeclareRI", out _GXFlowDeclareRI) )  {
                  _GXFlowDeclareRI = "";
               }
            }
            return _GXFlowDeclareRI;
         }
      }

      private string GXflowDBSchemaPrefix
      {
         get {
            if ( GXflowDBSchema != string.Empty )
               return GXflowDBSchema + ".";
            else
               return string.Empty;
         }
      }

      private int AV13product ;
      private int GXt_int1 ;
      private int AV16GXV1 ;
      private long AV8daysLeft ;
      private DateTime Gx_date ;
      private bool AV9expireSoon ;
      private bool returnInSub ;
      private GeneXus.Utils.GXExternalCollection<SdtWFLicenseInfo> AV11licenses ;
      private SdtWFProtection AV14WFProtection ;
      private SdtWFLicenseInfo AV10licenseInfo ;
      private long aP0_daysLeft ;
      private bool aP1_expireSoon ;
   }

}
