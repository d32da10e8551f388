/*
 * Builds an index over a record set for a first data field plus further orderings, restricted to a
 * given list of row numbers. All of the work is delegated to gxpl_getindex, which receives every
 * input unchanged along with a fixed true first argument. The record set is passed by reference
 * and copied back, so the caller sees any record set that gxpl_getindex puts in its place. execute
 * returns the index through an out parameter, executeUdp returns it as the result, and
 * executeSubmit queues the same call on a thread-pool thread.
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
   public class gxpl_getpartialindex : GXProcedure
   {
      /// <summary>
      /// Creates its own context and sets IsMain, so cleanup closes that context's connections
      /// after the index is built.
      /// </summary>
      public gxpl_getpartialindex( )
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
      public gxpl_getpartialindex( IGxContext context )
      {
         this.context = context;
         IsMain = false;
      }

      public void release( )
      {
      }

      public void execute( string aP0_FirstDataField ,
                           GXBaseCollection<Sdtgxpl_IndexOrder> aP1_RemainingOrders ,
                           GxSimpleCollection<int> aP2_RowNumbers ,
                           GXBaseCollection<Sdtgxpl_Field> aP3_Fields ,
                           ref Sdtgxpl_Recordset aP4_RecordSet ,
                           Sdtgxpl_SpecialFieldsInfo aP5_SpecialFieldsInfo ,
                           out Sdtgxpl_Index aP6_Index )
      {
         this.AV14FirstDataField = aP0_FirstDataField;
         this.AV16RemainingOrders = aP1_RemainingOrders;
         this.AV12RowNumbers = aP2_RowNumbers;
         this.AV9Fields = aP3_Fields;
         // The record set reference is kept in a field so that gxpl_getindex can replace it
         // through its ref parameter.
         this.AV11RecordSet = aP4_RecordSet;
         this.AV13SpecialFieldsInfo = aP5_SpecialFieldsInfo;
         // A new empty index is created first, but the out argument of gxpl_getindex in
         // executePrivate overwrites this reference.
         this.AV10Index = new Sdtgxpl_Index(context) ;
         initialize();
         executePrivate();
         // Copies the record set back after the call, so a replacement made by gxpl_getindex
         // reaches the caller's ref argument.
         aP4_RecordSet=this.AV11RecordSet;
         aP6_Index=this.AV10Index;
      }

      public Sdtgxpl_Index executeUdp( string aP0_FirstDataField ,
                                       GXBaseCollection<Sdtgxpl_IndexOrder> aP1_RemainingOrders ,
                                       GxSimpleCollection<int> aP2_RowNumbers ,
                                       GXBaseCollection<Sdtgxpl_Field> aP3_Fields ,
                                       ref Sdtgxpl_Recordset aP4_RecordSet ,
                                       Sdtgxpl_SpecialFieldsInfo aP5_SpecialFieldsInfo )
      {
         // The index also comes back through aP6_Index, which is a private field here; the same
         // object is returned to the caller.
         execute(aP0_FirstDataField, aP1_RemainingOrders, aP2_RowNumbers, aP3_Fields, ref aP4_RecordSet, aP5_SpecialFieldsInfo, out aP6_Index);
         return AV10Index ;
      }

      public void executeSubmit( string aP0_FirstDataField ,
                                 GXBaseCollection<Sdtgxpl_IndexOrder> aP1_RemainingOrders ,
                                 GxSimpleCollection<int> aP2_RowNumbers ,
                                 GXBaseCollection<Sdtgxpl_Field> aP3_Fields ,
                                 ref Sdtgxpl_Recordset aP4_RecordSet ,
                                 Sdtgxpl_SpecialFieldsInfo aP5_SpecialFieldsInfo ,
                                 out Sdtgxpl_Index aP6_Index )
      {
         gxpl_getpartialindex objgxpl_getpartialindex;
         // A separate main instance gets copies of every argument reference, so the queued work
         // shares those collections and objects with the caller.
         objgxpl_getpartialindex = new gxpl_getpartialindex();
         objgxpl_getpartialindex.AV14FirstDataField = aP0_FirstDataField;
         objgxpl_getpartialindex.AV16RemainingOrders = aP1_RemainingOrders;
         objgxpl_getpartialindex.AV12RowNumbers = aP2_RowNumbers;
         objgxpl_getpartialindex.AV9Fields = aP3_Fields;
         objgxpl_getpartialindex.AV11RecordSet = aP4_RecordSet;
         objgxpl_getpartialindex.AV13SpecialFieldsInfo = aP5_SpecialFieldsInfo;
         objgxpl_getpartialindex.AV10Index = new Sdtgxpl_Index(context) ;
         objgxpl_getpartialindex.context.SetSubmitInitialConfig(context);
         objgxpl_getpartialindex.initialize();
         // Queues executePrivateCatch with the new instance as its state and returns without
         // waiting, so the ref and out values are copied before the index exists.
         ThreadPool.QueueUserWorkItem( PropagateCulture(new WaitCallback( executePrivateCatch )),objgxpl_getpartialindex);
         aP4_RecordSet=this.AV11RecordSet;
         aP6_Index=this.AV10Index;
      }

      void executePrivateCatch( Object stateInfo )
      {
         try
         {
            ((gxpl_getpartialindex)stateInfo).executePrivate();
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
         // The only difference from calling gxpl_getindex directly is the fixed true first
         // argument; every other input and output passes straight through.
         new gxpl_getindex(context ).execute(  true,  AV14FirstDataField,  AV16RemainingOrders,  AV12RowNumbers,  AV9Fields, ref  AV11RecordSet,  AV13SpecialFieldsInfo, out  AV10Index) ;
         cleanup();
      }

      public override void cleanup( )
      {
         CloseOpenCursors();
         // Only an instance that created its own context closes the connections.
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
         // Only the error code is reset; the procedure keeps no other working state between calls.
         context.Gx_err = 0;
      }

      private string AV14FirstDataField ;
      private GxSimpleCollection<int> AV12RowNumbers ;
      private Sdtgxpl_Recordset aP4_RecordSet ;
      private Sdtgxpl_Index aP6_Index ;
      private GXBaseCollection<Sdtgxpl_Field> AV9Fields ;
      private GXBaseCollection<Sdtgxpl_IndexOrder> AV16RemainingOrders ;
      private Sdtgxpl_Index AV10Index ;
      private Sdtgxpl_Recordset AV11RecordSet ;
      private Sdtgxpl_SpecialFieldsInfo AV13SpecialFieldsInfo ;
   }

}
