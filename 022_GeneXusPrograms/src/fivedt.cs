using GeneXus.Application;
using GeneXus.Procedure;
using GeneXus.Utils;
namespace GeneXus.Programs
{
   /// <summary>
   /// Gives a collection of the five data type codes given, in their order, as a function or method lists the types it takes or returns.
   /// (Written for this build from its callers, getfunctions and getmethods, which no part holds.)
   /// </summary>
   public class fivedt : GXProcedure
   {
      public fivedt( IGxContext context )
      {
         this.context = context;
         IsMain = false;
      }

      public void execute( string aP0_DataType , string aP1_DataType , string aP2_DataType , string aP3_DataType , string aP4_DataType , out IGxCollection aP5_DataTypes )
      {
         initialize();
         AV8DataTypes.Add(aP0_DataType, 0);
         AV8DataTypes.Add(aP1_DataType, 0);
         AV8DataTypes.Add(aP2_DataType, 0);
         AV8DataTypes.Add(aP3_DataType, 0);
         AV8DataTypes.Add(aP4_DataType, 0);
         aP5_DataTypes=this.AV8DataTypes;
      }

      public override void initialize( )
      {
         AV8DataTypes = new GxSimpleCollection();
      }

      private IGxCollection AV8DataTypes ;
   }

}
