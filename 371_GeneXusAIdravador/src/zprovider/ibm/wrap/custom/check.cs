/*
 * Reports the deployment state of a trained custom classifier for a model. The classifier id is
 * built as "<id>_<version>" from the model. The provider's properties JSON supplies the key that
 * readauth turns into access properties, and retrieveclassifier fetches the classifier details
 * with them. A provider error, a failed status with an explanation, or a blank status adds a
 * message first. Only after that is the status mapped to a state, so the message count can affect
 * the result. Each entry point stores its arguments in fields before the run, and cleanup ends
 * every run.
 */
namespace GeneXus.AI.dravador.zprovider.ibm.wrap.custom
{
    using GeneXus.AI.dravador.configuration;
    using GeneXus.AI.dravador.custom;
    using GeneXus.AI.dravador.zcommon.json;
    using GeneXus.AI.dravador.zcommon.misc;
    using GeneXus.AI.dravador.zprovider.ibm.core.api.vision.custom;
    using GeneXus.AI.dravador.zprovider.ibm.core.utils;
    using GeneXus.Application;
    using GeneXus.Data.NTier;
    using GeneXus.Procedure;
    using GeneXus.Utils;
    public class check : GXProcedure
    {
        /// <summary>
        /// Standalone use: builds its own context and data stores and marks the procedure as main,
        /// which makes cleanup close that context's connections.
        /// </summary>
        public check( )
        {
            context = new GxContext( );
            DataStoreUtil.LoadDataStores( context);
            IsMain = true;
            context.SetDefaultTheme("Carmine", false);
        }

        /// <summary>
        /// Shares the caller's context; IsMain is false, so cleanup leaves that context's
        /// connections open.
        /// </summary>
        public check( IGxContext context )
        {
            this.context = context;
            IsMain = false;
        }

        public void execute( SdtModel aP0_model ,
                             SdtProvider aP1_provider ,
                             out GXBaseCollection<SdtMessages_Message> aP2_Messages ,
                             out string aP3_State )
        {
            // Model and provider are assigned before initialize, which resets only the working
            // fields and the outputs, so these two survive it.
            this.AV14model = aP0_model;
            this.AV16provider = aP1_provider;
            this.AV13Messages = new GXBaseCollection<SdtMessages_Message>( context, "Message", "GeneXus") ;
            this.AV17State = "" ;
            initialize();
            ExecutePrivate();
            aP2_Messages=this.AV13Messages;
            aP3_State=this.AV17State;
        }

        /// <summary>
        /// Returns the state directly; the messages still come back through the out parameter, and
        /// the aP3_State field only receives the out argument.
        /// </summary>
        public string executeUdp( SdtModel aP0_model ,
                                  SdtProvider aP1_provider ,
                                  out GXBaseCollection<SdtMessages_Message> aP2_Messages )
        {
            execute(aP0_model, aP1_provider, out aP2_Messages, out aP3_State);
            return AV17State ;
        }

        /// <summary>
        /// Same argument and output handling as execute, but the run goes through SubmitImpl and
        /// initialize is not called here.
        /// </summary>
        public void executeSubmit( SdtModel aP0_model ,
                                   SdtProvider aP1_provider ,
                                   out GXBaseCollection<SdtMessages_Message> aP2_Messages ,
                                   out string aP3_State )
        {
            this.AV14model = aP0_model;
            this.AV16provider = aP1_provider;
            this.AV13Messages = new GXBaseCollection<SdtMessages_Message>( context, "Message", "GeneXus") ;
            this.AV17State = "" ;
            SubmitImpl();
            aP2_Messages=this.AV13Messages;
            aP3_State=this.AV17State;
        }

        protected override void ExecutePrivate( )
        {
            // GXt_properties1 is a scratch variable for the out argument; its value is copied back
            // into AV15Properties right after the call.
            GXt_properties1 = AV15Properties;
            new jsonproperties(context ).execute( AV16provider.gxTpr_Properties.ToJSonString(false), out  GXt_properties1) ;
            AV15Properties = GXt_properties1;
            AV11key = AV15Properties.Get("Key");
            // For example, Id "dogs" and Version "3" give the classifier id "dogs_3".
            AV9classifierId = StringUtil.Format( "%1_%2", AV14model.gxTpr_Id, AV14model.gxTpr_Version, "", "", "", "", "", "", "");
            GXt_properties1 = AV18accessProperties;
            new readauth(context ).execute(  AV11key, out  GXt_properties1) ;
            AV18accessProperties = GXt_properties1;
            GXt_SdtClassifierDetails2 = AV8ClassifierDetails;
            new retrieveclassifier(context ).execute(  AV9classifierId,  AV18accessProperties, out  GXt_SdtClassifierDetails2) ;
            AV8ClassifierDetails = GXt_SdtClassifierDetails2;
            // UNKNOWN is kept only when no branch below matches, that is, when the status is blank
            // and no message has been raised.
            AV17State = "UNKNOWN";
            // These checks are exclusive and ordered: a provider error description wins over a
            // failed status, and the blank-status message is raised only when neither applies.
            if ( ! ( StringUtil.LTrim( StringUtil.RTrim( AV8ClassifierDetails.gxTpr_Error.gxTpr_Description)) == "") )
            {
               new raiseexceptionprovider(context ).execute(  AV8ClassifierDetails.gxTpr_Error.gxTpr_Error_id,  AV8ClassifierDetails.gxTpr_Error.gxTpr_Description,  "", ref  AV13Messages) ;
            }
            else if ( ( ! ( StringUtil.LTrim( StringUtil.RTrim( AV8ClassifierDetails.gxTpr_Explanation)) == "") ) && GxRegex.IsMatch(AV8ClassifierDetails.gxTpr_Status,"(?i)^failed") )
            {
               // A failed status is reported under the fixed id EXP, with the provider's
               // explanation as the text, and only when that explanation is not blank.
               new raiseexceptionprovider(context ).execute(  "EXP",  AV8ClassifierDetails.gxTpr_Explanation,  "", ref  AV13Messages) ;
            }
            else if ( ( StringUtil.LTrim( StringUtil.RTrim( AV8ClassifierDetails.gxTpr_Status)) == "" ) )
            {
               // No error and a blank status is reported as GXAI1001.
               new raiseexception(context ).execute(  "GXAI1001",  2,  "", ref  AV13Messages) ;
            }
            // The patterns are case-insensitive and anchored at the start, so "Ready" and
            // "ready_x" both give DEPLOYED. A ready or training status wins even when a message
            // was raised above.
            if ( GxRegex.IsMatch(AV8ClassifierDetails.gxTpr_Status,"(?i)^ready") )
            {
               AV17State = "DEPLOYED";
            }
            else if ( GxRegex.IsMatch(AV8ClassifierDetails.gxTpr_Status,"(?i)^(re)?training") )
            {
               // The optional "re" prefix makes "retraining" count as TRAINING as well.
               AV17State = "TRAINING";
            }
            else if ( ( GxRegex.IsMatch(AV8ClassifierDetails.gxTpr_Status,"(?i)^failed") ) || ( AV13Messages.Count > 0 ) )
            {
               // Reached only for a status that is neither ready nor training. A failed status, or
               // any message raised above, gives ABORTED.
               AV17State = "ABORTED";
            }
            else if ( ! ( StringUtil.LTrim( StringUtil.RTrim( AV8ClassifierDetails.gxTpr_Status)) == "") )
            {
               // Any other non-blank status is returned unchanged, e.g. "pending".
               AV17State = AV8ClassifierDetails.gxTpr_Status;
            }
            cleanup();
         }

      /// <summary>
      /// Closes open cursors, closes connections only when this procedure owns the context, then
      /// exits.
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

      /// <summary>
      /// Gives every working field a fresh empty value before the run reads or fills them.
      /// </summary>
      public override void initialize( )
      {
         AV13Messages = new GXBaseCollection<SdtMessages_Message>( context, "Message", "GeneXus");
         AV17State = "";
         AV15Properties = new PrireNor();
         AV11key = "";
         AV9classifierId = "";
         AV18accessProperties = new PrireNor();
         GXt_properties1 = new PrireNor();
         AV8ClassifierDetails = new SdtClassifierDetails(context);
         GXt_SdtClassifierDetails2 = new SdtClassifierDetails(context);
      }

         private string AV17State ;
         private string AV11key ;
         private string AV9classifierId ;
         private PrireNor AV15Properties ;
         private PrireNor AV18accessProperties ;
         private PrireNor GXt_properties1 ;
         private SdtModel AV14model ;
         private SdtProvider AV16provider ;
         private GXBaseCollection<SdtMessages_Message> AV13Messages ;
         private SdtClassifierDetails AV8ClassifierDetails ;
         private SdtClassifierDetails GXt_SdtClassifierDetails2 ;
         private GXBaseCollection<SdtMessages_Message> aP2_Messages ;
         private string aP3_State ;
   }

}
