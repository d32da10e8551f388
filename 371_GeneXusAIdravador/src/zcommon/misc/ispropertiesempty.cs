/*
 * Reports whether a PrireNor collection holds any entry by asking it for its first element and
 * checking Eof. ExecutePrivate assumes the collection is empty, clears the flag on the first loop
 * pass, and execute hands the flag back through its out parameter.
 */
using GeneXus.Application;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
using GeneXus.Utils;
namespace GeneXus.AI.dravador.zcommon.misc
{
   public class ispropertiesempty : GXProcedure
   {
      public ispropertiesempty( )
      {
         context = new GxContext( );
         DataStoreUtil.LoadDataStores( context);
         IsMain = true;
         context.SetDefaultTheme("Carmine", false);
      }

      public ispropertiesempty( IGxContext context )
      {
         this.context = context;
         IsMain = false;
      }

      public void execute( PrireNor aP0_properties ,
                           out bool aP1_IsEmpty )
      {
         this.AV8properties = aP0_properties;
         this.AV9IsEmpty = false ;
         initialize();
         ExecutePrivate();
         aP1_IsEmpty=this.AV9IsEmpty;
      }

      public bool executeUdp( PrireNor aP0_properties )
      {
         execute(aP0_properties, out aP1_IsEmpty);
         return AV9IsEmpty ;
      }

      public void executeSubmit( PrireNor aP0_properties ,
                                 out bool aP1_IsEmpty )
      {
         this.AV8properties = aP0_properties;
         this.AV9IsEmpty = false ;
         SubmitImpl();
         aP1_IsEmpty=this.AV9IsEmpty;
      }

      protected override void ExecutePrivate( )
      {
         // Starts true, so a collection whose Eof is already true after GetFirst reports empty.
         AV9IsEmpty = true;
         // GetFirst positions the collection at its start, so Eof then tells whether any entry
         // exists.
         AV10property = AV8properties.GetFirst() ;
         while ( ! ( AV8properties.Eof() ) )
         {
            AV9IsEmpty = false;
            // Leaves after one pass, because a single entry is enough to answer; the collection is
            // never advanced.
            if (true) break;
         }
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
         AV10property = new GxKeyValuePair()  ;
      }

      private bool AV9IsEmpty ;
      private PrireNor AV8properties ;
      private GxKeyValuePair AV10property ;
      private bool aP1_IsEmpty ;
   }

}
