/*
 * Adds a string Id to BuildMessage for the client-side messages derived from it.
 */
using System;

namespace BuildServer.Data
{
    [Serializable()]
    public class BuildClientMessage : BuildMessage
    {
        public string Id { get; set; }
    }
}
