/*
 * Runs a GAM data conversion step that takes a source directory, a target directory and a verbose
 * flag, either in-process or through a queued COM+ component. The direct path is execute: it
 * stores the three values in fields, then executePrivate loads and invokes the conversion routine
 * by name through ClassLoader, and finally the fields are copied back into the ref parameters.
 * executeSubmit instead queues the call to aconvertjsons_gam2togam306QC, whose execute runs the
 * routine on a new aconvertjsons_gam2togam306 and logs any exception rather than throwing.
 * Connections are closed at cleanup only when the instance created its own context.
 */
using System;
using System.EnterpriseServices;
using System.Runtime.InteropServices;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Metadata;
using GeneXus.Procedure;
using GeneXus.Utils;
using Jalnora.NormeTra;
namespace Jalnora.NormeTra.conversion.gam20to306
{
   public class convertjsons_gam2togam306 : GXProcedure
   {
      /// <summary>
      /// Standalone use builds and owns a context, loads its data stores and sets IsMain, so
      /// cleanup closes the connections this context opened.
      /// </summary>
      public convertjsons_gam2togam306( )
      {
         context = new GeneXus.Application.GxContext( ) ;
         DataStoreUtil.LoadDataStores( context);
         dsGXSVer2 = context.GetDataStore("GXSVer2");
         dsGAM = context.GetDataStore("GAM");
         dsDefault = context.GetDataStore("Default");
         IsMain = true;
      }

      /// <summary>
      /// Reuses the caller's context, and because IsMain is false, cleanup leaves the caller's
      /// connections open.
      /// </summary>
      public convertjsons_gam2togam306( GeneXus.Application.IGxContext context )
      {
         this.context = context;
         IsMain = false;
         dsGXSVer2 = context.GetDataStore("GXSVer2");
         dsGAM = context.GetDataStore("GAM");
         dsDefault = context.GetDataStore("Default");
      }

      public void execute( ref String aP0_FromDirectory ,
                           ref String aP1_ToDirectory ,
                           ref bool aP2_IsVerbose )
      {
         this.AV2FromDirectory = aP0_FromDirectory;
         this.AV3ToDirectory = aP1_ToDirectory;
         this.AV4IsVerbose = aP2_IsVerbose;
         initialize();
         executePrivate();
         aP0_FromDirectory=this.AV2FromDirectory;
         aP1_ToDirectory=this.AV3ToDirectory;
         aP2_IsVerbose=this.AV4IsVerbose;
      }

      /// <summary>
      /// The flag passed on is the aP2_IsVerbose field, not a caller value, and the flag is
      /// returned as it stands after the run.
      /// </summary>
      public bool executeUdp( ref String aP0_FromDirectory ,
                              ref String aP1_ToDirectory )
      {
         execute(ref aP0_FromDirectory, ref aP1_ToDirectory, ref aP2_IsVerbose);
         return AV4IsVerbose ;
      }

      public void executeSubmit( ref String aP0_FromDirectory ,
                                 ref String aP1_ToDirectory ,
                                 ref bool aP2_IsVerbose )
      {
         Iaconvertjsons_gam2togam306QC aconvertjsons_gam2togam306QC = null;
         try
         {
            Marshal.BindToMoniker("new:Jalnora.NormeTra.aconvertjsons_gam2togam306QC");
            // The queue: moniker binds to a COM+ queued component, so the call is recorded and
            // played back later rather than run inline.
            aconvertjsons_gam2togam306QC = (Iaconvertjsons_gam2togam306QC)(Marshal.BindToMoniker("queue:/new:Jalnora.NormeTra.aconvertjsons_gam2togam306QC"));
            aconvertjsons_gam2togam306QC.execute(aP0_FromDirectory, aP1_ToDirectory, aP2_IsVerbose);
         }
         finally
         {
            if ( aconvertjsons_gam2togam306QC != null )
            {
               // Releasing in finally frees the COM reference even when binding or the call
               // throws.
               Marshal.ReleaseComObject(aconvertjsons_gam2togam306QC);
            }
         }
         // These are this instance's own fields, which the queued call does not touch, so the
         // caller gets back whatever this instance last stored.
         aP0_FromDirectory=this.AV2FromDirectory;
         aP1_ToDirectory=this.AV3ToDirectory;
         aP2_IsVerbose=this.AV4IsVerbose;
      }

      void executePrivate( )
      {
         // The three values go in as an object array, and after the call the array is read back
         // into the fields.
         args = new Object[] {AV2FromDirectory, AV3ToDirectory, AV4IsVerbose } ;
         ClassLoader.Execute("conversion-gam20to306-aconvertjsons_gam2togam306","Jalnora.NormeTra","conversion.gam20to306.aconvertjsons_gam2togam306",new Object[] {context}, "execute", args);
         // If the array is null or no longer holds three entries, the read-back is skipped and the
         // fields keep their earlier values.
         if ( ( args != null ) && ( args.Length == 3 ) )
         {
            AV2FromDirectory = (string)(args[0]) ;
            AV3ToDirectory = (string)(args[1]) ;
            AV4IsVerbose = ((bool)args[2]) ;
         }
         cleanup();
      }

      public override void cleanup( )
      {
         CloseOpenCursors();
         if ( IsMain )
         {
            context.CloseConnections();
         }
      }

      protected void CloseOpenCursors( )
      {
      }

      public override void initialize( )
      {
      }

      private IGxDataStore dsGXSVer2 ;
      private IGxDataStore dsGAM ;
      private IGxDataStore dsDefault ;
      private String AV2FromDirectory ;
      private String AV3ToDirectory ;
      private bool AV4IsVerbose ;
      private String aP0_FromDirectory ;
      private String aP1_ToDirectory ;
      private bool aP2_IsVerbose ;
      private Object[] args ;
   }

   [Transaction( TransactionOption.NotSupported )]
   public class aconvertjsons_gam2togam306QC : ServicedComponent, Iaconvertjsons_gam2togam306QC
   {
      public void execute( String aP0_FromDirectory ,
                           String aP1_ToDirectory ,
                           bool aP2_IsVerbose )
      {
         // Any exception is written to the event log and the console and then swallowed, so a
         // queued run does not fail back to the COM+ caller.
         try
         {
            new aconvertjsons_gam2togam306().execute( ref  aP0_FromDirectory, ref  aP1_ToDirectory, ref  aP2_IsVerbose) ;
         }
         catch ( Exception e )
         {
            GXUtil.SaveToEventLog( "GeneXus 18 U4 - Trunk", e);
            Console.WriteLine( e.ToString() );
         }
      }

      public aconvertjsons_gam2togam306QC( )
      {
      }
   }

}
