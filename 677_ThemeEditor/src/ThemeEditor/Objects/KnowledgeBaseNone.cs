/*
 * Subclass of KnowledgeBase whose static factory returns null and whose event-broker handlers for
 * knowledge-base initializing, opened and after-create topics have empty bodies, so none of those
 * events changes any state.
 */
using System;

using Jalnora.Architecture.Common.Objects;
using Jalnora.Architecture.UI.Framework.Services;
using Jalnora.Architecture.Common.Services;
using Jalnora.Architecture.Common.Events;
using Jalnora.Udm.Framework;

namespace ThemeEditor.Objects
{
	internal class KnowledgeBaseNone : KnowledgeBase
	{
		public static KnowledgeBase Create(string path, CreateKBOptions options)
		{
			// Any path and options give null here, so callers must handle getting no knowledge
			// base.
			return null;
		}

		/// <summary>
		/// The attribute subscribes this method to the named broker topic by its string.
		/// </summary>
		[Microsoft.Practices.CompositeUI.EventBroker.EventSubscriptionAttribute("event://KnowledgeBase/KBInitializing")]
		public void OnInitializingKB(object sender, KBEventArgs args)
		{

		}

		private void NonUpgradeableIndicesAndId(UdmKnowledgeBase udmKnowledgeBase, Type propertyChangedType)
		{

		}

		[Microsoft.Practices.CompositeUI.EventBroker.EventSubscriptionAttribute("event://KnowledgeBase/KBOpened")]
		private void OnKBOpened(object sender, KBEventArgs eventArgs)
		{
		}

		[Microsoft.Practices.CompositeUI.EventBroker.EventSubscriptionAttribute("event://KnowledgeBase/AfterCreateKB")]
		private void AfterCreateKB(object sender, KBEventArgs e)
		{
		}
	}
}
