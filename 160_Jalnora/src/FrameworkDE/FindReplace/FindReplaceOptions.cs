/*
 * Holds the settings of a find and replace operation, where each option has an AllowChange_ flag
 * that gates its setter. A setter stores a value only when its flag is true and the value differs,
 * and then sets Modified. Assignments made while the flag is false are dropped without any error,
 * so unlock an option before setting it. SearchType is kept within the AllowedSearchTypes bitmask,
 * and AllowedSearchTypes re-picks SearchType when the current type falls outside a new mask.
 */
namespace Jalnora.FrameworkDE.FindReplace
{
	using System;
	using Jalnora.Architecture.UI.Framework.Services;

	public class FindReplaceOptions : IFindReplaceOptions
	{
		/// <summary>
		/// This bitmask is stored exactly as given, with no checks; a new instance starts with 15.
		/// </summary>
		private FindReplaceActionType m_AllowedActionTypes;

		/// <summary>
		/// This bitmask limits the values the SearchType setter will accept. The AllowedSearchTypes
		/// setter also keeps m_SearchType inside it.
		/// </summary>
		private FindReplaceSearchType m_AllowedSearchTypes;

		private bool m_AllowChange_ChangeSelection;

		private bool m_ChangeSelection;

		private bool m_AllowChange_FindText;

		private string m_FindText;

		private bool m_AllowChange_MatchCase;

		private bool m_MatchCase;

		private bool m_AllowChange_MatchWholeWord;

		private bool m_MatchWholeWord;

		private bool m_AllowChange_ReplaceText;

		private string m_ReplaceText;

		private bool m_AllowChange_SearchUp;

		private bool m_SearchUp;

		private bool m_AllowChange_SearchHiddenText;

		private bool m_SearchHiddenText;

		private bool m_AllowChange_SearchInSelection;

		private bool m_SearchInSelection;

		private bool m_AllowChange_MarkWithBookmarks;

		private bool m_MarkWithBookmarks;

		private bool m_AllowChange_SearchType;

		private FindReplaceSearchType m_SearchType;

		/// <summary>
		/// Set by any option setter that actually changes a value. This class clears it only
		/// through the Modified setter.
		/// </summary>
		private bool m_Modified;

		public FindReplaceActionType AllowedActionTypes
		{
			get
			{
				return this.m_AllowedActionTypes;
			}
			set
			{
				this.m_AllowedActionTypes = value;
			}
		}

		public FindReplaceSearchType AllowedSearchTypes
		{
			get
			{
				FindReplaceSearchType findReplaceSearchType = this.m_AllowedSearchTypes;
				return findReplaceSearchType;
			}
			set
			{
				this.m_AllowedSearchTypes = value;
				// When the current type shares no bit with the new mask, a fallback is chosen from
				// bits 1, 2 and 4, lowest first. For example, mask 6 with current type 1 gives 6 &
				// 1 = 0; bit 1 is clear and bit 2 is set, so the type becomes 2.
				if ((this.m_AllowedSearchTypes & this.m_SearchType) == (FindReplaceSearchType)0)
				{
					// A mask with none of these bits, such as 0, falls through to 4. Changing the
					// type here does not set Modified and ignores AllowChange_SearchType.
					if (((int)this.m_AllowedSearchTypes & 1) == 1)
					{
						this.m_SearchType = (FindReplaceSearchType)1;
					}
					else if (((int)this.m_AllowedSearchTypes & 2) == 2)
					{
						this.m_SearchType = (FindReplaceSearchType)2;
					}
					else
					{
						this.m_SearchType = (FindReplaceSearchType)4;
					}
				}
			}
		}

		public bool AllowChange_ChangeSelection
		{
			get
			{
				return this.m_AllowChange_ChangeSelection;
			}
			set
			{
				this.m_AllowChange_ChangeSelection = value;
			}
		}

		public bool ChangeSelection
		{
			get
			{
				return this.m_ChangeSelection;
			}
			set
			{
				// A locked option drops the assignment silently, and an equal value leaves
				// Modified unchanged. Every bool option below follows this same pattern.
				if (this.m_AllowChange_ChangeSelection && this.m_ChangeSelection != value)
				{
					this.m_ChangeSelection = value;
					this.m_Modified = true;
				}
			}
		}

		public bool AllowChange_FindText
		{
			get
			{
				return this.m_AllowChange_FindText;
			}
			set
			{
				this.m_AllowChange_FindText = value;
			}
		}

		public string FindText
		{
			get
			{
				return this.m_FindText;
			}
			set
			{
				// Null is stored as an empty string, so m_FindText is never null and Equals can be
				// called on it; assigning null when the text is already empty counts as no change.
				// The comparison is ordinal, so changing only letter case, such as "abc" to "ABC",
				// sets Modified.
				if (this.m_AllowChange_FindText && 
					!this.m_FindText.Equals(value ?? string.Empty))
				{
					this.m_FindText = value ?? string.Empty;
					this.m_Modified = true;
				}
			}
		}

		public bool AllowChange_MatchCase
		{
			get
			{
				return this.m_AllowChange_MatchCase;
			}
			set
			{
				this.m_AllowChange_MatchCase = value;
			}
		}

		public bool MatchCase
		{
			get
			{
				return this.m_MatchCase;
			}
			set
			{
				if (this.m_AllowChange_MatchCase && this.m_MatchCase != value)
				{
					this.m_MatchCase = value;
					this.m_Modified = true;
				}
			}
		}

		public bool AllowChange_MatchWholeWord
		{
			get
			{
				return this.m_AllowChange_MatchWholeWord;
			}
			set
			{
				this.m_AllowChange_MatchWholeWord = value;
			}
		}

		public bool MatchWholeWord
		{
			get
			{
				return this.m_MatchWholeWord;
			}
			set
			{
				if (this.m_AllowChange_MatchWholeWord && this.m_MatchWholeWord != value)
				{
					this.m_MatchWholeWord = value;
					this.m_Modified = true;
				}
			}
		}

		public bool AllowChange_ReplaceText
		{
			get
			{
				return this.m_AllowChange_ReplaceText;
			}
			set
			{
				this.m_AllowChange_ReplaceText = value;
			}
		}

		public string ReplaceText
		{
			get
			{
				return this.m_ReplaceText;
			}
			set
			{
				// ReplaceText uses the same null and comparison rules as FindText.
				if (this.m_AllowChange_ReplaceText && 
					!this.m_ReplaceText.Equals(value ?? string.Empty))
				{
					this.m_ReplaceText = value ?? string.Empty;
					this.m_Modified = true;
				}
			}
		}

		public bool AllowChange_SearchUp
		{
			get
			{
				return this.m_AllowChange_SearchUp;
			}
			set
			{
				this.m_AllowChange_SearchUp = value;
			}
		}

		public bool SearchUp
		{
			get
			{
				return this.m_SearchUp;
			}
			set
			{
				if (this.m_AllowChange_SearchUp && this.m_SearchUp != value)
				{
					this.m_SearchUp = value;
					this.m_Modified = true;
				}
			}
		}

		public bool AllowChange_SearchHiddenText
		{
			get
			{
				return this.m_AllowChange_SearchHiddenText;
			}
			set
			{
				this.m_AllowChange_SearchHiddenText = value;
			}
		}

		public bool SearchHiddenText
		{
			get
			{
				return this.m_SearchHiddenText;
			}
			set
			{
				if (this.m_AllowChange_SearchHiddenText && this.m_SearchHiddenText != value)
				{
					this.m_SearchHiddenText = value;
					this.m_Modified = true;
				}
			}
		}

		public bool AllowChange_SearchInSelection
		{
			get
			{
				return this.m_AllowChange_SearchInSelection;
			}
			set
			{
				this.m_AllowChange_SearchInSelection = value;
			}
		}

		public bool SearchInSelection
		{
			get
			{
				return this.m_SearchInSelection;
			}
			set
			{
				if (this.m_AllowChange_SearchInSelection && this.m_SearchInSelection != value)
				{
					this.m_SearchInSelection = value;
					this.m_Modified = true;
				}
			}
		}

		public bool AllowChange_MarkWithBookmarks
		{
			get
			{
				return this.m_AllowChange_MarkWithBookmarks;
			}
			set
			{
				this.m_AllowChange_MarkWithBookmarks = value;
			}
		}

		public bool MarkWithBookmarks
		{
			get
			{
				return this.m_MarkWithBookmarks;
			}
			set
			{
				if (this.m_AllowChange_MarkWithBookmarks && this.m_MarkWithBookmarks != value)
				{
					this.m_MarkWithBookmarks = value;
					this.m_Modified = true;
				}
			}
		}

		public bool AllowChange_SearchType
		{
			get
			{
				return this.m_AllowChange_SearchType;
			}
			set
			{
				this.m_AllowChange_SearchType = value;
			}
		}

		public FindReplaceSearchType SearchType
		{
			get
			{
				return this.m_SearchType;
			}
			set
			{
				// A value is accepted only when the option is unlocked, shares at least one bit
				// with AllowedSearchTypes, and differs from the current type. The test checks
				// overlap, not containment: with mask 2, the value 3 gives 2 & 3 = 2 and is stored
				// as 3.
				if (this.m_AllowChange_SearchType && (this.m_AllowedSearchTypes & value) != (FindReplaceSearchType)0 && this.m_SearchType != value)
				{
					this.m_SearchType = value;
					this.m_Modified = true;
				}
			}
		}

		public bool Modified
		{
			get
			{
				return this.m_Modified;
			}
			// Unlike the option setters, this setter has no gate and stores any value. It is the
			// only way to clear the flag.
			set
			{
				this.m_Modified = value;
			}
		}
		
		/// <summary>
		/// A new instance has every option unlocked. To fix an option's value, set the value first
		/// and then clear its AllowChange_ flag.
		/// </summary>
		public FindReplaceOptions()
		{
			this.m_AllowChange_ChangeSelection = true;
			this.m_AllowChange_FindText = true;
			this.m_AllowChange_MarkWithBookmarks = true;
			this.m_AllowChange_MatchCase = true;
			this.m_AllowChange_MatchWholeWord = true;
			this.m_AllowChange_ReplaceText = true;
			this.m_AllowChange_SearchHiddenText = true;
			this.m_AllowChange_SearchInSelection = true;
			this.m_AllowChange_SearchType = true;
			this.m_AllowChange_SearchUp = true;
			this.m_AllowedActionTypes = (FindReplaceActionType)15;
			// 7 covers bits 1, 2 and 4, which are all the values the AllowedSearchTypes setter can
			// fall back to. The initial m_SearchType of 1 lies within this mask.
			this.m_AllowedSearchTypes = (FindReplaceSearchType)7;
			this.m_ChangeSelection = true;
			this.m_FindText = string.Empty;
			this.m_MatchCase = false;
			this.m_MatchWholeWord = false;
			this.m_ReplaceText = string.Empty;
			this.m_SearchUp = false;
			this.m_SearchHiddenText = true;
			this.m_SearchInSelection = false;
			this.m_MarkWithBookmarks = true;
			this.m_SearchType = (FindReplaceSearchType)1;
			// Starts true, so a fresh instance reports as modified before any setter has run.
			this.m_Modified = true;
		}
	}
}
