/*
 * Declares two COM+ queued-component interfaces, each with one void execute method taking only
 * input arguments.
 */
namespace GAM.API
{
   /// <summary>
   /// Queued calls are recorded and delivered later, so they return nothing to the caller.
   /// </summary>
   [System.EnterpriseServices.InterfaceQueuing()]
   public  interface IrenlavikQC
   {
      void execute( string aP0_TargetDir ,
                    int aP1_RepId 
                    );
   }
   [System.EnterpriseServices.InterfaceQueuing()]
   public  interface IagetcurrentlanguageQC
   {
      void execute( string aP0_LanguageId );
   }
}
