/*
 * Record kept per object in the called-info table: its parameter list, whether the call factory
 * only compiles it or also runs it, and a business-component flag.
 */
using System.Collections;


namespace EldeRen.Builder
{
   public class ObjectCalledInfo
   {
      private ArrayList parms;
      private FactoryAction actionOnCall;
      private bool isBC;

      public ObjectCalledInfo()
      {
      }

      public ArrayList Parms
      {
         get { return parms; }
         set { parms = value; }
      }

      public FactoryAction ActionOnCall
      {
         get { return actionOnCall; }
         set { actionOnCall = value; }
      }

      public bool isBusinessComponent
      {
         get { return isBC; }
         set { isBC = value; }
      }
   }
}
