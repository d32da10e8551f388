using System.EnterpriseServices;
using GeneXus.Application;

namespace Jalnora.NormeTra
{
   // Interface
   [InterfaceQueuing]
   public interface IagamuserloginQC
   {
     /// <summary>
     /// Procedure equivalent
     /// </summary>
	void execute( string aP0_AuthType ,
                 string aP1_UserName ,
                 string aP2_Password ,
                 bool aP3_result ,
                 string aP4_Error ,
                 short aP5_ErrorCode );
   }
}
