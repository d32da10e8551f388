/*
 * Collects user codes for a list of organizational units, each given as a definition name and a
 * unit name. For each unit it runs cursor 0 with those two values as restriction code and value.
 * Each unit that returns rows replaces the result list with the codes it returned, and a unit with
 * no rows empties the list and ends the run at once. The cursor's dynamic parameters also receive
 * the current result list and a flag that is true only for the first unit. initialize must run
 * before ExecutePrivate because it creates the data store provider and the row buffers the cursor
 * fills.
 */
using System;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
using GeneXus.Utils;

namespace GXflow.Programs
{
   public class pwflistusersbyorganizationalunits : GXProcedure
   {
      /// <summary>
      /// Standalone entry: creates and owns its context and loads the data stores, so cleanup later
      /// closes its connections.
      /// </summary>
      public pwflistusersbyorganizationalunits( )
      {
         context = new GxContext( ) ;
         DataStoreUtil.LoadDataStores(context);
         dsGAM = context.GetDataStore("GAM");
         dsDefault = context.GetDataStore(GXflowDataStore);
         IsMain = true;
         context.SetDefaultTheme("GXflowDS", true);
      }

      /// <summary>
      /// Called from another program: the caller's context is reused and left open by cleanup. Both
      /// constructors fetch the "GAM" store and the configured GXflow store.
      /// </summary>
      public pwflistusersbyorganizationalunits( IGxContext context )
      {
         this.context = context;
         IsMain = false;
         dsGAM = context.GetDataStore("GAM");
         dsDefault = context.GetDataStore(GXflowDataStore);
      }

      private static string _GXflowDataStore = null ;
      /// <summary>
      /// Cached from configuration in a static field on first access; falls back to "Default" when
      /// the key is missing.
      /// </summary>
      private string GXflowDataStore
      {
         get
         {
            if ( _GXflowDataStore == null )
            {
               if ( ! GeneXus.Configuration.Config.GetValueOf("GXflowDataStore", out _GXflowDataStore) )
               _GXflowDataStore = "Default";
            }
            return _GXflowDataStore;
         }
      }
      private static string _GXflowDBSchema = null ;
      private string GXflowDBSchema
      {
         get
         {
            if ( _GXflowDBSchema == null )
            {
               if ( ! GeneXus.Configuration.Config.GetValueOf("GXflowDBSchema", out _GXflowDBSchema) )
               _GXflowDBSchema = "";
            }
            return _GXflowDBSchema;
         }
      }
      private static string _GXFlowDeclareRI = null ;
      private string GXFlowDeclareRI
      {
         get
         {
            if ( _GXFlowDeclareRI == null )
            {
               if ( ! GeneXus.Configuration.Config.GetValueOf("GXflowDeclareRI", out _GXFlowDeclareRI) )
               _GXFlowDeclareRI = "";
            }
            return _GXFlowDeclareRI;
         }
      }
      /// <summary>
      /// Example: schema "wf" gives "wf.", and an unset schema gives an empty prefix.
      /// </summary>
      private string GXflowDBSchemaPrefix
      {
         get
         {
            if ( GXflowDBSchema != string.Empty )
               return GXflowDBSchema + "." ;
            else
               return string.Empty;
         }
      }

      /// <summary>
      /// The output list is replaced by initialize before the run, so an empty unit collection
      /// yields an empty list.
      /// </summary>
      public void execute( GXBaseCollection<SdtWFSDTOrganizationalUnits_WFSDTOrganizationalUnit> aP0_organizationalUnits ,
                           out GxSimpleCollection<string> aP1_usersByOrganizationalUnits )
      {
         this.AV22organizationalUnits = aP0_organizationalUnits;
         this.AV23usersByOrganizationalUnits = new GxSimpleCollection<string>() ;
         initialize();
         ExecutePrivate();
         aP1_usersByOrganizationalUnits=this.AV23usersByOrganizationalUnits;
      }

      /// <summary>
      /// Returns the result list instead of using an out argument; the out value is stored in the
      /// aP1_usersByOrganizationalUnits field.
      /// </summary>
      public GxSimpleCollection<string> executeUdp( GXBaseCollection<SdtWFSDTOrganizationalUnits_WFSDTOrganizationalUnit> aP0_organizationalUnits )
      {
         execute(aP0_organizationalUnits, out aP1_usersByOrganizationalUnits);
         return AV23usersByOrganizationalUnits ;
      }

      /// <summary>
      /// Hands the run to the base class SubmitImpl rather than calling initialize and
      /// ExecutePrivate directly.
      /// </summary>
      public void executeSubmit( GXBaseCollection<SdtWFSDTOrganizationalUnits_WFSDTOrganizationalUnit> aP0_organizationalUnits ,
                                 out GxSimpleCollection<string> aP1_usersByOrganizationalUnits )
      {
         this.AV22organizationalUnits = aP0_organizationalUnits;
         this.AV23usersByOrganizationalUnits = new GxSimpleCollection<string>() ;
         SubmitImpl();
         aP1_usersByOrganizationalUnits=this.AV23usersByOrganizationalUnits;
      }

      protected override void ExecutePrivate( )
      {
         if ( AV22organizationalUnits != new GXBaseCollection<SdtWFSDTOrganizationalUnits_WFSDTOrganizationalUnit>( ) && AV22organizationalUnits.Count > 0 )
         {
            AV19firstRst = true;
            // Item takes a 1-based index, so the loop counter runs from 1 up to Count inclusive.
            AV24GXV1 = 1;
            while ( AV24GXV1 <= AV22organizationalUnits.Count )
            {
               AV21organizationalUnit = ((SdtWFSDTOrganizationalUnits_WFSDTOrganizationalUnit)AV22organizationalUnits.Item(AV24GXV1));
               AV15WFRstCod = AV21organizationalUnit.gxTpr_Definitionname;
               AV16WFRstValue = AV21organizationalUnit.gxTpr_Name;
               // Reset for each unit so that the list is cleared only once, at the first row this
               // unit returns.
               AV20firstItem = true;
               /* Start For Each Line */
               AV25GXLvl13 = 0;
               // Along with the restriction code and value fields, these constraint values carry
               // the current result list and the first-unit flag into the statement built for
               // cursor 0.
               pr_default.dynParam(0, new Object[]{ new Object[]{
               A80WFUsrCod ,
               AV23usersByOrganizationalUnits ,
               AV19firstRst ,
               A442WFRstCod ,
               AV15WFRstCod ,
               A443WFRstValue ,
               AV16WFRstValue } ,
               new int[]{
               10
               }} );
               /* Using cursor P005Y2 */
               pr_default.execute(0, new Object[] {AV15WFRstCod, AV16WFRstValue});
               // Reads rows until getStatus returns 101; each row's values sit at index 0 of the
               // P005Y2 buffers and are copied into the A fields.
               while ( (pr_default.getStatus(0) != 101) )
               {
                  A442WFRstCod = P005Y2_A442WFRstCod[0];
                  A443WFRstValue = P005Y2_A443WFRstValue[0];
                  A80WFUsrCod = P005Y2_A80WFUsrCod[0];
                  AV25GXLvl13 = 1;
                  // Clearing at the first row makes the list hold only this unit's users. Example:
                  // unit A returns u1 and u2, giving [u1, u2]; unit B then returns only u2, giving
                  // [u2].
                  if ( AV20firstItem )
                  {
                     AV23usersByOrganizationalUnits.Clear();
                     AV20firstItem = false;
                  }
                  AV23usersByOrganizationalUnits.Add(A80WFUsrCod, 0);
                  pr_default.readNext(0);
               }
               // Closed before the next unit so the same cursor can be executed again with new
               // values.
               pr_default.close(0);
               /* End For Each Line */
               if ( AV25GXLvl13 == 0 )
               {
                  // A unit with no rows empties the result and stops the procedure, so later units
                  // are never queried. Example: if unit C returns nothing after [u2], the caller
                  // gets an empty list.
                  AV23usersByOrganizationalUnits.Clear();
                  cleanup();
                  return  ;
               }
               // After the first unit, every later pass runs with firstRst false.
               AV19firstRst = false;
               AV24GXV1 = (int)(AV24GXV1+1);
            }
         }
         cleanup();
      }

      /// <summary>
      /// Called both on the early return and at the normal end; closes connections only when this
      /// instance owns its context.
      /// </summary>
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
         AV23usersByOrganizationalUnits = new GxSimpleCollection<string>();
         AV21organizationalUnit = new SdtWFSDTOrganizationalUnits_WFSDTOrganizationalUnit(context);
         AV15WFRstCod = "";
         AV16WFRstValue = "";
         A442WFRstCod = "";
         A443WFRstValue = "";
         A80WFUsrCod = "";
         P005Y2_A442WFRstCod = new string[] {""} ;
         P005Y2_A443WFRstValue = new string[] {""} ;
         P005Y2_A80WFUsrCod = new string[] {""} ;
         // The provider receives the three P005Y2 arrays as cursor 0's result buffers, in the
         // order restriction code, restriction value, user code.
         pr_default = new DataStoreProvider(context, new pwflistusersbyorganizationalunits__default(),
            new Object[][] {
                new Object[] {
               P005Y2_A442WFRstCod, P005Y2_A443WFRstValue, P005Y2_A80WFUsrCod
               }
            }
         );
      }

      private int AV24GXV1 ;
      private short AV25GXLvl13 ;
      private bool AV19firstRst ;
      private bool AV20firstItem ;
      private string AV15WFRstCod ;
      private string AV16WFRstValue ;
      private string A80WFUsrCod ;
      private string A442WFRstCod ;
      private string A443WFRstValue ;
      private IGxDataStore dsGAM ;
      private IGxDataStore dsDefault ;
      private GXBaseCollection<SdtWFSDTOrganizationalUnits_WFSDTOrganizationalUnit> AV22organizationalUnits ;
      private GxSimpleCollection<string> AV23usersByOrganizationalUnits ;
      private SdtWFSDTOrganizationalUnits_WFSDTOrganizationalUnit AV21organizationalUnit ;
      private IDataStoreProvider pr_default ;
      private string[] P005Y2_A442WFRstCod ;
      private string[] P005Y2_A443WFRstValue ;
      private string[] P005Y2_A80WFUsrCod ;
      private GxSimpleCollection<string> aP1_usersByOrganizationalUnits ;
   }

}
