/*
 * Adds an Id and a ServerId to BuildMessage for the server-side messages derived from it.
 */
using System;

namespace BuildServer.Data
{
    [Serializable()]
    public class BuildServerMessage : BuildMessage
    {
        public string Id { get; set; }
        public string ServerId { get; set; }
    }
}
