/*
 * Turns a client application's toolbar into action group items for the current user. The toolbar
 * comes from wfgettoolbar, the user code from the session key GXFlowUsrCod, and user setting 132
 * gives the maximum number of top-level entries. S111 turns each button into an item. When there
 * are more buttons than the maximum, the button at the limit and every button after it are nested
 * under one "more actions" item instead.
 */
using System;
using GeneXus.Application;
using GeneXus.Configuration;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
using GeneXus.Utils;
namespace GXflow.Programs {
   public class pwfgettoolbaractionitems : GXProcedure
   {
      /// <summary>
      /// Stand-alone entry with its own context; IsMain true makes cleanup close the connections.
      /// </summary>
      public pwfgettoolbaractionitems( )
      {
         context = new GxContext( );
         DataStoreUtil.LoadDataStores( context);
         IsMain = true ;
         context.SetDefaultTheme("GXflowDS", true);
      }

      /// <summary>
      /// Nested entry that shares the caller's context and leaves its connections open.
      /// </summary>
      public pwfgettoolbaractionitems( IGxContext context )
      {
         this.context = context;
         IsMain = false ;
      }

      /// <summary>
      /// Starts from a fresh, empty collection, so the result holds only this call's items.
      /// </summary>
      public void execute( string aP0_cliApp ,
                           out GXBaseCollection<SdtActionGroupItem> aP1_ActionGroupItems )
      {
         this.AV11cliApp = aP0_cliApp;
         this.AV9ActionGroupItems = new GXBaseCollection<SdtActionGroupItem>( context, "ActionGroupItem", "GXflow_Stable") ;
         initialize();
         ExecutePrivate();
         aP1_ActionGroupItems=this.AV9ActionGroupItems;
      }

      public GXBaseCollection<SdtActionGroupItem> executeUdp( string aP0_cliApp )
      {
         execute(aP0_cliApp, out aP1_ActionGroupItems);
         return AV9ActionGroupItems ;
      }

      public void executeSubmit( string aP0_cliApp ,
                                 out GXBaseCollection<SdtActionGroupItem> aP1_ActionGroupItems )
      {
         this.AV11cliApp = aP0_cliApp;
         this.AV9ActionGroupItems = new GXBaseCollection<SdtActionGroupItem>( context, "ActionGroupItem", "GXflow_Stable") ;
         SubmitImpl();
         aP1_ActionGroupItems=this.AV9ActionGroupItems;
      }

      protected override void ExecutePrivate( )
      {
         /* GeneXus formulas. */
         GXt_SdtWFSDTToolbar1 = AV19toolbar;
         new GXflow.Programs.wfgettoolbar(context ).execute( AV11cliApp, out  GXt_SdtWFSDTToolbar1) ;
         AV19toolbar = GXt_SdtWFSDTToolbar1;
         // The user code is read from the web session, not passed in as a parameter.
         AV20UsrCod = AV18session.Get("GXFlowUsrCod");
         GXt_char2 = AV17prefValue;
         new GXflow.Programs.pwfgetusersetting(context ).execute(  AV20UsrCod,  132, out  GXt_char2) ;
         AV17prefValue = GXt_char2;
         // The setting text is parsed as a number with "." as the decimal separator and then cast
         // to short.
         AV15maxButtons = (short)(NumberUtil.Val( AV17prefValue, "."));
         AV12count = 0 ;
         AV21GXV1 = 1;
         // Buttons are indexed from 1, and Count is read again on each pass.
         while ( AV21GXV1 <= AV19toolbar.gxTpr_Buttons.Count )
         {
            AV10button = ((SdtWFSDTButton)AV19toolbar.gxTpr_Buttons.Item(AV21GXV1));
            AV12count = (short)(AV12count+1);
            S111 ();
            if ( returnInSub )
            {
               cleanup();
               return;
            }
            // With 5 buttons and a maximum of 3, buttons 1 and 2 are added directly, and at button
            // 3 a group holding buttons 3, 4 and 5 is built, giving 3 top-level entries. A maximum
            // of 0 or less never equals count, which starts at 1, so every button is then added
            // flat.
            if ( AV19toolbar.gxTpr_Buttons.Count > AV15maxButtons && AV12count == AV15maxButtons )
            {
               AV16MoreActionItem = new SdtActionGroupItem(context);
               AV16MoreActionItem.gxTpr_Caption = context.GetMessage( "GXWF_MORE_ACTIONS", "");
               AV16MoreActionItem.gxTpr_Class = "action-group-option";
               // The button that reached the limit becomes the group's first child, so the direct
               // items plus the group never exceed the maximum.
               AV16MoreActionItem.gxTpr_Children.Add(AV8ActionGroupItem, 0);
               AV14i = (short)(AV15maxButtons+1);
               while ( AV14i <= AV19toolbar.gxTpr_Buttons.Count )
               {
                  AV10button = ((SdtWFSDTButton)AV19toolbar.gxTpr_Buttons.Item(AV14i));
                  S111 ();
                  if ( returnInSub )
                  {
                     cleanup();
                     return;
                  }
                  AV16MoreActionItem.gxTpr_Children.Add(AV8ActionGroupItem, 0);
                  AV14i = (short)(AV14i+1);
               }
               AV9ActionGroupItems.Add(AV16MoreActionItem, 0);
               // The inner loop has used up the remaining buttons, so the outer loop stops.
               break;
            }
            else
            {
               AV9ActionGroupItems.Add(AV8ActionGroupItem, 0);
            }
            AV21GXV1 = (int)(AV21GXV1+1);
         }
         cleanup();
      }

      /// <summary>
      /// Builds a fresh item for AV10button on each call, so items already added to a collection
      /// are never overwritten. Each item takes the button's Id and Text, the action-group-option
      /// class and the ButtonPressed event name.
      /// </summary>
      protected void S111( )
      {
         /* 'DOACTION' Routine */
         returnInSub = false;
         AV8ActionGroupItem = new SdtActionGroupItem(context);
         AV8ActionGroupItem.gxTpr_Id = AV10button.gxTpr_Id;
         AV8ActionGroupItem.gxTpr_Caption = AV10button.gxTpr_Text;
         AV8ActionGroupItem.gxTpr_Class = "action-group-option";
         AV8ActionGroupItem.gxTpr_Eventname = "ButtonPressed";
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
      /// Also binds AV18session to the context's session, which ExecutePrivate reads.
      /// </summary>
      public override void initialize( )
      {
         AV9ActionGroupItems = new GXBaseCollection<SdtActionGroupItem>( context, "ActionGroupItem", "GXflow_Stable");
         AV19toolbar = new SdtWFSDTToolbar(context);
         GXt_SdtWFSDTToolbar1 = new SdtWFSDTToolbar(context);
         AV20UsrCod = "";
         AV18session = context.GetSession();
         AV17prefValue = "";
         GXt_char2 = "";
         AV10button = new SdtWFSDTButton(context);
         AV16MoreActionItem = new SdtActionGroupItem(context);
         AV8ActionGroupItem = new SdtActionGroupItem(context);
      }

      static private string _GXflowDataStore = null;
      static private string _GXflowDBSchema = null;
      static private string _GXFlowDeclareRI = null;
      private string GXflowDataStore
      {
         get {
            if (_GXflowDataStore == null) {
               if (!Config.GetValueOf("GXflowDataStore", out _GXflowDataStore)) _GXflowDataStore = "Default";
            }
            return _GXflowDataStore;
         }
      }

      private string GXflowDBSchema
      {
         get {
            if (_GXflowDBSchema == null) {
               if (!Config.GetValueOf("GXflowDBSchema", out _GXflowDBSchema)) _GXflowDBSchema = "";
            }
            return _GXflowDBSchema;
         }
      }

      private string GXFlowDeclareRI
      {
         get {
            if (_GXFlowDeclareRI == null) {
               if (!Config.GetValueOf("GXflowDeclareRI", out _GXFlowDeclareRI)) _GXFlowDeclareRI = "";
            }
            return _GXFlowDeclareRI;
         }
      }

      private string GXflowDBSchemaPrefix
      {
         get {
            if (GXflowDBSchema != string.Empty)
               return GXflowDBSchema + ".";
            else
               return string.Empty;
         }
      }

      /// <summary>
      /// Top-level entry limit parsed from user setting 132.
      /// </summary>
      private short AV15maxButtons ;
      private short AV12count ;
      private short AV14i ;
      private int AV21GXV1 ;
      private string AV11cliApp ;
      private string GXt_char2 ;
      private bool returnInSub ;
      private string AV20UsrCod ;
      private string AV17prefValue ;
      private GeneXus.Http.IGxSession AV18session ;
      private GXBaseCollection<SdtActionGroupItem> AV9ActionGroupItems ;
      private SdtWFSDTToolbar AV19toolbar ;
      private SdtWFSDTToolbar GXt_SdtWFSDTToolbar1 ;
      private SdtWFSDTButton AV10button ;
      private SdtActionGroupItem AV16MoreActionItem ;
      private SdtActionGroupItem AV8ActionGroupItem ;
      private GXBaseCollection<SdtActionGroupItem> aP1_ActionGroupItems ;
   }

}
