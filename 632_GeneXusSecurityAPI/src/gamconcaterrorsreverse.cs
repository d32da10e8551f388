/*
 * Copies every error of a second collection into the first one, inserting them at positions 1, 2,
 * 3 and so on. They end up at the front in their own order, ahead of the errors already there, and
 * the first collection comes back through the same reference argument.
 */
using GeneXus;
using GeneXus.Application;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
using GeneXus.Utils;
using System;
namespace GeneXus.Security.API
{
    public class gamconcaterrorsreverse : GXProcedure
    {
        private short AV11i ;
        private int AV12GXV1 ;
        private GXBaseCollection<SdtErrorSDT> AV9Errors ;
        private GXBaseCollection<SdtErrorSDT> aP0_Errors ;
        private GXBaseCollection<SdtErrorSDT> AV10ErrorsConcat ;
        private SdtErrorSDT AV8Error ;
      public gamconcaterrorsreverse( IGxContext context )
      {
         this.context = context;
         IsMain = false;
      }

      public gamconcaterrorsreverse( )
      {
         context = new GxContext(  );
         DataStoreUtil.LoadDataStores( context);
         IsMain = true;
         context.SetDefaultTheme("Modern", false);
      }

      /// <summary>
      /// Only the first collection is written back; the second is read.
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
         // GXV1 walks the source from item 1 to Count while i is the insertion position. Example:
         // Errors [A, B] with ErrorsConcat [X, Y] become [X, A, B] after the first pass and [X, Y,
         // A, B] after the second; an empty source leaves Errors unchanged.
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
         // Placeholder error that the loop overwrites with each source item.
         AV8Error = new SdtErrorSDT(context);
      }
   }

}
