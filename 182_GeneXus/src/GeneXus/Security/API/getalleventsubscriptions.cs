/*
 * Reads the event subscriptions of the current repository, optionally narrowed by a filter, and
 * returns them as a collection of EventSubscriptionSDT together with any errors. ExecutePrivate
 * first asks gamgetrepositoryconnection for the repository and stops with an empty result if that
 * reports errors. Otherwise it passes the filter values to the cursor through dynParam, and
 * getalleventsubscriptions__default builds the SELECT for each call, adding a condition only for
 * each filter field that is not blank. Each fetched row is copied from the one-element buffer
 * arrays into attributes and then into a new SDT appended to the result.
 */
using GeneXus.Application;
using GeneXus.Cache;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Mail;
using GeneXus.Procedure;
using GeneXus.Reorg;
using GeneXus.Security;
using GeneXus.Services;
using GeneXus.Utils;
using GeneXus.WebControls;
using GeneXus.WebServices;
using GeneXus.XML;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Security.API;
using System;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.HtmlControls;
using System.Xml.Serialization;
using System.Text;
using System.Web.SessionState;
using Jalnora.Security.API;
namespace GeneXus.Security.API {
   public class getalleventsubscriptions : GXProcedure
   {
      public getalleventsubscriptions( )
      {
         context = new GxContext( );
         DataStoreUtil.LoadDataStores( context);
         // Both a "GAM" and a "Gam" data store are looked up; the cursor helper reports "GAM" as
         // its data store name.
         dsGAM = this.context.GetDataStore("GAM");
         dsDefault = this.context.GetDataStore("Gam");
         IsMain = true;
         context.SetDefaultTheme("Modern", false);
      }

      public getalleventsubscriptions( IGxContext context )
      {
         this.context = context;
         IsMain = false;
         dsGAM = this.context.GetDataStore("GAM");
         dsDefault = this.context.GetDataStore("Gam");
      }

      public void execute( SdtEventSubscriptionFilterSDT aP0_EventSubscriptionFilter ,
                           out GXBaseCollection<SdtEventSubscriptionSDT> aP1_EventSubscriptions ,
                           out GXBaseCollection<SdtErrorSDT> aP2_Errors )
      {
         this.AV18EventSubscriptionFilter = aP0_EventSubscriptionFilter;
         // Fresh output collections are made on each call, so results from an earlier call on the
         // same instance are not carried over.
         this.AV19EventSubscriptions = new GXBaseCollection<SdtEventSubscriptionSDT>( context, "EventSubscriptionSDT", "genexus.security") ;
         this.AV9Errors = new GXBaseCollection<SdtErrorSDT>( context, "ErrorSDT", "genexus.security") ;
         initialize();
         ExecutePrivate();
         aP1_EventSubscriptions=this.AV19EventSubscriptions;
         aP2_Errors=this.AV9Errors;
      }

      public GXBaseCollection<SdtErrorSDT> executeUdp( SdtEventSubscriptionFilterSDT aP0_EventSubscriptionFilter ,
                                                       out GXBaseCollection<SdtEventSubscriptionSDT> aP1_EventSubscriptions )
      {
         // Subscriptions come back through the out argument and errors as the return value.
         execute(aP0_EventSubscriptionFilter, out aP1_EventSubscriptions, out aP2_Errors);
         return AV9Errors ;
      }

      public void executeSubmit( SdtEventSubscriptionFilterSDT aP0_EventSubscriptionFilter ,
                                 out GXBaseCollection<SdtEventSubscriptionSDT> aP1_EventSubscriptions ,
                                 out GXBaseCollection<SdtErrorSDT> aP2_Errors )
      {
         this.AV18EventSubscriptionFilter = aP0_EventSubscriptionFilter;
         this.AV19EventSubscriptions = new GXBaseCollection<SdtEventSubscriptionSDT>( context, "EventSubscriptionSDT", "genexus.security") ;
         this.AV9Errors = new GXBaseCollection<SdtErrorSDT>( context, "ErrorSDT", "genexus.security") ;
         SubmitImpl();
         aP1_EventSubscriptions=this.AV19EventSubscriptions;
         aP2_Errors=this.AV9Errors;
      }

      protected override void ExecutePrivate( )
      {
         // The repository id found here restricts every query to that repository. AV9Errors is
         // replaced by the collection this call returns, so a failure leaves the subscription list
         // empty.
         new GeneXus.Security.API.gamgetrepositoryconnection(context ).execute( ref  AV11CacheRepository, out  AV13CacheConnectionCli, out  AV9Errors) ;
         if ( AV9Errors.Count > 0 )
         {
            cleanup();
            return  ;
         }
         // The sixteen values are positional. getDynamicStatement casts them by index 0 to 15 into
         // conditional_P00H22: first the seven filter strings, then the seven row attributes, then
         // the repository id and the row's RepId. Changing the order here needs the same change
         // there.
         pr_default.dynParam(0, new Object[]{ new Object[]{
                                              AV18EventSubscriptionFilter.gxTpr_Id ,
                                              AV18EventSubscriptionFilter.gxTpr_Descripction ,
                                              AV18EventSubscriptionFilter.gxTpr_Status ,
                                              AV18EventSubscriptionFilter.gxTpr_Event ,
                                              AV18EventSubscriptionFilter.gxTpr_Filename ,
                                              AV18EventSubscriptionFilter.gxTpr_Classname ,
                                              AV18EventSubscriptionFilter.gxTpr_Methodname ,
                                              A1103EveSusId ,
                                              A1110EveSusDsc ,
                                              A1112EveSusStatus ,
                                              A1094EveSusEntity ,
                                              A1100EveSusFileName ,
                                              A1096EveSusClassName ,
                                              A1101EveSusMethodName ,
                                              AV11CacheRepository.gxTpr_Id ,
                                              A1RepId } ,
                                              new int[]{
                                              3, 3
                                              }
         });
         // Right-trimming and padding to 254 with "%" turns the description into a prefix pattern
         // for LIKE. For example, "Login" becomes "Login" followed by 249 "%" characters and
         // matches any description starting with "Login". A blank description becomes all "%", but
         // then no LIKE condition is built, because conditional_P00H22 tests the unpadded value
         // given to dynParam.
         AV18EventSubscriptionFilter_gxTpr_Descripction = StringUtil.PadR( StringUtil.RTrim( AV18EventSubscriptionFilter.gxTpr_Descripction), 254, "%");
         /* Using cursor P00H22 */
         pr_default.execute(0, new Object[] {AV11CacheRepository.gxTpr_Id, AV18EventSubscriptionFilter.gxTpr_Id, AV18EventSubscriptionFilter_gxTpr_Descripction, AV18EventSubscriptionFilter.gxTpr_Status, AV18EventSubscriptionFilter.gxTpr_Event, AV18EventSubscriptionFilter.gxTpr_Filename, AV18EventSubscriptionFilter.gxTpr_Classname, AV18EventSubscriptionFilter.gxTpr_Methodname});
         // The execute arguments above follow prmP00H22 in order: repository id, then Id,
         // description, Status, Event, Filename, Classname and Methodname. Rows are read until
         // getStatus reports 101 for cursor 0, so when nothing matches the loop body never runs
         // and the collection stays empty.
         while ( (pr_default.getStatus(0) != 101) )
         {
            // getResults writes each row into element 0 of the P00H22 arrays, so they hold only
            // the current row and must be copied out before readNext.
            A1101EveSusMethodName = P00H22_A1101EveSusMethodName[0];
            A1096EveSusClassName = P00H22_A1096EveSusClassName[0];
            A1100EveSusFileName = P00H22_A1100EveSusFileName[0];
            A1094EveSusEntity = P00H22_A1094EveSusEntity[0];
            A1112EveSusStatus = P00H22_A1112EveSusStatus[0];
            A1110EveSusDsc = P00H22_A1110EveSusDsc[0];
            A1103EveSusId = P00H22_A1103EveSusId[0];
            A1RepId = P00H22_A1RepId[0];
            // The filter's Description field maps to column EveSusDsc and its Event field to
            // EveSusEntity; the other fields match columns of the same name.
            AV17EventSubscription = new SdtEventSubscriptionSDT(context);
            AV17EventSubscription.gxTpr_Id = A1103EveSusId;
            AV17EventSubscription.gxTpr_Description = A1110EveSusDsc;
            AV17EventSubscription.gxTpr_Status = A1112EveSusStatus;
            AV17EventSubscription.gxTpr_Event = A1094EveSusEntity;
            AV17EventSubscription.gxTpr_Filename = A1100EveSusFileName;
            AV17EventSubscription.gxTpr_Classname = A1096EveSusClassName;
            AV17EventSubscription.gxTpr_Methodname = A1101EveSusMethodName;
            AV19EventSubscriptions.Add(AV17EventSubscription, 0);
            pr_default.readNext(0);
         }
         // The cursor is closed here; on the early error return above it was never opened.
         pr_default.close(0);
         cleanup();
      }

      /// <summary>
      /// Connections are closed only when this procedure created its own context (IsMain); with a
      /// caller's context they stay open for the caller.
      /// </summary>
      public override void cleanup( )
      {
         this.CloseCursors();
         if ( IsMain )
         {
            context.CloseConnections();
         }
         ExitApp();
      }

      public override void initialize( )
      {
         // Every result, buffer and attribute is reset here, so each run starts from empty values.
         AV19EventSubscriptions = new GXBaseCollection<SdtEventSubscriptionSDT>( context, "EventSubscriptionSDT", "genexus.security");
         AV9Errors = new GXBaseCollection<SdtErrorSDT>( context, "ErrorSDT", "genexus.security");
         AV11CacheRepository = new SdtCacheRepository(context);
         AV13CacheConnectionCli = new SdtCacheConnectionCli(context);
         A1103EveSusId = "";
         A1110EveSusDsc = "";
         A1112EveSusStatus = "";
         A1094EveSusEntity = "";
         A1100EveSusFileName = "";
         A1096EveSusClassName = "";
         A1101EveSusMethodName = "";
         P00H22_A1101EveSusMethodName = new string[] {""} ;
         P00H22_A1096EveSusClassName = new string[] {""} ;
         P00H22_A1100EveSusFileName = new string[] {""} ;
         P00H22_A1094EveSusEntity = new string[] {""} ;
         P00H22_A1112EveSusStatus = new string[] {""} ;
         P00H22_A1110EveSusDsc = new string[] {""} ;
         P00H22_A1103EveSusId = new string[] {""} ;
         P00H22_A1RepId = new int[1] ;
         AV17EventSubscription = new SdtEventSubscriptionSDT(context);
         // The order of the buffers handed to DataStoreProvider must match the buf indices used in
         // getResults, which follow the SELECT column order.
         pr_default = new DataStoreProvider(context, new getalleventsubscriptions__default(),
            new Object[][] {
                new Object[] {
               P00H22_A1101EveSusMethodName, P00H22_A1096EveSusClassName, P00H22_A1100EveSusFileName, P00H22_A1094EveSusEntity, P00H22_A1112EveSusStatus, P00H22_A1110EveSusDsc, P00H22_A1103EveSusId, P00H22_A1RepId
               }
            }
         );
      }

      private int AV11CacheRepository_gxTpr_Id ;
      private int A1RepId ;
      private string AV18EventSubscriptionFilter_gxTpr_Id ;
      private string AV18EventSubscriptionFilter_gxTpr_Descripction ;
      private string AV18EventSubscriptionFilter_gxTpr_Status ;
      private string AV18EventSubscriptionFilter_gxTpr_Event ;
      private string AV18EventSubscriptionFilter_gxTpr_Filename ;
      private string AV18EventSubscriptionFilter_gxTpr_Classname ;
      private string AV18EventSubscriptionFilter_gxTpr_Methodname ;
      private string A1103EveSusId ;
      private string A1110EveSusDsc ;
      private string A1112EveSusStatus ;
      private string A1094EveSusEntity ;
      private string A1100EveSusFileName ;
      private string A1096EveSusClassName ;
      private string A1101EveSusMethodName ;
      private IGxDataStore dsGAM ;
      private IGxDataStore dsDefault ;
      private SdtEventSubscriptionFilterSDT AV18EventSubscriptionFilter ;
      private GXBaseCollection<SdtEventSubscriptionSDT> AV19EventSubscriptions ;
      private GXBaseCollection<SdtErrorSDT> AV9Errors ;
      private SdtCacheRepository AV11CacheRepository ;
      private SdtCacheConnectionCli AV13CacheConnectionCli ;
      private IDataStoreProvider pr_default ;
      private string[] P00H22_A1101EveSusMethodName ;
      private string[] P00H22_A1096EveSusClassName ;
      private string[] P00H22_A1100EveSusFileName ;
      private string[] P00H22_A1094EveSusEntity ;
      private string[] P00H22_A1112EveSusStatus ;
      private string[] P00H22_A1110EveSusDsc ;
      private string[] P00H22_A1103EveSusId ;
      private int[] P00H22_A1RepId ;
      private SdtEventSubscriptionSDT AV17EventSubscription ;
      private GXBaseCollection<SdtEventSubscriptionSDT> aP1_EventSubscriptions ;
      private GXBaseCollection<SdtErrorSDT> aP2_Errors ;
   }

   /// <summary>
   /// Describes cursor P00H22 for the data layer: its parameters, its SQL built per call from the
   /// filter, and how each row is read into the buffers.
   /// </summary>
   public class getalleventsubscriptions__default : DataStoreHelperBase, IDataStoreHelper
   {
      public ICursor[] getCursors( )
      {
         // The definitions are built on the first call and kept in the static def array, so every
         // instance shares the same CursorDef.
         cursorDefinitions();
         return new Cursor[] {
          new ForEachCursor(def[0])
         };
      }

      protected Object[] conditional_P00H22( IGxContext context ,
                                             string AV18EventSubscriptionFilter_gxTpr_Id ,
                                             string AV18EventSubscriptionFilter_gxTpr_Descripction ,
                                             string AV18EventSubscriptionFilter_gxTpr_Status ,
                                             string AV18EventSubscriptionFilter_gxTpr_Event ,
                                             string AV18EventSubscriptionFilter_gxTpr_Filename ,
                                             string AV18EventSubscriptionFilter_gxTpr_Classname ,
                                             string AV18EventSubscriptionFilter_gxTpr_Methodname ,
                                             string A1103EveSusId ,
                                             string A1110EveSusDsc ,
                                             string A1112EveSusStatus ,
                                             string A1094EveSusEntity ,
                                             string A1100EveSusFileName ,
                                             string A1096EveSusClassName ,
                                             string A1101EveSusMethodName ,
                                             int AV11CacheRepository_gxTpr_Id ,
                                             int A1RepId )
      {
         // tmpvalue holds one flag per parameter in prmP00H22 order, and a 1 marks a parameter
         // whose condition was left out of the WHERE. Index 0, the repository id, is never flagged
         // because its condition is always added.
         StringBuilder sWhereString = new StringBuilder();
         String tmpSelf;
         short[] tmpvalue = new short[8];
         Object[] GXv_Object1 = new Object[2];
         tmpSelf = "SELECT EveSusMethodName, EveSusClassName, EveSusFileName, EveSusEntity, EveSusStatus, EveSusDsc, EveSusId, RepId FROM EventSuscription";
         // The repository restriction is unconditional. Each of the seven filters below adds its
         // condition only when it is not blank after RTrim, so whitespace-only values count as
         // blank.
         AddWhere(sWhereString, "(RepId = :AV11CacheRepository__Id)");
         if ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV18EventSubscriptionFilter_gxTpr_Id))) )
         {
            AddWhere(sWhereString, "(EveSusId = :AV18Even_1Id)");
         }
         else
         {
            tmpvalue[1] = 1;
         }
         if ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV18EventSubscriptionFilter_gxTpr_Descripction))) )
         {
            // Description is the only filter compared with LIKE, against the %-padded value built
            // in ExecutePrivate.
            AddWhere(sWhereString, "(EveSusDsc like :AV18Even_7Descripction)");
         }
         else
         {
            tmpvalue[2] = 1;
         }
         if ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV18EventSubscriptionFilter_gxTpr_Status))) )
         {
            AddWhere(sWhereString, "(EveSusStatus = :AV18Even_2Status)");
         }
         else
         {
            tmpvalue[3] = 1;
         }
         if ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV18EventSubscriptionFilter_gxTpr_Event))) )
         {
            AddWhere(sWhereString, "(EveSusEntity = :AV18Even_3Event)");
         }
         else
         {
            tmpvalue[4] = 1;
         }
         if ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV18EventSubscriptionFilter_gxTpr_Filename))) )
         {
            AddWhere(sWhereString, "(EveSusFileName = :AV18Even_4Filename)");
         }
         else
         {
            tmpvalue[5] = 1;
         }
         if ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV18EventSubscriptionFilter_gxTpr_Classname))) )
         {
            AddWhere(sWhereString, "(EveSusClassName = :AV18Even_5Classname)");
         }
         else
         {
            tmpvalue[6] = 1;
         }
         if ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV18EventSubscriptionFilter_gxTpr_Methodname))) )
         {
            AddWhere(sWhereString, "(EveSusMethodName = :AV18Even_6Methodname)");
         }
         else
         {
            tmpvalue[7] = 1;
         }
         // Example: a filter with only Status set yields the repository and EveSusStatus
         // conditions and tmpvalue {0,1,1,0,1,1,1,1}. Rows come back ordered by RepId.
         tmpSelf = tmpSelf + sWhereString;
         tmpSelf = tmpSelf + " ORDER BY RepId" ;
         // The caller gets the SQL text at position 0 and the flag array at position 1.
         GXv_Object1[0] = tmpSelf;
         GXv_Object1[1] = tmpvalue;
         return GXv_Object1 ;
      }

      public override Object[] getDynamicStatement( int cursor ,
                                                    IGxContext context ,
                                                    Object[] dynConstraints )
      {
         switch ( cursor )
         {
               case 0 :
                     // The casts assume the sixteen-value layout built by dynParam in
                     // ExecutePrivate: strings at 0 to 13 and ints at 14 and 15. Any other cursor
                     // number falls back to the base class.
                     return conditional_P00H22(context, (string)dynConstraints[0] , (string)dynConstraints[1] , (string)dynConstraints[2] , (string)dynConstraints[3] , (string)dynConstraints[4] , (string)dynConstraints[5] , (string)dynConstraints[6] , (string)dynConstraints[7] , (string)dynConstraints[8] , (string)dynConstraints[9] , (string)dynConstraints[10] , (string)dynConstraints[11] , (string)dynConstraints[12] , (string)dynConstraints[13] , (int)dynConstraints[14] , (int)dynConstraints[15] );
         }
         return base.getDynamicStatement(cursor, context, dynConstraints);
      }

      private static CursorDef[] def;

      private void cursorDefinitions( )
      {
         if ( def == null )
         {
            Object[] prmP00H22;
            // These sizes match the widths getResults reads: 40 for Id; 254 for description and
            // file name; 60 for Event, Classname and Methodname; and 1 for Status. Every filter
            // parameter is marked ChkEmpty; the repository id is not.
            prmP00H22 = new Object[] {
            new ParDef("AV11CacheRepository__Id",GXType.Int32,9,0) ,
            new ParDef("AV18Even_1Id",GXType.Char,40,0){ChkEmpty=true} ,
            new ParDef("AV18Even_7Descripction",GXType.NVarChar,254,0){ChkEmpty=true} ,
            new ParDef("AV18Even_2Status",GXType.Char,1,0){ChkEmpty=true} ,
            new ParDef("AV18Even_3Event",GXType.Char,60,0){ChkEmpty=true} ,
            new ParDef("AV18Even_4Filename",GXType.Char,254,0){ChkEmpty=true} ,
            new ParDef("AV18Even_5Classname",GXType.Char,60,0){ChkEmpty=true} ,
            new ParDef("AV18Even_6Methodname",GXType.Char,60,0){ChkEmpty=true}
            };
            def= new CursorDef[] {
                new CursorDef("P00H22", "scmdbuf", false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this, prmP00H22, 100, GxCacheFrequency.OFF ,false,false )
             };
         }
      }

      public void getResults( int cursor ,
                              IFieldGetter rslt ,
                              Object[] buf )
      {
         // Fields are read by SELECT column position, 1 to 8, into buf in the same order. buf is
         // the buffer array handed to DataStoreProvider in initialize, so reordering either side
         // breaks the mapping.
         switch ( cursor )
         {
               case 0 :
                     ((string[]) buf[0])[0] = rslt.getString(1, 60);
                     ((string[]) buf[1])[0] = rslt.getString(2, 60);
                     ((string[]) buf[2])[0] = rslt.getString(3, 254);
                     ((string[]) buf[3])[0] = rslt.getString(4, 60);
                     ((string[]) buf[4])[0] = rslt.getString(5, 1);
                     ((string[]) buf[5])[0] = rslt.getString(6, 254);
                     ((string[]) buf[6])[0] = rslt.getString(7, 40);
                     ((int[]) buf[7])[0] = rslt.getInt(8);
                     return;
         }
      }

      public override String getDataStoreName( )
      {
         // The cursor runs against the data store named "GAM".
         return "GAM";
      }

   }

}
