/*
 * Client message with no fields of its own, queued under CANCELBUILD; only the inherited Id and
 * SessionId go with it.
 */
using System;

namespace BuildServer.Data
{
    [Serializable()]
    public class CancelBuildMessage : BuildClientMessage
    {
        public const string KEY = "CANCELBUILD";

        protected override string GetItemKey()
        {
            return KEY;
        }
    }
}
