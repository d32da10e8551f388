// Written from its implementer: elreviaQC.cs beside it, the queued entry of elrevia, in the form of renlavik's
// IrenlavikQC (888_GAMAPI/src/renlavik.2.cs).
namespace GAM.API
{
   /// <summary>
   /// Queued interfaces may only have void methods with input parameters; results cannot return.
   /// </summary>
   [System.EnterpriseServices.InterfaceQueuing()]
   public  interface IelreviaQC
   {
      void execute( string aP0_OutputFilename ,
                    bool aP1_isVerbose
                    );
   }
}
