/*
 * Appends one message, built from an exception id, a message type and optional extra text, to a
 * caller's message collection. The description comes from gxdomainexception.getDescription for the
 * id, passed through context.GetMessage. Extra text that is not blank is joined after it. execute
 * passes the collection by ref and writes the same reference back after ExecutePrivate adds the
 * entry.
 */
using System;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
using GeneXus.Utils;
namespace GeneXus.AI.dravador.zcommon.misc
{
   public class raiseexception : GXProcedure
   {
      public raiseexception( )
      {
         context = new GxContext( );
         DataStoreUtil.LoadDataStores( context);
         IsMain = true;
         context.SetDefaultTheme("Carmine", false);
      }

      public raiseexception( IGxContext context )
      {
         this.context = context;
         IsMain = false;
      }

      public void execute( string aP0_exception ,
                           short aP1_type ,
                           string aP2_addional ,
                           ref GXBaseCollection<SdtMessages_Message> aP3_Messages )
      {
         this.AV9exception = aP0_exception;
         this.AV12type = aP1_type;
         this.AV8addional = aP2_addional;
         // The caller's collection object itself is held, so the Add below changes the caller's
         // object.
         this.AV11Messages = aP3_Messages;
         initialize();
         ExecutePrivate();
         aP3_Messages=this.AV11Messages;
      }

      public GXBaseCollection<SdtMessages_Message> executeUdp( string aP0_exception ,
                                                               short aP1_type ,
                                                               string aP2_addional )
      {
         execute(aP0_exception, aP1_type, aP2_addional, ref aP3_Messages);
         return AV11Messages ;
      }

      public void executeSubmit( string aP0_exception ,
                                 short aP1_type ,
                                 string aP2_addional ,
                                 ref GXBaseCollection<SdtMessages_Message> aP3_Messages )
      {
         this.AV9exception = aP0_exception;
         this.AV12type = aP1_type;
         this.AV8addional = aP2_addional;
         this.AV11Messages = aP3_Messages;
         SubmitImpl();
         aP3_Messages=this.AV11Messages;
      }

      protected override void ExecutePrivate( )
      {
         AV10message = new SdtMessages_Message(context);
         // Type and id are copied unchanged; only the description is derived.
         AV10message.gxTpr_Type = AV12type;
         AV10message.gxTpr_Id = AV9exception;
         AV10message.gxTpr_Description = context.GetMessage( gxdomainexception.getDescription(context,(string)(AV9exception)), "");
         // Blank or all-space extra text is skipped, so the description gets no dangling ". "
         // suffix. Otherwise %1 and %2 fill "%1. %2": description "Not found" with extra "id 7"
         // gives "Not found. id 7".
         if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV8addional)) )
         {
            AV10message.gxTpr_Description = StringUtil.Format( "%1. %2", AV10message.gxTpr_Description, AV8addional, "", "", "", "", "", "", "");
         }
         // Trim runs in both cases, so leading or trailing spaces from either part do not reach
         // the stored description.
         AV10message.gxTpr_Description = StringUtil.Trim( AV10message.gxTpr_Description);
         AV11Messages.Add(AV10message, 0);
         cleanup();
      }

      public override void cleanup( )
      {
         CloseCursors();
         if ( IsMain )
         {
            context.CloseConnections() ;
         }
         ExitApp();
      }

      public override void initialize( )
      {
         /* Local Variables */
         AV10message = new SdtMessages_Message(context)  ;
      }

      private short AV12type ;
      private string AV9exception ;
      private string AV8addional ;
      private GXBaseCollection<SdtMessages_Message> AV11Messages ;
      private GXBaseCollection<SdtMessages_Message> aP3_Messages ;
      private SdtMessages_Message AV10message ;
   }

}
