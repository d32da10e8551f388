/*
 * Turns a query filter group into a flat list of indented structure items. The list starts with a
 * header item at the given indentation, followed by one item per filter, one level deeper, named
 * after that filter's expression. execute fills the list synchronously and returns it through its
 * out parameter, and executeUdp returns the same list directly. executeSubmit instead hands a
 * freshly built instance to Submit. Cleanup closes database connections only when the instance
 * created its own context.
 */
using GeneXus.Application;
using GeneXus.Cryptography;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Metadata;
using GeneXus.Mime;
using GeneXus.Printer;
using GeneXus.Procedure;
using GeneXus.Resources;
using GeneXus.Search;
using GeneXus.Security;
using GeneXus.Services;
using GeneXus.Storage;
using GeneXus.Utils;
using GeneXus.Web.Security;
using GeneXus.XML;
using GxClasses.Web;
using System;
using System.Web;
using System.Xml.Serialization;

namespace Jalnora.NormeTra {
   public class queryfilterstructuretoplain : GXProcedure {
      /// <summary>
      /// Standalone use: builds its own context and loads data stores, and IsMain makes cleanup
      /// close those connections.
      /// </summary>
      public queryfilterstructuretoplain( )
      {
         context = new GxContext( );
         DataStoreUtil.LoadDataStores( context);
         IsMain = true ;
         context.SetDefaultTheme("IDE_WEB", false);
      }

      /// <summary>
      /// Shares the caller's context, so IsMain stays false and cleanup leaves the caller's
      /// connections open.
      /// </summary>
      public queryfilterstructuretoplain( IGxContext context )
      {
         this.context = context;
         IsMain = false;
      }

      public void execute( SdtGxQueryFilterGroup aP0_GxQueryFilterGroup ,
                           short aP1_tabsI ,
                           out GXBaseCollection<SdtTRNStruct_TRNStructItem> aP2_TRNStruct )
      {
         this.GxQueryFilterGroup = aP0_GxQueryFilterGroup;
         this.AV11tabsI = aP1_tabsI;
         this.AV12TRNStruct = new GXBaseCollection<SdtTRNStruct_TRNStructItem>( context, "TRNStructItem", "Jalnora.NormeTra") ;
         // initialize replaces AV12TRNStruct with a new empty collection, so the list always
         // starts empty before items are added.
         initialize();
         executePrivate();
         aP2_TRNStruct=this.AV12TRNStruct;
      }

      public GXBaseCollection<SdtTRNStruct_TRNStructItem> executeUdp( SdtGxQueryFilterGroup aP0_GxQueryFilterGroup ,
                                                                      short aP1_tabsI )
      {
         // The out argument lands in the aP2_TRNStruct field, and the result is read from
         // AV12TRNStruct, which execute also assigned.
         execute(aP0_GxQueryFilterGroup, aP1_tabsI, out aP2_TRNStruct);
         return AV12TRNStruct ;
      }

      public void executeSubmit( SdtGxQueryFilterGroup aP0_GxQueryFilterGroup ,
                                 short aP1_tabsI ,
                                 out GXBaseCollection<SdtTRNStruct_TRNStructItem> aP2_TRNStruct )
      {
         queryfilterstructuretoplain objqueryfilterstructuretoplain;
         objqueryfilterstructuretoplain = new queryfilterstructuretoplain();
         objqueryfilterstructuretoplain.GxQueryFilterGroup = aP0_GxQueryFilterGroup;
         objqueryfilterstructuretoplain.AV11tabsI = aP1_tabsI;
         objqueryfilterstructuretoplain.AV12TRNStruct = new GXBaseCollection<SdtTRNStruct_TRNStructItem>( context, "TRNStructItem", "Jalnora.NormeTra") ;
         objqueryfilterstructuretoplain.context.SetSubmitInitialConfig(context);
         objqueryfilterstructuretoplain.initialize();
         // Submit runs executePrivateCatch with the new instance as state, so that instance's
         // fields, not this one's, receive the work.
         Submit( executePrivateCatch,objqueryfilterstructuretoplain);
         aP2_TRNStruct=this.AV12TRNStruct;
      }

      private void executePrivateCatch( Object stateInfo )
      {
         try
         {
            ((queryfilterstructuretoplain)stateInfo).executePrivate();
         }
         catch ( Exception e )
         {
            // The exception is logged and then rethrown, so callers of the submitted work still
            // see the failure.
            GXUtil.SaveToEventLog( "GeneXus 18 U6 - Trunk", e);
            throw;
         }
      }

      private void executePrivate( )
      {
         AV10tabs = AV11tabsI;
         AV13TRNStructItem = new SdtTRNStruct_TRNStructItem(context);
         // The header item sits at the caller's indentation with item class 1 and an empty name;
         // for example, tabsI 2 with three filters gives a header at 2 and three items at 3.
         AV13TRNStructItem.gxTpr_Indentation = (short)(AV10tabs);
         AV13TRNStructItem.gxTpr_Name = "";
         AV13TRNStructItem.gxTpr_Itemclass = 1;
         AV12TRNStruct.Add(AV13TRNStructItem, 0);
         AV10tabs = (short)(AV10tabs+1);
         AV17GXV1 = 1;
         // Items is walked with a 1-based index up to Count, so an empty group yields only the
         // header item.
         while ( AV17GXV1 <= GxQueryFilterGroup.gxTpr_Items.Count )
         {
            GxQueryFilter = ((SdtGxQueryFilter)GxQueryFilterGroup.gxTpr_Items.Item(AV17GXV1));
            AV13TRNStructItem = new SdtTRNStruct_TRNStructItem(context);
            AV13TRNStructItem.gxTpr_Indentation = (short)(AV10tabs);
            // Filter items use item class 0, which sets them apart from the class 1 header.
            AV13TRNStructItem.gxTpr_Itemclass = 0;
            AV13TRNStructItem.gxTpr_Name = GxQueryFilter.gxTpr_Expression;
            AV12TRNStruct.Add(AV13TRNStructItem, 0);
            AV17GXV1 = (int)(AV17GXV1+1);
         }
         // Brings the working indentation back to the input level after the filter items.
         AV10tabs = (short)(AV10tabs-1);
         // cleanup runs at the end of every executePrivate call, which includes ExitApp.
         cleanup();
      }

      public override void cleanup( )
      {
         // CloseOpenCursors has an empty body, so only the connection handling and ExitApp do work
         // here.
         CloseOpenCursors();
         if ( IsMain )
         {
            context.CloseConnections();
         }
         ExitApp();
      }

      protected void CloseOpenCursors( )
      {
      }

      public override void initialize( )
      {
         AV12TRNStruct = new GXBaseCollection<SdtTRNStruct_TRNStructItem>( context, "TRNStructItem", "Jalnora.NormeTra");
         AV13TRNStructItem = new SdtTRNStruct_TRNStructItem(context);
         GxQueryFilter = new SdtGxQueryFilter(context);
      }

      private short AV11tabsI ;
      /// <summary>
      /// Working indentation, copied from AV11tabsI and raised by one while the filter items are
      /// built.
      /// </summary>
      private short AV10tabs ;
      /// <summary>
      /// 1-based position of the current filter in GxQueryFilterGroup.Items.
      /// </summary>
      private int AV17GXV1 ;
      private GXBaseCollection<SdtTRNStruct_TRNStructItem> aP2_TRNStruct ;
      private GXBaseCollection<SdtTRNStruct_TRNStructItem> AV12TRNStruct ;
      private SdtTRNStruct_TRNStructItem AV13TRNStructItem ;
      private SdtGxQueryFilterGroup GxQueryFilterGroup ;
      private SdtGxQueryFilter GxQueryFilter ;
   }

}
