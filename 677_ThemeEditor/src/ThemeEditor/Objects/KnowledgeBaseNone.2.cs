/*
 * Declares a knowledge base type whose static Create yields no instance and whose three event
 * subscriptions, for the KBInitializing, KBOpened and AfterCreateKB topics, run empty bodies.
 * Every method is marked NoInlining, so each one stays a separate call frame.
 */
namespace ThemeEditor.Objects
{
    using Jalnora.Architecture.Common.Events;
    using Jalnora.Architecture.Common.Objects;
    using Jalnora.Architecture.UI.Framework;
    using Jalnora.Architecture.UI.Framework.Services;
    using Jalnora.Udm.Framework;
    using Microsoft.Practices.CompositeUI.EventBroker;
    using System;
    using System.Runtime.CompilerServices;
    using System.Windows.Forms;

    internal class KnowledgeBaseNone : Jalnora.Architecture.Common.Objects.KnowledgeBase
    {
        /// <summary>
        /// Returns null for any path and options, so callers get no knowledge base back from this
        /// factory.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static Jalnora.Architecture.Common.Objects.KnowledgeBase Create(string path, CreateKBOptions options)
        {
            return null;
        }

        [EventSubscription("event://KnowledgeBase/KBInitializing"), MethodImpl(MethodImplOptions.NoInlining)]
        public void OnInitializingKB(object sender, KBEventArgs args)
        {
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void InitializeModel(UdmKnowledgeBase udmKnowledgeBase, Type modelType)
        {
        }

        [EventSubscription("event://KnowledgeBase/KBOpened"), MethodImpl(MethodImplOptions.NoInlining)]
        private void OnKBOpened(object sender, KBEventArgs args)
        {
        }

        /// <summary>
        /// The attribute order differs from the other handlers but has no effect; this method is
        /// tied to the AfterCreateKB topic.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining), EventSubscription("event://KnowledgeBase/AfterCreateKB")]
        private void OnAfterCreateKB(object sender, KBEventArgs args)
        {
        }
    }
}
