/*
 * Computes the difference between two time strings by calling pwftimediff and allows the span to
 * cross midnight. When dayChanged is 1 the span is split at midnight and the two parts are added;
 * any other value takes the plain difference. The result comes back through execute's out
 * parameter or as executeUdp's return value.
 */
using GeneXus.Application;
using GeneXus.Configuration;
using GeneXus.Programs;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.Data.NTier;
namespace GXflow.Programs
{
   public class pwftimediff2 : GXProcedure
   {
      private string GXflowDataStore
      {
         get {
            if ( _GXflowDataStore == null )
            {
               if ( ! Config.GetValueOf("GXflowDataStore", out _GXflowDataStore) )
                  _GXflowDataStore = "Default";
            }
            return _GXflowDataStore;
         }
      }

      private string GXflowDBSchema
      {
         get {
            if ( _GXflowDBSchema == null )
            {
               if ( ! Config.GetValueOf("GXflowDBSchema", out _GXflowDBSchema) )
                  _GXflowDBSchema = "";
            }
            return _GXflowDBSchema;
         }
      }

      private string GXFlowDeclareRI
      {
         get {
            if ( _GXFlowDeclareRI == null )
            {
               if ( ! Config.GetValueOf("GXflowDeclareRI", out _GXFlowDeclareRI) )
                  _GXFlowDeclareRI = "";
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

      /// <summary>
      /// Builds its own context, so cleanup closes its connections.
      /// </summary>
      public pwftimediff2( )
      {
         context = new GxContext( );
         DataStoreUtil.LoadDataStores( context);
         IsMain = true;
         context.SetDefaultTheme("GXflowDS", true);
      }

      /// <summary>
      /// Shares the caller's context and leaves its connections open at cleanup.
      /// </summary>
      public pwftimediff2( IGxContext context )
      {
         this.context = context;
         IsMain = false;
      }

      /// <summary>
      /// tdiff starts at 0 and is always overwritten by ExecutePrivate. The shown code calls no
      /// initialize work that this procedure needs.
      /// </summary>
      public void execute( string aP0_endTimeC ,
                           string aP1_startTimeC ,
                           short aP2_dayChanged ,
                           out long aP3_tdiff )
      {
         this.AV23endTimeC = aP0_endTimeC;
         this.AV24startTimeC = aP1_startTimeC;
         this.AV36dayChanged = aP2_dayChanged;
         this.AV39tdiff = 0L ;
         initialize();
         ExecutePrivate();
         aP3_tdiff=this.AV39tdiff;
      }

      public long executeUdp( string aP0_endTimeC ,
                              string aP1_startTimeC ,
                              short aP2_dayChanged )
      {
         execute(aP0_endTimeC, aP1_startTimeC, aP2_dayChanged, out aP3_tdiff);
         return AV39tdiff ;
      }

      public void executeSubmit( string aP0_endTimeC ,
                                 string aP1_startTimeC ,
                                 short aP2_dayChanged ,
                                 out long aP3_tdiff )
      {
         this.AV23endTimeC = aP0_endTimeC;
         this.AV24startTimeC = aP1_startTimeC;
         this.AV36dayChanged = aP2_dayChanged;
         this.AV39tdiff = 0L ;
         SubmitImpl();
         aP3_tdiff=this.AV39tdiff;
      }

      protected override void ExecutePrivate( )
      {
         // Across midnight the span is the time from start to 23:59:59 plus the time from 00:00:00
         // to end. For start "23:00:00" and end "01:00:00", that is diff("23:59:59", "23:00:00") +
         // diff("01:00:00", "00:00:00"), in whatever units pwftimediff returns.
         if ( AV36dayChanged == 1 )
         {
            // GXt_int1 is a scratch variable for the out parameter, and pwftimediff overwrites it.
            // The first result replaces tdiff, and the second is then added with +=.
            GXt_int1 = AV39tdiff;
            new pwftimediff(context ).execute( "23:59:59", AV24startTimeC, out  GXt_int1) ;
            AV39tdiff = GXt_int1;
            GXt_int1 = AV39tdiff;
            new pwftimediff(context ).execute( AV23endTimeC, "00:00:00", out  GXt_int1) ;
            AV39tdiff += GXt_int1;
         }
         else
         {
            // This is the same-day case, end against start in one call. Every dayChanged value
            // other than 1 lands here, including 2 or a negative number.
            GXt_int1 = AV39tdiff;
            new pwftimediff(context ).execute( AV23endTimeC, AV24startTimeC, out  GXt_int1) ;
            AV39tdiff = GXt_int1;
         }
         cleanup();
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

      /// <summary>
      /// Empty because this procedure opens no cursors and needs no buffers.
      /// </summary>
      public override void initialize( )
      {
      }

      private short AV36dayChanged ;
      private long AV39tdiff ;
      private long GXt_int1 ;
      private string AV23endTimeC ;
      private string AV24startTimeC ;
      private long aP3_tdiff ;
      private static string _GXflowDataStore = null ;
      private static string _GXflowDBSchema = null ;
      private static string _GXFlowDeclareRI = null ;
   }

}
