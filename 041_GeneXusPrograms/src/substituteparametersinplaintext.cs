using System;
using GeneXus.Application;
using GeneXus.Procedure;
using GeneXus.Data.NTier;
using GeneXus.Utils;
namespace GeneXus.Programs {
   /// <summary>
   /// Replaces the mentions of every runtime parameter in a text with its value, one parameter
   /// after the other, in the collection's order.
   /// </summary>
   public class substituteparametersinplaintext : GXProcedure
   {
      public substituteparametersinplaintext( )
      {
         context = new GxContext( );
         DataStoreUtil.LoadDataStores( context);
         IsMain = true;
         context.SetDefaultTheme("GXquery");
      }

      public substituteparametersinplaintext( IGxContext context )
      {
         this.context = context;
         IsMain = false;
      }

      public void execute( string aP0_TextIn ,
                           IGxCollection aP1_GXqueryParameters ,
                           out string aP2_TextOut )
      {
         this.AV8TextIn = aP0_TextIn;
         this.AV9GXqueryParameters = aP1_GXqueryParameters;
         this.AV10TextOut = "" ;
         initialize();
         executePrivate();
         aP2_TextOut=this.AV10TextOut;
      }

      void executePrivate( )
      {
         AV10TextOut = AV8TextIn;
         AV11GXV1 = 1;
         while ( AV11GXV1 <= AV9GXqueryParameters.Count )
         {
            AV12GXqueryParameter = ((SdtGXqueryParameter)AV9GXqueryParameters.Item(AV11GXV1));
            GXt_char1 = AV10TextOut;
            new substituteparameterinplaintext(context ).execute(  AV10TextOut,  AV12GXqueryParameter, out  GXt_char1) ;
            AV10TextOut = GXt_char1;
            AV11GXV1 = (int)(AV11GXV1+1);
         }
         cleanup();
      }

      public void cleanup( )
      {
         if ( IsMain )
         {
            context.CloseConnections();
         }
         exitApplication();
      }

      public override void initialize( )
      {
         GXt_char1 = "";
         context.Gx_err = 0;
      }

      private int AV11GXV1 ;
      private string AV8TextIn ;
      private string AV10TextOut ;
      private string GXt_char1 ;
      [ObjectCollection(ItemType=typeof( SdtGXqueryParameter ))]
      private IGxCollection AV9GXqueryParameters ;
      private SdtGXqueryParameter AV12GXqueryParameter ;
   }

}
