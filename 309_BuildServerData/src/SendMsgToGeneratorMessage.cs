/*
 * Client message queued under MSGTOSRV that carries one free-text Message along with the inherited
 * Id and session.
 */
using System;

namespace BuildServer.Data
{
    [Serializable()]
    public class SendMsgToGeneratorMessage : BuildClientMessage
    {
        public const string KEY = "MSGTOSRV";

        public string Message { get; set; }

        protected override string GetItemKey()
        {
            return KEY;
        }
    }
}
