/*
 * Server message queued under the key BUILDSTARTEDACK.
 */
using System;

namespace BuildServer.Data
{
    [Serializable()]
    public class BuildStartedMessage : BuildServerMessage
    {
        public const string KEY = "BUILDSTARTEDACK";

        protected override string GetItemKey()
        {
            return KEY;
        }

        /// <summary>
        /// This Id hides the inherited Id, and each is stored separately. Code that reads the
        /// message through a BuildServerMessage reference sees the other value.
        /// </summary>
        public new string Id { get; set; }
    }
}
