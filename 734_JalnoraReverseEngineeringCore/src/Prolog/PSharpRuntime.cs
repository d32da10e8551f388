/*
 * A PrologRuntime whose query members do nothing or return fixed values: ExecuteCommand,
 * LoadSource and Reset have empty bodies, GetResponse and GetBinding return an empty string, and
 * MoreBindings returns false.
 */
using System.Windows.Forms;
using Jalnora.ReverseEngineering.Core.Util;
using Jalnora.ReverseEngineering.Core.Rules;
namespace Jalnora.ReverseEngineering.Core.Prolog
{    
    public class PSharpRuntime : PrologRuntime
    {
        public PSharpRuntime()
        {
        }

        private void StartPsharp()
        {
        }



        public override void ExecuteCommand(string command)
        {
        }

        private void storeVariables(string command)
        {
        }

        private bool isPLVariable(string varString)
        {
            return false;
        }

        public override string GetResponse()
        {
            return "";
        }

        public override bool MoreBindings()
        {                      
            return false;
        }

        private void GetBindings()
        {
        }

        public override string GetBinding(string bindName)
        {
            return "";
        }

        public override void LoadSource(string path)
        {
        }


        public override void Reset()
        {
        }


        /// <summary>
        /// Calls LoadSource for five rule files in a fixed order and blocks the calling thread for
        /// 800 milliseconds after rules.pl; with the empty LoadSource here, that pause is the only
        /// effect.
        /// </summary>
        public override void LoadDefaultFiles()
        {
            LoadSource("user_rules.pl");
            LoadSource("aux_rules.pl");
            LoadSource("rules.pl");
            System.Threading.Thread.Sleep(800);
            LoadSource("types.pl");
            LoadSource("dbms.pl");
        }

    }
}
