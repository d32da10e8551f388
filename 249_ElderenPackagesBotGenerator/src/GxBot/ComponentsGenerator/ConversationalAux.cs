/*
 * Exposes a property that returns a newly generated Guid on every read, never a cached one.
 */
using System;

namespace Elderen.Packages.BotGenerator.GxBot.ComponentsGenerator
{
    class ConversationalAux
    {
        public Guid NewGuid
        {
            get
            {
                return System.Guid.NewGuid();
            }
        }
    }
}
