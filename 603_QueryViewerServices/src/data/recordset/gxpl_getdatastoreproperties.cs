/*
 * Finds the datastore a query runs against and reports that datastore's DBMS and its DB2 iSeries
 * date datatype setting. The datastore name comes from the query's own Datastore property, or from
 * its connection info when that property is empty. gxpl_getdbms supplies the DBMS, and the
 * Sdtgxpl_Config object built in initialize supplies the date datatype. execute returns both
 * values as out parameters, executeUdp returns the datatype as its result, and executeSubmit
 * queues the same work on a thread-pool thread.
 */
using System;
using System.Threading;
using GeneXus.Application;
using GeneXus.Data.NTier;
using GeneXus.Utils;
using GeneXus.Resources;
using GeneXus.Procedure;
using GeneXus.XMLSerialize;
namespace QueryViewer.Services.data.recordset
{
   public class gxpl_getdatastoreproperties : GXProcedure
   {
      /// <summary>
      /// Creates its own context and sets IsMain, so cleanup closes that context's connections when
      /// the work ends.
      /// </summary>
      public gxpl_getdatastoreproperties( )
      {
         context = new GxContext( );
         DataStoreUtil.LoadDataStores( context);
         IsMain = true;
         context.SetDefaultTheme("GeneXusX");
      }

      /// <summary>
      /// Shares the caller's context; IsMain is false so cleanup leaves the caller's connections
      /// open.
      /// </summary>
      public gxpl_getdatastoreproperties( IGxContext context )
      {
         this.context = context;
         IsMain = false;
      }

      public void release( )
      {
      }

      public void execute( Sdtgxpl_QueryInfo aP0_QueryInfo ,
                           out string aP1_DBMS ,
                           out string aP2_DB2iSeriesDateDatatype )
      {
         this.AV8QueryInfo = aP0_QueryInfo;
         this.AV10DBMS = "" ;
         this.AV9DB2iSeriesDateDatatype = "" ;
         // initialize must run before executePrivate because it creates AV12Config, which
         // executePrivate reads.
         initialize();
         executePrivate();
         aP1_DBMS=this.AV10DBMS;
         aP2_DB2iSeriesDateDatatype=this.AV9DB2iSeriesDateDatatype;
      }

      public string executeUdp( Sdtgxpl_QueryInfo aP0_QueryInfo ,
                                out string aP1_DBMS )
      {
         // The DBMS still comes back through the out parameter, while the datatype becomes the
         // return value.
         execute(aP0_QueryInfo, out aP1_DBMS, out aP2_DB2iSeriesDateDatatype);
         return AV9DB2iSeriesDateDatatype ;
      }

      public void executeSubmit( Sdtgxpl_QueryInfo aP0_QueryInfo ,
                                 out string aP1_DBMS ,
                                 out string aP2_DB2iSeriesDateDatatype )
      {
         gxpl_getdatastoreproperties objgxpl_getdatastoreproperties;
         // A fresh main instance does the work with its own context, which SetSubmitInitialConfig
         // seeds from this one; the method returns without waiting for the queued call.
         objgxpl_getdatastoreproperties = new gxpl_getdatastoreproperties();
         objgxpl_getdatastoreproperties.AV8QueryInfo = aP0_QueryInfo;
         objgxpl_getdatastoreproperties.AV10DBMS = "" ;
         objgxpl_getdatastoreproperties.AV9DB2iSeriesDateDatatype = "" ;
         objgxpl_getdatastoreproperties.context.SetSubmitInitialConfig(context);
         objgxpl_getdatastoreproperties.initialize();
         ThreadPool.QueueUserWorkItem( PropagateCulture(new WaitCallback( executePrivateCatch )),objgxpl_getdatastoreproperties);
         aP1_DBMS=this.AV10DBMS;
         aP2_DB2iSeriesDateDatatype=this.AV9DB2iSeriesDateDatatype;
      }

      void executePrivateCatch( Object stateInfo )
      {
         try
         {
            ((gxpl_getdatastoreproperties)stateInfo).executePrivate();
         }
         catch ( Exception e )
         {
            // The exception is logged and then rethrown on the pool thread.
            GXUtil.SaveToEventLog( "GeneXus 15 U2 - Trunk", e);
            throw ;
         }
      }

      void executePrivate( )
      {
         // An empty Datastore on the query selects the connection info's datastore.
         if ( StringUtil.StrCmp(AV8QueryInfo.gxTpr_Datastore, "") != 0 )
         {
            AV11Datastore = AV8QueryInfo.gxTpr_Datastore;
         }
         else
         {
            AV11Datastore = AV8QueryInfo.gxTpr_Connectioninfo.gxTpr_Datastore;
         }
         new gxpl_getdbms(context ).execute(  AV11Datastore, out  AV10DBMS) ;
         // Reads the same resolved datastore name that gxpl_getdbms received.
         AV9DB2iSeriesDateDatatype = AV12Config.getdb2iseriesdatedatatype(AV11Datastore);
         cleanup();
      }

      public override void cleanup( )
      {
         CloseOpenCursors();
         if ( IsMain )
         {
            context.CloseConnections();
         }
         exitApplication();
      }

      protected void CloseOpenCursors( )
      {
      }

      public override void initialize( )
      {
         AV11Datastore = "";
         AV12Config = new Sdtgxpl_Config(context);
         context.Gx_err = 0;
      }

      private Sdtgxpl_QueryInfo AV8QueryInfo ;
      private string aP1_DBMS ;
      private string aP2_DB2iSeriesDateDatatype ;
      private string AV9DB2iSeriesDateDatatype ;
      private string AV10DBMS ;
      private string AV11Datastore ;
      private Sdtgxpl_Config AV12Config ;
   }

}
