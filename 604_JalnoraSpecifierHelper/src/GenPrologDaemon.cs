/*
 * Drives Prolog-based generation by turning each GenBaseDaemon request into a fact asserted into
 * Global.Prolog instead of generating in C#. A single static instance receives every command
 * through GetNextTask, which forwards it to BaseGetNextTask. Query evaluation asserts a second
 * fact that describes the evaluation. Cache clearing calls the unload_all goal directly.
 */
using System;
using Jalnora.Udm.Framework;
using Jalnora.Elderen.Common.Parts;
using Jalnora.Elderen.Common.Services;

namespace Jalnora.Specifier.Helper
{
    public class GenPrologDaemon : GenBaseDaemon
    {
        static GenPrologDaemon daemon = new GenPrologDaemon();

        public static int GetNextTask(int cmd, int cmdParms)
        {
            return daemon.BaseGetNextTask(cmd, cmdParms);
        }

        protected override void GenerateGroup(string objectNames, int workingModel, int designModel)
        {
            // The object names are asserted through DaemonBase ahead of the group task fact.
            DaemonBase.AssertObjectsToGenerate(objectNames);
            Global.Prolog.Assert(gen_task_i((UInt32)cmds.CMD_GENERATEGROUP, workingModel, designModel));
        }

        protected override void GenerateRemaining(int workingModel, int designModel)
        {
            Global.Prolog.Assert(gen_task_i((UInt32)cmds.CMD_GENERATEREMAIN, workingModel, designModel));
        }

        protected override void GenerateAll(int workingModel, int designModel)
        {
            Global.Prolog.Assert(gen_task_i((UInt32)cmds.CMD_GENERATEALL, workingModel, designModel));
        }

        protected override void EvaluateQuery(int workingModel, int designModel, EvaluationQueryGen query)
        {
            Global.Prolog.Assert(gen_task_i((UInt32)cmds.CMD_EVALUATEQUERY, workingModel, designModel));
            if (!String.IsNullOrEmpty(query.SpecEval.SpecFile))
            {
                string sOutputFile = CalroRaServices.Prolog.ConvertToPrologString(query.OutFileName);
                // String.Format substitutes only {0} to {3}, so the ~d text passes into the fact
                // unchanged. Only the output file name is converted to a Prolog string; SpecFile
                // and InlineSpec are inserted as they are.
                Global.Prolog.Assert(gen_task_info_i((UInt32)infoIds.INFO_EVALUATE, String.Format("info_evaluate(~d, {0}, {1}, {2}, {3},[]).", query.SpecEval.EvalType, sOutputFile, query.SpecEval.SpecFile, query.SpecEval.InlineSpec)));
            }
            else
            {
                // Without a spec file, the fact carries only the evaluation type and the inline
                // spec, with no output file.
                Global.Prolog.Assert(gen_task_info_i((UInt32)infoIds.INFO_EVALUATE_SPEC, String.Format("info_evaluate_spec(~d, {0}, {1}, [])", query.SpecEval.EvalType, query.SpecEval.InlineSpec)));
            }
        }

        protected override bool GenerateBeforeGen(int workingModel, int designModel, ref int retVal)
        {
            // The before-generate fact is asserted only when CheckProtection succeeds, and
            // CheckProtection may also set retVal. The method reports false in both cases.
            if (CheckProtection(ref retVal)) // Verificacion de protección
            {
                Global.Prolog.Assert(gen_task_i((UInt32)cmds.CMD_BEFOREGENERATE, workingModel, designModel));
            }
            return false;
        }

        protected override void ClearAllGenCaches(int workingModel, int designModel)
        {
            // The argument order is designModel first, then workingModel, the reverse of this
            // method's parameters.
            Global.Prolog.Call(String.Format("unload_all({0}, {1})", designModel, workingModel));
            Global.Prolog.CallCut();
        }
    }
}
