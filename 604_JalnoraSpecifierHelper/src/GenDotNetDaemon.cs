/*
 * Runs a code-generation session for a .NET generator by driving the GenBaseDaemon task loop and
 * handing each object to an IGxGenerator. Run pulls tasks through BaseGetNextTask. While buffering
 * is on, the GenerateGroup, GenerateRemaining and GenerateAll overrides only record which of them
 * was called and with what arguments. Run then replays that call with buffering off, so the real
 * work runs after the task request has returned. The recorded method, its arguments and the
 * buffering flag are static, so every instance shares them, and ClearBuffer resets them before
 * each new request.
 */
using System;
using System.Reflection;
using Jalnora.Elderen.Common;
using Jalnora.Elderen.Common.Services;
using Jalnora.Architecture.Common.Objects;
using Jalnora.Udm.Framework;
using Jalnora.Architecture.Common.Services;
using Jalnora.Architecture.Common.Collections;
using Jalnora.Common.Diagnostics;

namespace Jalnora.Specifier.Helper
{
    public class GenDotNetDaemon : GenBaseDaemon
    {
        readonly IGxGenerator m_generator;

        public GenDotNetDaemon(IGxGenerator gen)
        {
            m_generator = gen;
        }

        /// <summary>
        /// While true, the three Generate overrides store themselves in _method and _parameters
        /// instead of generating.
        /// </summary>
        static bool buffer_commands;
        static MethodBase _method;
        static object[] _parameters;
        static void ClearBuffer()
        {
            _method = null;
            _parameters = null;
            buffer_commands = true;
        }
        public static bool Run(IGxGenerator gen)
        {
            DaemonBase.m_Queue = null;
            System.Threading.Thread.Sleep(350);
            ClearBuffer();
            GenDotNetDaemon daemon = new GenDotNetDaemon(gen);
            // Each pass asks for the next task, and the loop continues only while the answer is
            // STATE_INTERRUPT. A recorded call is replayed before asking again. Turning buffering
            // off first makes Invoke take the override's real branch, and ClearBuffer afterwards
            // turns buffering back on for the next request.
            while (daemon.BaseGetNextTask((int)GenBaseDaemon.cmds.CMD_GETFIRSTORNEXTTASK, 0) == (int)GenBaseDaemon.states.STATE_INTERRUPT)
            {
                if (_method != null && _parameters != null)
                {
                    buffer_commands = false;
                    _method.Invoke(daemon, _parameters);
                    ClearBuffer();
                }
            }
            // Sends CMD_END once the loop stops; Run reports true whatever the generation results
            // were.
            daemon.BaseGetNextTask((int)GenBaseDaemon.cmds.CMD_END, 0);
            return true;
        }

        protected override void GenerateGroup(string objectNames, int workingModel, int designModel)
        {
            if (buffer_commands)
            {
                // GetCurrentMethod yields this override, so the later Invoke calls it on the
                // daemon with the same three values in signature order.
                _method = MethodBase.GetCurrentMethod();
                _parameters = new object[] { objectNames, workingModel, designModel };
            }
            else
            {
                if (!string.IsNullOrEmpty(objectNames))
                {
                    foreach (string objectName in objectNames.Split(';'))
                    {
                        // The &= keeps a single failure: once Generate returns false,
                        // m_GenerationResult stays false. Split keeps empty segments, so 'A;;B'
                        // also passes an empty name.
                        m_GenerationResult &= Generate(objectName, workingModel);
                    }

                }
                // The generation-end hook runs even when objectNames is null or empty.
                BaseGetNextTask((int)hookNumbers.HOOK_GENERATIONEND, 0);
            }
        }

        protected override void GenerateRemaining(int workingModel, int designModel)
        {
            if (buffer_commands)
            {
                _method = MethodBase.GetCurrentMethod();
                _parameters = new object[] { workingModel, designModel };
            }
            else
            {
                BaseGetNextTask((int)hookNumbers.HOOK_APPLICATIONGENERATION, 0);
            }
        }

        protected override void GenerateAll(int workingModel, int designModel)
        {
            if (buffer_commands)
            {
                _method = MethodBase.GetCurrentMethod();
                _parameters = new object[] { workingModel, designModel };
            }
            else
            {
                // Passes '<all>' in place of an object identifier, as one request for the whole
                // model.
                m_GenerationResult &= Generate("<all>", workingModel);
                BaseGetNextTask((int)hookNumbers.HOOK_APPLICATIONGENERATION, 0);
            }
        }

        protected override bool GenerateBeforeGen(int workingModel, int designModel, ref int retVal)
        {
            return true;
        }

        protected override void ClearAllGenCaches(int workingModel, int designModel)
        {
        }

        /// <summary>
        /// Resolves model number m against DaemonBase.KB and returns the generator's success flag
        /// for that one object.
        /// </summary>
        bool Generate(string objGuid, int m)
        {
            KBModel model = DaemonBase.GetModel(DaemonBase.KB, m);
            return m_generator.GenerateOne(model, objGuid);
        }

        protected override bool OnBeforeGenerate(KBModel model)
        {
            // Short-circuit: when the generator's BeforeGenerate returns false, the base hook is
            // not called.
            return m_generator.BeforeGenerate(model) && base.OnBeforeGenerate(model);
        }

        protected override void OnAfterGenerate(KBModel model)
        {
            m_generator.AfterGenerate(model);
            base.OnAfterGenerate(model);
        }

        protected override void EvaluateQuery(int workingModel, int designModel, EvaluationQueryGen query)
        {
            throw new NotSupportedException();
        }
    }
}
