/*
 * Appends one error entry to an error list for each message of type 1 in a message collection,
 * using error code 42 and the message's trimmed description. Messages of any other type are
 * skipped. The errors are passed by reference, so entries already in the list are kept and the
 * grown collection is handed back. An empty message list adds nothing.
 */
using GeneXus.Procedure;
using GeneXus.Utils;
using System;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Cryptography;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Mail;
using GeneXus.Mime;
using GeneXus.Resources;
using GeneXus.Security;
using GeneXus.Services;
using GeneXus.Web.Security;
using Jalnora.Security.API.Oracle;
using Jalnora.Security.API;
namespace GeneXus.Security.API
{
	/// <summary>
	/// gamconcaterrorsmessagesbc
	/// </summary>
	public class gamconcaterrorsmessagesbc : GXProcedure
	{
		public gamconcaterrorsmessagesbc( )
		{
                        context = new GxContext( );
                        DataStoreUtil.LoadDataStores( context);
			IsMain = true;
      context.SetDefaultTheme("Modern", false);
		}

		public gamconcaterrorsmessagesbc( IGxContext context )
		{
			this.context = context;
			IsMain = false;
		}


		public void execute( ref GXBaseCollection<SdtErrorSDT> aP0_Errors ,
                           GXBaseCollection<GeneXus.Utils.SdtMessages_Message> aP1_Messages )
		{
			this.AV9Errors = aP0_Errors;
			this.AV10Messages = aP1_Messages;
			initialize();
			ExecutePrivate();
			// Copies the possibly extended collection back to the caller's reference.
			aP0_Errors=this.AV9Errors;
		}

		public void executeSubmit( ref GXBaseCollection<SdtErrorSDT> aP0_Errors ,
                               GXBaseCollection<GeneXus.Utils.SdtMessages_Message> aP1_Messages )
		{
			this.AV9Errors = aP0_Errors;
			this.AV10Messages = aP1_Messages;
			SubmitImpl();
			aP0_Errors=this.AV9Errors;
		}

		protected override void ExecutePrivate( )
		{
         // Item is read by 1-based position, so the index runs from 1 up to and including Count.
         // Example: messages [type 1 " Name required ", type 0 "Saved"] yield one error with code
         // 42 and text "Name required".
         AV12GXV1 = 1;
         while ( AV12GXV1 <= AV10Messages.Count )
         {
            AV11Message = ((GeneXus.Utils.SdtMessages_Message)AV10Messages.Item(AV12GXV1));
            if ( AV11Message.gxTpr_Type == 1 )
            {
               // A new error object is made for each matching message, so each added entry is
               // distinct from the others.
               AV8Error = new SdtErrorSDT(context);
               AV8Error.gxTpr_Code = 42;
               AV8Error.gxTpr_Message = StringUtil.Trim( AV11Message.gxTpr_Description);
               AV9Errors.Add(AV8Error, 1);
            }
            AV12GXV1 = (int)(AV12GXV1+1);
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

      public override void initialize( )
      {
         AV11Message = new GeneXus.Utils.SdtMessages_Message(context);
         AV8Error = new SdtErrorSDT(context);
      }

      private int AV12GXV1 ;
      private GXBaseCollection<SdtErrorSDT> AV9Errors ;
      private GXBaseCollection<SdtErrorSDT> aP0_Errors ;
      private GXBaseCollection<GeneXus.Utils.SdtMessages_Message> AV10Messages ;
      private GeneXus.Utils.SdtMessages_Message AV11Message ;
      private SdtErrorSDT AV8Error ;
	}

}
