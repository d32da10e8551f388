/*
               File: GetKBsForCurrentUser
        Description: Get KBs For Current User
     Generator: GeneXus .
*/
using System;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Application;
using GeneXus.Programs;
using GeneXus.Procedure;
using GeneXus.Utils;
namespace Jalnora.NormeTra {
/// <summary>
/// Builds the list of catalogs that the signed-in GAM user may view. It loads every catalog, reads
/// the current GAM session, and asks gamuserhaspermissionweb for the "View" permission in an
/// application named after each catalog, keeping only the allowed ones. A ResultSDT carries the
/// status and any error message.
/// </summary>
public class getkbsforcurrentuser : GeneXus.Procedure.GXProcedure
{
   public getkbsforcurrentuser( )
   {
      this.context = new GxContext( );
	   DataStoreUtil.LoadDataStores( context);
      IsMain = true;
      this.context.SetDefaultTheme("IDE_WEB", false);
   }

   /// <summary>
   /// Shares the caller's context; this constructor loads no data stores.
   /// </summary>
   public getkbsforcurrentuser( IGxContext context )
   {
      this.context = context;
      IsMain = false;
   }

   public void execute( out GXBaseCollection<SdtCatalogData> aP0_CatalogDataCollection ,
                        out SdtResultSDT aP1_ResultSDT )
   {
      AV11CatalogDataCollection = new GXBaseCollection<SdtCatalogData>( context, "CatalogData", "Jalnora.NormeTra") ;
      AV16ResultSDT = new SdtResultSDT(context) ;
      initialize();
      executePrivate();
      aP0_CatalogDataCollection=this.AV11CatalogDataCollection;
      aP1_ResultSDT=this.AV16ResultSDT;
   }

   /// <summary>
   /// Returns the ResultSDT as the function value and passes the filtered catalogs out.
   /// </summary>
   public SdtResultSDT executeUdp( out GXBaseCollection<SdtCatalogData> aP0_CatalogDataCollection )
   {
      execute(out aP0_CatalogDataCollection, out aP1_ResultSDT);
      return AV16ResultSDT ;
   }

   public void executeSubmit( out GXBaseCollection<SdtCatalogData> aP0_CatalogDataCollection ,
                              out SdtResultSDT aP1_ResultSDT )
   {
      getkbsforcurrentuser objgetkbsforcurrentuser;
      objgetkbsforcurrentuser = new getkbsforcurrentuser();
      objgetkbsforcurrentuser.AV11CatalogDataCollection = new GXBaseCollection<SdtCatalogData>( context, "CatalogData", "Jalnora.NormeTra") ;
      objgetkbsforcurrentuser.AV16ResultSDT = new SdtResultSDT(context) ;
      objgetkbsforcurrentuser.context.SetSubmitInitialConfig(context);
      objgetkbsforcurrentuser.initialize();
      Submit( executePrivateCatch,objgetkbsforcurrentuser);
      aP0_CatalogDataCollection=this.AV11CatalogDataCollection;
      aP1_ResultSDT=this.AV16ResultSDT;
   }

   private void executePrivateCatch( object stateInfo )
   {
      try
      {
         ((getkbsforcurrentuser)stateInfo).executePrivate();
      }
      catch ( Exception e )
      {
         GXUtil.SaveToEventLog("GeneXus 18 U6 - Trunk", e);
         throw ;
      }
   }

   void executePrivate( )
   {
      // The catalog list goes through a temporary variable because the call fills it through an
      // out parameter.
      GXt_objcol_SdtCatalogData1 = this.AV10CatalogDataAll;
      new storagecataloginteropgetkbs(context ).execute( out  GXt_objcol_SdtCatalogData1) ;
      this.AV10CatalogDataAll = GXt_objcol_SdtCatalogData1;
      // Cleared so that the output holds only catalogs allowed during this run.
      AV11CatalogDataCollection.Clear();
      // Reading the session fills AV14GAMError; if it is not empty, the status is false and the
      // message comes from the first error.
      AV15GAMSession = new GeneXus.Programs.genexussecurity.SdtGAMSession(context).get(out AV14GAMError);
      if ( AV14GAMError.Count == 0 )
      {
         // The loop index is 1-based and runs from 1 to Count inclusive.
         AV17GXV1 = 1;
         while ( AV17GXV1 <= AV10CatalogDataAll.Count )
         {
            AV9CatalogData = ((SdtCatalogData)AV10CatalogDataAll.Item(AV17GXV1));
            // The auth type is passed as "Empty". For a catalog with no GAM application of that
            // name, the called routine creates one, so this loop can create applications.
            new gamuserhaspermissionweb(context ).execute( "Empty", AV15GAMSession.gxTpr_User.gxTpr_Name, AV9CatalogData.gxTpr_Name, "View", out  AV8allow, out  AV13errorText, out  AV12errorCode) ;
            // A catalog is added only when the code is 0 and allow is true; a denied catalog is
            // skipped without any message.
            if ( AV12errorCode == 0 )
            {
               if ( AV8allow )
               {
                  AV11CatalogDataCollection.Add(AV9CatalogData, 0);
               }
            }
            else
            {
               // An error on one catalog records its message and leaves that catalog out, and the
               // loop continues with the next one.
               AV16ResultSDT.gxTpr_Status = false;
               AV16ResultSDT.gxTpr_Message = AV13errorText;
            }
            AV17GXV1 = (int)(AV17GXV1+1);
         }
         AV16ResultSDT.gxTpr_Status = true;
      }
      else
      {
         AV16ResultSDT.gxTpr_Status = false;
         AV16ResultSDT.gxTpr_Message = ((GeneXus.Programs.genexussecurity.SdtGAMError)AV14GAMError.Item(1)).gxTpr_Message;
      }
      this.cleanup();
   }

   public override void cleanup( )
   {
      CloseOpenCursors();
      if (IsMain){
         context.CloseConnections();
      }
      ExitApp();
   }

   protected void CloseOpenCursors( )
   {
   }

   public override void initialize( )
   {
      AV11CatalogDataCollection = new GXBaseCollection<SdtCatalogData>( context, "CatalogData", "Jalnora.NormeTra");
      AV16ResultSDT = new SdtResultSDT( context);
      AV10CatalogDataAll = new GXBaseCollection<SdtCatalogData>( context, "CatalogData", "Jalnora.NormeTra");
      GXt_objcol_SdtCatalogData1 = new GXBaseCollection<SdtCatalogData>( context, "CatalogData", "Jalnora.NormeTra");
      AV15GAMSession = new GeneXus.Programs.genexussecurity.SdtGAMSession(context);
      AV14GAMError = new GXExternalCollection<GeneXus.Programs.genexussecurity.SdtGAMError>( context, "GeneXus.Programs.genexussecurity.SdtGAMError", "Jalnora.NormeTra");
      AV9CatalogData = new SdtCatalogData(context);
      AV13errorText = "";
   }

   private short AV12errorCode ;
   private int AV17GXV1 ;
   private string AV13errorText ;
   private bool AV8allow ;
   private GXBaseCollection<SdtCatalogData> aP0_CatalogDataCollection ;
   private SdtResultSDT aP1_ResultSDT ;
   private GXBaseCollection<SdtCatalogData> AV11CatalogDataCollection ;
   private GXBaseCollection<SdtCatalogData> AV10CatalogDataAll ;
   private GXBaseCollection<SdtCatalogData> GXt_objcol_SdtCatalogData1 ;
   private GXExternalCollection<GeneXus.Programs.genexussecurity.SdtGAMError> AV14GAMError ;
   private SdtCatalogData AV9CatalogData ;
   private GeneXus.Programs.genexussecurity.SdtGAMSession AV15GAMSession ;
   private SdtResultSDT AV16ResultSDT ;
}
}
