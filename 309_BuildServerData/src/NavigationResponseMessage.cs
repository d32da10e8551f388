/*
 * Server message queued under NVGRSPMSG that returns a single file as its name and raw bytes.
 */
using System;

namespace BuildServer.Data
{
    [Serializable()]
    public class NavigationResponseMessage : BuildServerMessage
    {
        public const string KEY = "NVGRSPMSG";

        protected override string GetItemKey()
        {
            return KEY;
        }

        public byte[] FileContent { get; set; }
        public string FileName { get; set; }
    }
}
