using GeneXus.Application;
using GeneXus.Procedure;
using GeneXus.Utils;
namespace GeneXus.Programs
{
   /// <summary>
   /// Gives a collection of one data type code (N, C, D, T or B), as a function or method lists the types it takes or returns.
   /// (Written for this build from its callers, getfunctions and getmethods, which no part holds.)
   /// </summary>
   public class onedt : GXProcedure
   {
      public onedt( IGxContext context )
      {
         this.context = context;
         IsMain = false;
      }

      public void execute( string aP0_DataType , out IGxCollection aP1_DataTypes )
      {
         initialize();
         AV8DataTypes.Add(aP0_DataType, 0);
         aP1_DataTypes=this.AV8DataTypes;
      }

      public override void initialize( )
      {
         AV8DataTypes = new GxSimpleCollection();
      }

      private IGxCollection AV8DataTypes ;
   }

}
