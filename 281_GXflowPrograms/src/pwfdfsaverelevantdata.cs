/*
 * Copies values a user entered on a dynamic form into the relevant data of a process instance.
 * ExecutePrivate first asks pwfgetactivitydynamicapplicationfieldmappings for the field list of
 * the activity's application. For each field it runs S111, which locates the form element by GUID
 * and version and loads that element's value for the given form instance. The element's type
 * string then picks the setter that stores the value against the field's attribute: a date, a
 * date-time, a number, 0 or 1 for boolean, or text for any other type. The helper class at the end
 * supplies the single SQL cursor that S111 uses.
 */
using System;
using System.Drawing.Printing;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Cryptography;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Http;
using GeneXus.Mail;
using GeneXus.Metadata;
using GeneXus.Printer;
using GeneXus.Procedure;
using GeneXus.Resources;
using GeneXus.Security;
using GeneXus.Services;
using GeneXus.Utils;
using GeneXus.Web;
using GeneXus.WebControls;
using GeneXus.XML;
using GeneXus.Programs;
[assembly:GXProcedure(PgmName="WFDFSaveRelevantData", IsMain=false)]
namespace GXflow.Programs {
   public class pwfdfsaverelevantdata : GXProcedure
   {
      /// <summary>
      /// Error code handed back to the caller. Each setter call overwrites it, so it ends up
      /// holding the code from the last call made, and the loop does not stop when a call reports
      /// an error.
      /// </summary>
      private short AV19WFError ;
      private short GXt_int1 ;
      private int AV20GXV1 ;
      private int A56DFElemVer ;
      private int A32DFElemId ;
      private long AV8DynFormFormInstId ;
      private long AV16processInstanceId ;
      private string AV15WorkflowGUID ;
      private string GXflowDataStore
      {
         get { if(_GXflowDataStore==null) { if (!GeneXus.Configuration.Config.GetValueOf("GXflowDataStore", out _GXflowDataStore)) _GXflowDataStore = "Default"; } return _GXflowDataStore ; }
      }

      /// <summary>
      /// Checked after every S111 call; S111 clears it on entry.
      /// </summary>
      private bool returnInSub ;
      private Guid A30DFElemGuid ;
      private string GXflowDBSchema
      {
         get { if(_GXflowDBSchema==null) { if (!GeneXus.Configuration.Config.GetValueOf("GXflowDBSchema", out _GXflowDBSchema)) _GXflowDBSchema = ""; } return _GXflowDBSchema ; }
      }

      private string GXFlowDeclareRI
      {
         get { if(_GXFlowDeclareRI==null) { if (!GeneXus.Configuration.Config.GetValueOf("GXflowDeclareRI", out _GXFlowDeclareRI)) _GXFlowDeclareRI = ""; } return _GXFlowDeclareRI ; }
      }

      private string GXflowDBSchemaPrefix
      {
         get { if (GXflowDBSchema!=string.Empty) return GXflowDBSchema + "."; else return string.Empty; }
      }
      IGxDataStore dsGAM ;
      IGxDataStore dsDefault ;
      SdtWFSDTActivityApplication AV10WorkflowActivityApplication ;
      GXBaseCollection<SdtWFSDTActivityApplication_Field> AV17dynamicFields ;
      SdtWFSDTActivityApplication_Field AV18field ;
      SdtDynFormElementFormInstance AV9SDTIElemento ;
      IDataStoreProvider pr_default ;
      private static string _GXflowDataStore = null ;
      private static string _GXflowDBSchema = null ;
      private static string _GXFlowDeclareRI = null ;
      private int[] P00JF2_A56DFElemVer ;
      private Guid[] P00JF2_A30DFElemGuid ;
      private int[] P00JF2_A32DFElemId ;
      private SdtDynFormElementFormInstance GXt_SdtDynFormElementFormInstance2 ;
      private short aP3_WFError ;

      /// <summary>
      /// Creates a standalone context; setting IsMain to true makes cleanup close the connections
      /// this instance opened.
      /// </summary>
      public pwfdfsaverelevantdata( )
      {
         context = new GxContext( ) ;
         DataStoreUtil.LoadDataStores( context);
         dsGAM = this.context.GetDataStore("GAM");
         dsDefault = this.context.GetDataStore(GXflowDataStore);
         IsMain = true;
         context.SetDefaultTheme("GXflowDS", true);
      }

      /// <summary>
      /// Shares the caller's context and leaves IsMain false, so cleanup does not close the
      /// caller's connections.
      /// </summary>
      public pwfdfsaverelevantdata( IGxContext context )
      {
         this.context = context;
         IsMain = false;
         dsGAM = context.GetDataStore("GAM");
         dsDefault = context.GetDataStore(GXflowDataStore);
      }

      /// <summary>
      /// Resets the error to zero, binds the cursor buffers in initialize and runs the transfer
      /// synchronously. The out value is the last error code left by the run.
      /// </summary>
      public void execute( long aP0_DynFormFormInstId ,
                           long aP1_processInstanceId ,
                           SdtWFSDTActivityApplication aP2_WorkflowActivityApplication ,
                           out short aP3_WFError )
      {
         this.AV8DynFormFormInstId = aP0_DynFormFormInstId;
         this.AV16processInstanceId = aP1_processInstanceId;
         this.AV10WorkflowActivityApplication = aP2_WorkflowActivityApplication;
         this.AV19WFError = 0 ;
         initialize();
         ExecutePrivate();
         aP3_WFError=this.AV19WFError;
      }

      public short executeUdp( long aP0_DynFormFormInstId ,
                               long aP1_processInstanceId ,
                               SdtWFSDTActivityApplication aP2_WorkflowActivityApplication )
      {
         execute(aP0_DynFormFormInstId, aP1_processInstanceId, aP2_WorkflowActivityApplication, out aP3_WFError);
         return AV19WFError ;
      }

      public void executeSubmit( long aP0_DynFormFormInstId ,
                                 long aP1_processInstanceId ,
                                 SdtWFSDTActivityApplication aP2_WorkflowActivityApplication ,
                                 out short aP3_WFError )
      {
         this.AV8DynFormFormInstId = aP0_DynFormFormInstId;
         this.AV16processInstanceId = aP1_processInstanceId;
         this.AV10WorkflowActivityApplication = aP2_WorkflowActivityApplication;
         this.AV19WFError = 0 ;
         SubmitImpl();
         aP3_WFError=this.AV19WFError;
      }

      protected override void ExecutePrivate( )
      {
         GXt_int1 = AV19WFError;
         // Looks up the mappings with an empty first argument plus the application's process
         // definition, activity, GUID and version. Its error code is kept only until the first
         // setter call replaces it.
         new pwfgetactivitydynamicapplicationfieldmappings(context ).execute(  "",  AV10WorkflowActivityApplication.gxTpr_Processdefinitionid,  AV10WorkflowActivityApplication.gxTpr_Activityid,  AV10WorkflowActivityApplication.gxTpr_Applicationguid,  AV10WorkflowActivityApplication.gxTpr_Version, out  AV17dynamicFields, out  GXt_int1) ;
         AV19WFError = GXt_int1;
         // The collection is indexed from 1, so the loop runs from 1 to Count. An empty mapping
         // list stores nothing and returns the lookup's error code.
         AV20GXV1 = 1;
         while ( AV20GXV1 <= AV17dynamicFields.Count )
         {
            AV18field = ((SdtWFSDTActivityApplication_Field)AV17dynamicFields.Item(AV20GXV1));
            /* Execute user subroutine: 'GETELEMENTO' */
            S111 ();
            if ( returnInSub )
            {
               cleanup();
               if (true) return;
            }
            // Type names are matched as exact strings. A type outside the four named ones, or one
            // spelled another way, falls through to the text setter.
            if ( StringUtil.StrCmp(AV9SDTIElemento.gxTpr_Dynformelementtype, "date") == 0 )
            {
               GXt_int1 = AV19WFError;
               // The text is parsed with the date format from the current language's date_fmt
               // property, so how a value is read depends on the session language; the dateTime
               // branch below uses the same format.
               new pwfsetdate(context ).execute(  AV16processInstanceId,  AV18field.gxTpr_Attributeid,  context.localUtil.CToD( AV9SDTIElemento.gxTpr_Dynformelementvalue, DateTimeUtil.MapDateFormat( context.GetLanguageProperty( "date_fmt"))), out  GXt_int1) ;
               AV19WFError = GXt_int1;
            }
            else if ( StringUtil.StrCmp(AV9SDTIElemento.gxTpr_Dynformelementtype, "dateTime") == 0 )
            {
               GXt_int1 = AV19WFError;
               new pwfsetdtime(context ).execute(  AV16processInstanceId,  AV18field.gxTpr_Attributeid,  context.localUtil.CToT( AV9SDTIElemento.gxTpr_Dynformelementvalue, DateTimeUtil.MapDateFormat( context.GetLanguageProperty( "date_fmt"))), out  GXt_int1) ;
               AV19WFError = GXt_int1;
            }
            else if ( StringUtil.StrCmp(AV9SDTIElemento.gxTpr_Dynformelementtype, "numeric") == 0 )
            {
               GXt_int1 = AV19WFError;
               new pwfsetnum(context ).execute(  AV16processInstanceId,  AV18field.gxTpr_Attributeid,  NumberUtil.Val( AV9SDTIElemento.gxTpr_Dynformelementvalue, ","), out  GXt_int1) ;
               AV19WFError = GXt_int1;
            }
            else if ( StringUtil.StrCmp(AV9SDTIElemento.gxTpr_Dynformelementtype, "boolean") == 0 )
            {
               // Trims and lowercases the value, then compares it with the localized message for
               // "true". For example, " True " becomes "true" and stores 1 when that is the
               // message text; anything else, including an empty value, stores 0.
               if ( StringUtil.StrCmp(StringUtil.Lower( StringUtil.Trim( AV9SDTIElemento.gxTpr_Dynformelementvalue)), context.GetMessage( "true", "")) == 0 )
               {
                  GXt_int1 = AV19WFError;
                  new pwfsetnum(context ).execute(  AV16processInstanceId,  AV18field.gxTpr_Attributeid,  1, out  GXt_int1) ;
                  AV19WFError = GXt_int1;
               }
               else
               {
                  GXt_int1 = AV19WFError;
                  new pwfsetnum(context ).execute(  AV16processInstanceId,  AV18field.gxTpr_Attributeid,  0, out  GXt_int1) ;
                  AV19WFError = GXt_int1;
               }
            }
            else
            {
               GXt_int1 = AV19WFError;
               // Any other type stores the element's text unchanged.
               new pwfsetchar(context ).execute(  AV16processInstanceId,  AV18field.gxTpr_Attributeid,  AV9SDTIElemento.gxTpr_Dynformelementvalue, out  GXt_int1) ;
               AV19WFError = GXt_int1;
            }
            AV20GXV1 = (int)(AV20GXV1+1);
         }
         cleanup();
      }

      /// <summary>
      /// Finds the form element whose GUID and version match the current field and loads that
      /// element's value for this form instance into AV9SDTIElemento. If no element matches,
      /// AV9SDTIElemento is not reassigned. It then keeps the value from the previous field, or the
      /// empty instance made in initialize for the first field.
      /// </summary>
      protected void S111( )
      {
         /* 'GETELEMENTO' Routine */
         returnInSub = false;
         // Surrounding blanks are trimmed so the GUID text converts in the query, where the
         // parameter is declared as 40 wide characters.
         AV15WorkflowGUID = StringUtil.Trim( AV18field.gxTpr_Guid);
         /* Using cursor P00JF2 */
         pr_default.execute(0, new Object[] {AV15WorkflowGUID, AV18field.gxTpr_Version});
         while ( (pr_default.getStatus(0) != 101) )
         {
            A56DFElemVer = P00JF2_A56DFElemVer[0];
            A30DFElemGuid = P00JF2_A30DFElemGuid[0];
            A32DFElemId = P00JF2_A32DFElemId[0];
            GXt_SdtDynFormElementFormInstance2 = AV9SDTIElemento;
            new pwfformsvgetformdata(context ).execute(  AV8DynFormFormInstId,  A32DFElemId,  A56DFElemVer, out  GXt_SdtDynFormElementFormInstance2) ;
            AV9SDTIElemento = GXt_SdtDynFormElementFormInstance2;
            // The query returns at most one row, and the break leaves after the first row in any
            // case.
            if (true) break;
         }
         pr_default.close(0);
      }

      public override void cleanup( )
      {
         CloseCursors();
         if ( IsMain )
         {
            context.CloseConnections();
         }
         ExitApp();
      }

      public override void initialize( )
      {
         // Creates the objects that the loop and S111 overwrite. It also binds the three result
         // arrays to cursor 0, in the column order that the helper's getResults writes.
         AV17dynamicFields = new GXBaseCollection<SdtWFSDTActivityApplication_Field>( context, "WFSDTActivityApplication.Field", "GXflow_Stable");
         AV18field = new SdtWFSDTActivityApplication_Field(context);
         AV9SDTIElemento = new SdtDynFormElementFormInstance(context);
         AV15WorkflowGUID = "";
         P00JF2_A56DFElemVer = new int[1] ;
         P00JF2_A30DFElemGuid = new Guid[] {Guid.Empty} ;
         P00JF2_A32DFElemId = new int[1] ;
         A30DFElemGuid = Guid.Empty;
         GXt_SdtDynFormElementFormInstance2 = new SdtDynFormElementFormInstance(context);
         pr_default = new DataStoreProvider(context, new pwfdfsaverelevantdata__default(),
            new Object[][] {
                new Object[] {
               P00JF2_A56DFElemVer, P00JF2_A30DFElemGuid, P00JF2_A32DFElemId
               }
            }
         );
      }

   }

   /// <summary>
   /// Supplies the cursor definition and the row reader for the procedure above. The provider calls
   /// getCursors, setParameters and getResults by cursor index.
   /// </summary>
   public class pwfdfsaverelevantdata__default : DataStoreHelperBase, IDataStoreHelper
   {
      /// <summary>
      /// Cursor definitions are built once and shared statically by every instance.
      /// </summary>
      private static CursorDef[] def ;
      private string GXflowDataStore
      {
         get { if(_GXflowDataStore==null) { if (!GeneXus.Configuration.Config.GetValueOf("GXflowDataStore", out _GXflowDataStore)) _GXflowDataStore = "Default"; } return _GXflowDataStore ; }
      }

      private string GXflowDBSchema
      {
         get { if(_GXflowDBSchema==null) { if (!GeneXus.Configuration.Config.GetValueOf("GXflowDBSchema", out _GXflowDBSchema)) _GXflowDBSchema = ""; } return _GXflowDBSchema ; }
      }

      private string GXFlowDeclareRI
      {
         get { if(_GXFlowDeclareRI==null) { if (!GeneXus.Configuration.Config.GetValueOf("GXflowDeclareRI", out _GXFlowDeclareRI)) _GXFlowDeclareRI = ""; } return _GXFlowDeclareRI ; }
      }

      private string GXflowDBSchemaPrefix
      {
         get { if (GXflowDBSchema!=string.Empty) return GXflowDBSchema + "."; else return string.Empty; }
      }
      private static string _GXflowDataStore = null ;
      private static string _GXflowDBSchema = null ;
      private static string _GXFlowDeclareRI = null ;

      public override string getDataStoreName( )
      {
         return GXflowDataStore;
      }

      public ICursor[] getCursors( )
      {
         cursorDefinitions();
         return new Cursor[] {
          new ForEachCursor(def[0])
         };
      }

      private void cursorDefinitions( )
      {
         if ( def == null )
         {
            Object[] prmP00JF2;
            // Parameter order must match the object array that S111 passes: the GUID text first,
            // then the version as a number of up to six digits.
            prmP00JF2 = new Object[] {
            new ParDef("@AV15WorkflowGUID",GXType.NChar,40,0) ,
            new ParDef("@AV18field__Version",GXType.Number,6,0)
            };
            // Picks the lowest DFElemId among elements with the given GUID and version, and reads
            // without taking shared locks. TRY_CONVERT gives NULL instead of failing for text that
            // is not a valid GUID, and COALESCE then substitutes a constant, so the query still
            // runs. The schema prefix is fixed when the static definition is first built.
            def = new CursorDef[] {
                new CursorDef("P00JF2", "SELECT TOP 1 [DFElemVer], [DFElemGuid], [DFElemId] FROM " + GXflowDBSchemaPrefix + "[DFElem] WITH (NOLOCK) WHERE ([DFElemGuid] = COALESCE(TRY_CONVERT( UNIQUEIDENTIFIER, @AV15WorkflowGUID), CAST(0x0 AS UNIQUEIDENTIFIER))) AND ([DFElemVer] = @AV18field__Version) ORDER BY [DFElemId], [DFElemVer] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00JF2,1, GxCacheFrequency.OFF ,true,true )
             };
         }
      }

      public void getResults( int cursor ,
                              IFieldGetter rslt ,
                              Object[] buf )
      {
         switch ( cursor )
         {
               // Columns 1 to 3 go to buffer slots 0 to 2, in the same order as the arrays given
               // to the provider in initialize: version, GUID, id.
               case 0 :
                  ((int[]) buf[0])[0] = rslt.getInt(1);
                  ((Guid[]) buf[1])[0] = rslt.getGuid(2);
                  ((int[]) buf[2])[0] = rslt.getInt(3);
                  return;
         }
      }

      void IDataStoreHelper.setParameters( int Cmd ,
                                           IFieldSetter Stmt ,
                                           Object[] Parms )
      {
         // Forwards the interface call to the base class implementation.
         setParameters( Cmd, Stmt, Parms );
      }

   }

}
