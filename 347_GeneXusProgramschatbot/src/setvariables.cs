/*
 * Substitutes custom context values into chatbot outputs: each "&Key" placeholder in a GXResponse
 * item's output is replaced with the Value of the CustomContext entry with that Key.
 * ExecutePrivate builds a sorted copy of the response, runs subroutine S111 for each GXResponse
 * item, and collects the resulting outputs, in item order, into Context.GXOutputCollection. S111
 * reads the sorted copy and writes through the shared GxResponse field, so GxResponse must point
 * at the right item before each call.
 */
using System;
using GeneXus.Application;
using GeneXus.Core.genexus.common;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
using GeneXus.Programs.chatbot.message;
using GeneXus.Utils;
using GeneXus.Web.Security;
namespace GeneXus.Programs.chatbot {
	public class setvariables : GXProcedure
   {
      public setvariables( )
      {
         context = new GxContext( );
         DataStoreUtil.LoadDataStores( context);
         IsMain = true;
         context.SetDefaultTheme("Carmine", false);
      }

      public setvariables( IGxContext context )
      {
         this.context = context;
         IsMain = false;
      }

      public void execute( ref SdtAnalyzeResponse aP0_AnalyzeResponse )
      {
         this.AV8AnalyzeResponse = aP0_AnalyzeResponse;
         initialize();
         ExecutePrivate();
         aP0_AnalyzeResponse=this.AV8AnalyzeResponse;
      }

      public SdtAnalyzeResponse executeUdp( )
      {
         execute(ref aP0_AnalyzeResponse);
         return AV8AnalyzeResponse ;
      }

      public void executeSubmit( ref SdtAnalyzeResponse aP0_AnalyzeResponse )
      {
         this.AV8AnalyzeResponse = aP0_AnalyzeResponse;
         SubmitImpl();
         aP0_AnalyzeResponse=this.AV8AnalyzeResponse;
      }

		protected override void ExecutePrivate( )
		{
         // Serializing and then parsing into AV13AuxAnalyzeResponse gives a separate object, so
         // sorting its CustomContext in the next step leaves the caller's entry order unchanged.
         AV13AuxAnalyzeResponse.FromJSonString(AV8AnalyzeResponse.ToJSonString(false, true), null);
         // Replacements run in ascending Key order. With keys "Name"=Ana and "NameFull", the text
         // "&NameFull" is hit by the "&Name" replacement first and becomes "AnaFull".
         AV13AuxAnalyzeResponse.gxTpr_Customcontext.Sort("[Key]");
         AV11AuxMessage = AV8AnalyzeResponse.gxTpr_Gxoutput;
         S111 ();
         if ( returnInSub )
         {
            cleanup();
            if (true) return;
         }
         AV8AnalyzeResponse.gxTpr_Gxoutput = AV11AuxMessage;
         AV15GXV1 = 1;
         while ( AV15GXV1 <= AV8AnalyzeResponse.gxTpr_Gxresponse.Count )
         {
            GxResponse = ((SdtAnalyzeResponse_GXResponseItem)AV8AnalyzeResponse.gxTpr_Gxresponse.Item(AV15GXV1));
            S111 ();
            if ( returnInSub )
            {
               cleanup();
               if (true) return;
            }
            // Adds the substituted output, one entry per GXResponse item, so the collection keeps
            // the item order.
            AV12GXOutputCollection.Add(GxResponse.gxTpr_Gxoutput, 0);
            AV15GXV1 = (int)(AV15GXV1+1);
         }
         // With no GXResponse items, an empty collection is assigned.
         AV8AnalyzeResponse.gxTpr_Context.gxTpr_Gxoutputcollection = AV12GXOutputCollection;
         cleanup();
		}

      protected void S111( )
      {
         returnInSub = false;
         AV16GXV2 = 1;
         while ( AV16GXV2 <= AV13AuxAnalyzeResponse.gxTpr_Customcontext.Count )
         {
            AV9CustomContextItem = ((SdtAnalyzeResponse_CustomContextItem)AV13AuxAnalyzeResponse.gxTpr_Customcontext.Item(AV16GXV2));
            // Each pass replaces every occurrence of one placeholder; for Name=Ana, "Hi &Name,
            // &Name" becomes "Hi Ana, Ana". A placeholder with no matching key stays as written.
            GxResponse.gxTpr_Gxoutput = StringUtil.StringReplace( GxResponse.gxTpr_Gxoutput, "&"+AV9CustomContextItem.gxTpr_Key, AV9CustomContextItem.gxTpr_Value);
            AV16GXV2 = (int)(AV16GXV2+1);
         }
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
         AV13AuxAnalyzeResponse = new SdtAnalyzeResponse(context);
         AV11AuxMessage = "";
         GxResponse = new SdtAnalyzeResponse_GXResponseItem(context);
         AV12GXOutputCollection = new GxSimpleCollection<string>();
         AV9CustomContextItem = new SdtAnalyzeResponse_CustomContextItem(context);
      }

      private int AV15GXV1 ;
      private int AV16GXV2 ;
      private bool returnInSub ;
      private string AV11AuxMessage ;
      private SdtAnalyzeResponse AV8AnalyzeResponse ;
      private SdtAnalyzeResponse aP0_AnalyzeResponse ;
      private SdtAnalyzeResponse AV13AuxAnalyzeResponse ;
      private SdtAnalyzeResponse_GXResponseItem GxResponse ;
      private GxSimpleCollection<string> AV12GXOutputCollection ;
      private SdtAnalyzeResponse_CustomContextItem AV9CustomContextItem ;
   }

}
