/*
 * Decides which translations the editor shows. Setting ReferencedBy rebuilds MessagesId from the
 * current model's references that go from those keys to TranslationMessage entities. Match then
 * applies the flags and Pattern to one translation, rejecting it at the first failed check, and
 * may query the model for incoming references.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Jalnora.Elderen.Common.Parts;
using Jalnora.Architecture.UI.Framework.Services;
using Jalnora.Udm.Framework;
using Jalnora.Common.Helpers.Strings;
using Jalnora.Elderen.Common.Entities;

namespace Jalnora.Packages.TranslationEditor
{
	internal class MessageFilter
	{
		private readonly Guid m_MessageGuid = typeof(TranslationMessage).GUID;
		private IList<EntityKey> m_ReferencedBy;
		internal HashSet<int> MessagesId = new HashSet<int>();
		internal bool OnlyUserMessages;
		internal bool OnlyReferencedMessages;
		internal bool OnlyWithoutTranslation;
		internal bool UsedInObjectFilter;
		internal string Pattern = "";

		internal MessageFilter Clone()
		{
			// Setting ReferencedBy in the initializer recomputes MessagesId from the model, and
			// UnionWith then adds this filter's ids to that result.
			MessageFilter cFilter = new MessageFilter()
			{
				OnlyUserMessages = this.OnlyUserMessages,
				OnlyReferencedMessages = this.OnlyReferencedMessages,
				OnlyWithoutTranslation = this.OnlyWithoutTranslation,
				UsedInObjectFilter = this.UsedInObjectFilter,
				Pattern = this.Pattern,
				ReferencedBy = this.ReferencedBy
			};
			cFilter.MessagesId.UnionWith(this.MessagesId);
			return cFilter;
		}

		internal IList<EntityKey> ReferencedBy
		{
			get { return m_ReferencedBy; }
			set
			{
				m_ReferencedBy = value;
				OnReferencedByChanged();
			}
		}

		/// <summary>
		/// Clears the set first, so a null list leaves it empty and the object filter then matches
		/// nothing.
		/// </summary>
		private void OnReferencedByChanged()
		{
			this.MessagesId.Clear();
			if (m_ReferencedBy == null)
				return;

			var refsFrom = m_ReferencedBy.SelectMany(key => UIServices.KB.CurrentModel.GetReferencesFrom(key));
			foreach (var entityReference in refsFrom)
			{
				if (entityReference.To.Type == this.m_MessageGuid)
					this.MessagesId.Add(entityReference.To.Id);
			}
		}

		internal bool Match(Translation translation)
		{
			if (this.UsedInObjectFilter)
			{
				// Message id 0 never passes the object filter, even if the set holds it.
				if (translation.MessageId == 0 || !this.MessagesId.Contains(translation.MessageId))
					return false;
			}
			if (translation.MsgType != Translation.MessageType.Multiple)
			{
				if (this.OnlyUserMessages)
					return false;
			}
			if (this.OnlyWithoutTranslation && !String.IsNullOrWhiteSpace(translation.TranslatedMsg))
				return false;
			// If MatchPattern throws, the translation counts as no match instead of failing the
			// caller.
			try
			{
				if (!String.IsNullOrEmpty(this.Pattern))
				{
					if (!StringPatternHelper.MatchPattern(translation.Message, translation.TranslatedMsg, this.Pattern))
						return false;
				}
			}
			catch
			{
				return false;
			}

			// Without OnlyReferencedMessages, a translated entry or an untranslated Label skips
			// this model lookup and passes.
			if (this.OnlyReferencedMessages || (String.IsNullOrWhiteSpace(translation.TranslatedMsg) && translation.MsgType != Translation.MessageType.Label))
				return UIServices.KB.CurrentModel.GetReferencesTo(new EntityKey(m_MessageGuid, translation.MessageId)).Any();

			return true;
		}

	}
}
