/*
 * Merges one error collection into another. execute stores both collections, and ExecutePrivate
 * inserts every item of ErrorsConcat into Errors at positions 1, 2, 3 and so on. The inserted
 * items end up at the head of Errors, in their original order, ahead of what Errors already held.
 * The updated Errors goes back to the caller through the ref parameter.
 */
using System;
using GeneXus.Application;
using GeneXus.Utils;
using GeneXus.Reorg;
using GeneXus.Resources;
using GeneXus.Procedure;
using GeneXus.XMLSerialize;
using GeneXus.Metadata;
using GeneXus.Cryptography;
using GeneXus.Data;
using GeneXus.Search;
using GeneXus.Storage;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Http.Client;
using System.Xml.Serialization;
using System.Data.Common;
using System.Web.Services.Protocols;
using System.Security;
using System.Web;
using GeneXus.Utils;
using Jalnora.Security.API;

namespace GeneXus.Security.API {
   public class gamconcaterrorsreverse : GXProcedure
   {
      /// <summary>
      /// Standalone use: creates its own context and marks itself as main, so cleanup closes the
      /// connections.
      /// </summary>
      public gamconcaterrorsreverse( )
      {
         context = new GxContext( ) ;
         DataStoreUtil.LoadDataStores( context);
         IsMain = true;
         context.SetDefaultTheme("Modern", false);
      }

      /// <summary>
      /// Reuses the caller's context; with IsMain false, cleanup leaves that context's connections
      /// open.
      /// </summary>
      public gamconcaterrorsreverse( IGxContext context )
      {
         this.context = context;
         IsMain = false;
      }

      /// <summary>
      /// Errors is changed in place and also returned through the ref parameter. ErrorsConcat is
      /// only read, and it must not be null because its Count is read.
      /// </summary>
      public void execute( ref GXBaseCollection<SdtErrorSDT> aP0_Errors ,
                           GXBaseCollection<SdtErrorSDT> aP1_ErrorsConcat )
      {
         this.AV9Errors = aP0_Errors;
         this.AV10ErrorsConcat = aP1_ErrorsConcat;
         initialize();
         ExecuteImpl();
         aP0_Errors=this.AV9Errors;
      }

      public void executeSubmit( ref GXBaseCollection<SdtErrorSDT> aP0_Errors ,
                                 GXBaseCollection<SdtErrorSDT> aP1_ErrorsConcat )
      {
         this.AV9Errors = aP0_Errors;
         this.AV10ErrorsConcat = aP1_ErrorsConcat;
         SubmitImpl();
         aP0_Errors=this.AV9Errors;
      }

      protected override void ExecutePrivate( )
      {
         // i is the insert position and GXV1 the 1-based read index, and both advance by one each
         // pass. Example: Errors [A, B] and ErrorsConcat [X, Y] give [X, A, B] after the first
         // pass and [X, Y, A, B] after the second. An empty ErrorsConcat leaves Errors unchanged.
         AV11i = 1;
         AV12GXV1 = 1;
         while ( AV12GXV1 <= AV10ErrorsConcat.Count )
         {
            AV8Error = ((SdtErrorSDT)AV10ErrorsConcat.Item(AV12GXV1));
            AV9Errors.Add(AV8Error, AV11i);
            AV11i = (short)(AV11i+1);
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
         AV8Error = new SdtErrorSDT(context);
      }

      private short AV11i ;
      private int AV12GXV1 ;
      private GXBaseCollection<SdtErrorSDT> AV9Errors ;
      private GXBaseCollection<SdtErrorSDT> aP0_Errors ;
      private GXBaseCollection<SdtErrorSDT> AV10ErrorsConcat ;
      private SdtErrorSDT AV8Error ;
   }

}
