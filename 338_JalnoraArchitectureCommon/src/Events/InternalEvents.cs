/*
 * Holds event identifiers for internal knowledge base notifications, plus a marker attribute. As
 * in the public set, they are compile-time string constants used as keys.
 */
using System;

namespace Jalnora.Architecture.Common.Events
{
    public static class InternalEvents
    {
        public const string AfterRollback = "event://KnowledgeBase/Internal/AfterRollback";

        public const string InternalKBCreated = "event://KnowledgeBase/Internal/InternalKBCreated";
        public const string InternalKBOpened = "event://KnowledgeBase/Internal/InternalKBOpened";

        public const string OnFontConversionFailure = "event://KnowledgeBase/Internal/OnFontConversionFailure";

        public const string CreatingModel = "event://KnowledgeBase/CreatingModel";
        public const string After90Conversion = "event://KnowledgeBase/After90Conversion";
    }
    /// <summary>
    /// Declares no AttributeUsage, so the language defaults apply: any target, one use per element,
    /// and inherited by derived classes.
    /// </summary>
    public class AttachToKBEventsBeforeOpenAttribute : Attribute { }
}
