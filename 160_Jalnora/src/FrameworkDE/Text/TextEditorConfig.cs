/*
 * Holds one text editor's settings: tab size, margins, font, word wrap, smart-indent token lists,
 * outlining entries, case-insensitive auto-replace words and highlighting styles. Most setters
 * drop unchanged or non-positive values and raise a matching per-instance change event only on a
 * real change, while UseGeneralConfigChanged is static and shared by all instances. The main
 * constructor sets defaults and can then hand the instance to an ILanguageConfigInitializer, which
 * fills each section in turn. Clone copies values into new collections, and ReadXml and WriteXml
 * round-trip the state through a TextEditorConfig element whose CompatibilityVersion must be 2.
 */
using System;
using System.Xml;
using System.Xml.Schema;
using System.Drawing;
using System.Globalization;
using System.Collections;
using System.Xml.Serialization;
using System.Collections.Generic;
using Jalnora.Common.Exceptions;
using Jalnora.Architecture.UI.Framework.Language;

namespace Jalnora.FrameworkDE.Text
{
	/// <summary>
	/// One object implements every section interface, so the same instance is passed to each
	/// initializer call and to the XML serializer.
	/// </summary>
	public class TextEditorConfig : ILanguageConfig, IBasicLanguageConfig, IForceInNewLineConfig, IIndentAmountModifierConfig, IOutliningConfig, IAutoReplaceWordConfig, IHighlightingStyleConfig, IXmlSerializable
	{
		#region Constructor

		//Constructor principal
		public TextEditorConfig()
			: this(GeneralConfigName, true, null)
		{
		}

		/// <summary>
		/// Every collection is created before the initializer runs, so the initializer can fill
		/// them through this instance's Add and Update methods.
		/// </summary>
		public TextEditorConfig(string configName, bool useGeneralConfig, ILanguageConfigInitializer configInitializer)
		{
			this.m_ConfigName = configName;
			this.m_UseGeneralConfig = useGeneralConfig;

			// Defaults: tab size 4, line-number margin 42, both margins shown, change highlighting
			// on, word wrap off. They stay in effect unless an initializer or ReadXml overwrites
			// them.
			this.m_TabSize = 4;
			this.m_LineNumbersMarginWidth = 42;
			this.m_ShowIndicatorMargin = true;
			this.m_ShowLineNumbers = true;

			this.m_HighLightModification = true;
			this.m_WordWrapEnabled = false;
			this.m_IndentDocumentOnOpen = false;

			this.m_SmartIndentEnabled = true;

			this.m_ForceInNewLineEnabled = true;

            this.m_OutliningEnabled = true;

            this.m_AutoReplaceEnabled = true;

            this.m_ToolTipsOnDemandOnly = false;
            this.m_AutomaticCurveBrackets = true;

			// If building the Consolas family throws, for example because that font is not
			// installed, any exception is caught and Courier New is used instead.
			try
			{
                this.m_FontFamily = new FontFamily("Consolas");
			}
			catch
			{
                this.m_FontFamily = new FontFamily("Courier New");
			}
            // Default size is 10 points. The FontSize setter later rejects zero or negative
            // values.
            this.m_FontSize = 10F;

            this.m_ForceInNewLineTokens = new List<string>();

            this.m_IndentAmountModifierTokens = new List<string>();

            this.m_OutlinedTokens = new Dictionary<string, IOutliningInfo>();

            // The custom comparer makes keys case-insensitive, so "Foo" and "foo" name the same
            // auto-replace entry.
            this.m_AutoReplaceWords = new Dictionary<string, string>(new NonSensitiveStringComparer());

            this.m_HighlightingStyles = new Dictionary<string, IHighlightingStyle>();

            // With a null initializer, as the parameterless constructor and Clone pass, the object
            // keeps only the defaults above and empty collections.
            if (configInitializer != null)
			{
				configInitializer.InitializeBasicConfig(this);
				configInitializer.InitializeForceInNewLine(this);
				configInitializer.InitializeIndentAmountModifier(this);
				configInitializer.InitializeOutlining(this);
				configInitializer.InitializeAutoReplaceWord(this);
				configInitializer.InitializeHighlightingStyle(this);
			}
		}

		/// <summary>
		/// Equals ignores case under the invariant culture, and GetHashCode lowercases under the
		/// invariant culture, so keys that differ only in case land in the same hash bucket and
		/// compare equal.
		/// </summary>
		private class NonSensitiveStringComparer : IEqualityComparer<string>
		{
			public bool Equals(string x, string y)
			{
				return x.Equals(y, StringComparison.InvariantCultureIgnoreCase);
			}

			public int GetHashCode(string obj)
			{
				return obj.ToLowerInvariant().GetHashCode();
			}
		}
		#endregion
		#region Public Properties

		/// <summary>
		/// WriteXml writes this number as the CompatibilityVersion attribute, and ReadXml throws
		/// unless the attribute parses to exactly this value.
		/// </summary>
		private const int m_CompatibilityVersion = 2;
		private const string m_GeneralConfigName = "Default";
		private const string m_OutputConfigName = "Output";

		/// <summary>
		/// Name of the shared general configuration. IsGeneralConfig compares ConfigName against
		/// it, and the parameterless constructor uses it.
		/// </summary>
		public static string GeneralConfigName
		{
			get
			{
				return m_GeneralConfigName;
			}
		}

		#region Custom Members
		/// <summary>
		/// The clone is named with a "Clone" suffix, so a clone of "Default" becomes "DefaultClone"
		/// and is never the general config. It starts with UseGeneralConfig false and no event
		/// subscribers. Collections are new containers, but the outlining infos, highlighting
		/// styles and FontFamily are the same objects. Outlining infos are copied without hooking
		/// their EnabledChanged, so the clone does not forward those changes.
		/// </summary>
		public ILanguageConfig Clone()
		{
			TextEditorConfig c = new TextEditorConfig(m_ConfigName + "Clone", false, null);
			
			// copie les valeurs par défauts ou surchargée
			c.m_TabSize = this.m_TabSize;
			c.m_LineNumbersMarginWidth = this.m_LineNumbersMarginWidth;
			c.m_ShowIndicatorMargin = this.m_ShowIndicatorMargin;
			c.m_ShowLineNumbers = this.m_ShowLineNumbers;

			c.m_HighLightModification = this.m_HighLightModification;
			c.m_WordWrapEnabled = this.m_WordWrapEnabled;
			c.m_IndentDocumentOnOpen = this.m_IndentDocumentOnOpen;

			c.m_SmartIndentEnabled = this.m_SmartIndentEnabled;

			c.m_ForceInNewLineEnabled = this.m_ForceInNewLineEnabled;

            c.m_OutliningEnabled = this.m_OutliningEnabled;

            c.m_AutoReplaceEnabled = this.m_AutoReplaceEnabled;

            c.m_ToolTipsOnDemandOnly = this.m_ToolTipsOnDemandOnly;
            c.m_AutomaticCurveBrackets = this.m_AutomaticCurveBrackets;

            c.m_FontFamily = this.m_FontFamily;
			c.m_FontSize = this.m_FontSize;

            c.m_ForceInNewLineTokens = new List<string>(this.m_ForceInNewLineTokens);

            c.m_IndentAmountModifierTokens = new List<string>(this.m_IndentAmountModifierTokens);

            c.m_OutlinedTokens = new Dictionary<string, IOutliningInfo>(this.m_OutlinedTokens);

            // The comparer is passed again because the Dictionary copy constructor otherwise uses
            // default, case-sensitive string equality.
            c.m_AutoReplaceWords = new Dictionary<string, string>(this.m_AutoReplaceWords, new NonSensitiveStringComparer());

            c.m_HighlightingStyles = new Dictionary<string, IHighlightingStyle>(this.m_HighlightingStyles);

			return c;
		}

		/// <summary>
		/// The comparison is ordinal and case-sensitive, so only a name of exactly "Default" counts
		/// as the general config.
		/// </summary>
		public bool IsGeneralConfig
		{
			get
			{
				return m_ConfigName.Equals(GeneralConfigName);
			}
		}

		/// <summary>
		/// Configuration par défaut ou personalisée
		/// </summary>
		public bool UseGeneralConfig
		{
			get
			{
				return m_UseGeneralConfig;
			}
			// Setting the current value is a no-op, even on the general config. An actual change
			// on the general config throws. The event is static, so handlers hear every instance
			// and tell them apart by the ConfigName in the args.
			set
			{
				if (m_UseGeneralConfig != value)
				{
					if (this.IsGeneralConfig)
						throw new System.Exception("UseGeneralConfig can't be changed for General Config");

					m_UseGeneralConfig = value;

					if (UseGeneralConfigChanged != null)
						UseGeneralConfigChanged(this, new LanguageConfigEventArgs(this.ConfigName));
				}
			}
		}
		#endregion
		#region Accesseurs

		public string ConfigName
		{
			get
			{
				return m_ConfigName;
			}
		}

		#endregion
		#region Events
		/// <summary>
		/// This event is static, so a handler attached here receives changes from every
		/// TextEditorConfig until it is removed.
		/// </summary>
		public static event EventHandler<LanguageConfigEventArgs> UseGeneralConfigChanged;
		#endregion
		#endregion
		#region Basic

		/// <summary>
		/// No setter exists. The name is fixed by the constructor, or replaced from the ConfigName
		/// attribute by ReadXml.
		/// </summary>
		private string m_ConfigName;

		//Membres
		private int m_TabSize;
		private int m_LineNumbersMarginWidth;
		private bool m_UseGeneralConfig;
		private bool m_ShowIndicatorMargin;
		private bool m_ShowLineNumbers;

		#region Accesseurs
		/// <summary>
		/// Zero or negative sizes are silently ignored, and no event is raised for them.
		/// </summary>
		public int TabSize
		{
			get
			{
				return m_TabSize;
			}
			set
			{
				if (value > 0 && m_TabSize != value)
				{
					m_TabSize = value;

					if (TabSizeChanged != null)
						TabSizeChanged(this, new EventArgs());
				}
			}
		}

		public int LineNumbersMarginWidth
		{
			get
			{
				return m_LineNumbersMarginWidth;
			}
			set
			{
				// Like TabSize, only positive widths that differ from the current one are stored
				// and announced.
				if (value > 0 && m_LineNumbersMarginWidth != value)
				{
					m_LineNumbersMarginWidth = value;

					if (LineNumbersMarginWidthChanged != null)
						LineNumbersMarginWidthChanged(this, new EventArgs());
				}
			}
		}

		public bool ShowLineNumbers
		{
			get
			{
				return m_ShowLineNumbers;
			}
			set
			{
				if (m_ShowLineNumbers != value)
				{
					m_ShowLineNumbers = value;

					if (ShowLineNumbersChanged != null)
						ShowLineNumbersChanged(this, new EventArgs());
				}
			}
		}

		public bool ShowIndicatorMargin
		{
			get
			{
				return m_ShowIndicatorMargin;
			}
			set
			{
				if (m_ShowIndicatorMargin != value)
				{
					m_ShowIndicatorMargin = value;

					if (ShowIndicatorMarginChanged != null)
						ShowIndicatorMarginChanged(this, new EventArgs());
				}
			}
		}

		#endregion
		
		#region Events
		public event EventHandler TabSizeChanged;
		public event EventHandler LineNumbersMarginWidthChanged;
		public event EventHandler ShowLineNumbersChanged;
		public event EventHandler ShowIndicatorMarginChanged;
		#endregion

		#endregion

		#region View
		#region Info

		//Membres
		private bool m_HighLightModification;
		private bool m_WordWrapEnabled;
		private bool m_IndentDocumentOnOpen;
		private FontFamily m_FontFamily;
		private float m_FontSize;
		private bool m_ToolTipsOnDemandOnly;
		private bool m_AutomaticCurveBrackets;

		#region Accesseurs
		public bool HighlightModification
		{
			get
			{
				return m_HighLightModification;
			}
			set
			{
				if (m_HighLightModification != value)
				{
					m_HighLightModification = value;

					if (HighlightModificationChanged != null)
						HighlightModificationChanged(this, new EventArgs());
				}
			}
		}

		public bool WordWrapEnabled
		{
			get
			{
				return m_WordWrapEnabled;
			}
			set
			{
				if (m_WordWrapEnabled != value)
				{
					m_WordWrapEnabled = value;

					if (WordWrapChanged != null)
						WordWrapChanged(this, new EventArgs());
				}
			}
		}

		public bool IndentDocumentOnOpen
		{
			get
			{
				return m_IndentDocumentOnOpen;
			}
			set
			{
				if (m_IndentDocumentOnOpen != value)
				{
					m_IndentDocumentOnOpen = value;

					if (IndentDocumentOnOpenChanged != null)
						IndentDocumentOnOpenChanged(this, new EventArgs());
				}
			}
		}

		/// <summary>
		/// Each read builds a new Font from the current family and size with a regular style. The
		/// caller owns it and should dispose it.
		/// </summary>
		public Font Font
		{
			get
			{
                return new Font(m_FontFamily, m_FontSize, FontStyle.Regular);
			}
		}

		public float FontSize
		{
			get
			{
				return m_FontSize;
			}
			set
			{
				// Zero or negative sizes are dropped without an event.
				if (m_FontSize != value && value > 0)
				{
					m_FontSize = value;

					if (FontSizeChanged != null)
						FontSizeChanged(this, new EventArgs());
				}
			}
		}

        public FontFamily FontFamily
		{
			get
			{
				return m_FontFamily;
			}
			// A throwaway Font is built at the current size to test that the family can be used.
			// If that throws, the exception is logged through ExceptionManager, the old family
			// stays, and no event fires. The test Font is disposed by the using block after the
			// field is set and the event is raised.
			set
			{
                if (m_FontFamily != value)
				{
					try
					{
                        using (new Font(value, m_FontSize))
						{
							m_FontFamily = value;

							if (FontFamilyChanged != null)
                                FontFamilyChanged(this, new EventArgs());
						}
					}
					catch (Exception e)
					{
						ExceptionManager.LogException(e);
					}
				}
			}
		}

		public bool ToolTipsOnDemandOnly
		{
			get
			{
				return m_ToolTipsOnDemandOnly;
			}
			set
			{
				if (m_ToolTipsOnDemandOnly != value)
				{
					m_ToolTipsOnDemandOnly = value;

					if (ToolTipsOnDemandOnlyChanged != null)
						ToolTipsOnDemandOnlyChanged(this, new EventArgs());
				}
			}
		}

		public bool AutomaticCurveBrackets
		{
			get
			{
				return m_AutomaticCurveBrackets;
			}
			set
			{
				if (m_AutomaticCurveBrackets != value)
				{
					m_AutomaticCurveBrackets = value;

					if (AutomaticCurveBracketsChanged != null)
						AutomaticCurveBracketsChanged(this, new EventArgs());
				}
			}
		}
		
		#endregion
		#region Events
		public event EventHandler HighlightModificationChanged;
		public event EventHandler WordWrapChanged;
		public event EventHandler IndentDocumentOnOpenChanged;
		public event EventHandler FontFamilyChanged;
		public event EventHandler FontSizeChanged;
		public event EventHandler ToolTipsOnDemandOnlyChanged;
        public event EventHandler AutomaticCurveBracketsChanged;
		#endregion

		#endregion
		#endregion
        #region Smart Indent
        
        #region ForceInNewLineToken
        private bool m_ForceInNewLineEnabled;
        /// <summary>
        /// Ordered list compared with default, case-sensitive string equality. Duplicates are kept
        /// out by AddForceInNewLineToken.
        /// </summary>
        private List<string> m_ForceInNewLineTokens;

		/// <summary>
		/// Backed by m_SmartIndentEnabled, which is declared further down next to the
		/// indent-modifier tokens.
		/// </summary>
		public bool SmartIndentEnabled
		{
			get
			{
				return m_SmartIndentEnabled;
			}
			set
			{
				if (m_SmartIndentEnabled != value)
				{
					m_SmartIndentEnabled = value;

					if (SmartIndentChanged != null)
						SmartIndentChanged(this, new EventArgs());
				}
			}
		}

		/// <summary>
		/// Empties the list without raising ForceInNewLineTokenRemoved, so listeners are not told
		/// about the removed tokens.
		/// </summary>
		public void ClearForceInNewLineTokens()
		{
			m_ForceInNewLineTokens.Clear();
		}

		/// <summary>
		/// Only a token not already in the list is added and announced. Adding the same key twice
		/// raises one event.
		/// </summary>
		public void AddForceInNewLineToken(string tokenKey)
		{
			if (!this.IsTokenForcedInNewLine(tokenKey))
			{
				m_ForceInNewLineTokens.Add(tokenKey);

                if (ForceInNewLineTokenAdded != null)
                    ForceInNewLineTokenAdded(this, new TokenEventArgs(tokenKey));
			}
		}

		/// <summary>
		/// A token that is not in the list is ignored, so ForceInNewLineTokenRemoved fires only for
		/// an actual removal.
		/// </summary>
		public void RemoveForceInNewLineToken(string tokenKey)
		{
			if (this.IsTokenForcedInNewLine(tokenKey))
			{
				m_ForceInNewLineTokens.Remove(tokenKey);

                if (ForceInNewLineTokenRemoved != null)
                    ForceInNewLineTokenRemoved(this, new TokenEventArgs(tokenKey));
			}
		}

		public bool IsTokenForcedInNewLine(string tokenKey)
		{
			return m_ForceInNewLineTokens.Contains(tokenKey);
		}

        #region Events

        public bool ForceInNewLineEnabled
        {
            get
            {
                return m_ForceInNewLineEnabled;
            }
            set
            {
                if (m_ForceInNewLineEnabled != value)
                {
                    m_ForceInNewLineEnabled = value;

                    if (ForceInNewLineChanged != null)
                        ForceInNewLineChanged(this, new EventArgs());
                }
            }
        }

        public event EventHandler SmartIndentChanged;
        public event EventHandler ForceInNewLineChanged;
        public event EventHandler<TokenEventArgs> ForceInNewLineTokenAdded;
        public event EventHandler<TokenEventArgs> ForceInNewLineTokenRemoved;
        #endregion

        #endregion

        #region IndentAmountModifierToken

        private bool m_SmartIndentEnabled;
        private List<string> m_IndentAmountModifierTokens;

        /// <summary>
        /// Like the force-in-new-line clear, this raises no removal events.
        /// </summary>
        public void ClearIndentAmountModifierTokens()
        {
            m_IndentAmountModifierTokens.Clear();
        }

        /// <summary>
        /// Duplicate keys are skipped through the Contains check, so the event fires once for each
        /// distinct token.
        /// </summary>
        public void AddIndentAmountModifierToken(string tokenKey)
        {
            if (!this.IsTokenIndentAmountModifier(tokenKey))
            {
                m_IndentAmountModifierTokens.Add(tokenKey);

                if (IndentAmountModifierTokenAdded != null)
                    IndentAmountModifierTokenAdded(this, new TokenEventArgs(tokenKey));
            }
        }

        public void RemoveIndentAmountModifierToken(string tokenKey)
        {
            if (this.IsTokenIndentAmountModifier(tokenKey))
            {
                m_IndentAmountModifierTokens.Remove(tokenKey);

                if (IndentAmountModifierTokenRemoved != null)
                    IndentAmountModifierTokenRemoved(this, new TokenEventArgs(tokenKey));
            }
        }

        public bool IsTokenIndentAmountModifier(string tokenKey)
        {
            return m_IndentAmountModifierTokens.Contains(tokenKey);
        }

        #region Events

        public event EventHandler<TokenEventArgs> IndentAmountModifierTokenAdded;
        public event EventHandler<TokenEventArgs> IndentAmountModifierTokenRemoved;

        #endregion
        #endregion
        #endregion
        #region Outline
        private bool m_OutliningEnabled;
        /// <summary>
        /// Every open and close token key maps to its IOutliningInfo, so one info appears under
        /// several keys, for example "{" and "}" both pointing to the same entry.
        /// </summary>
        private Dictionary<string, IOutliningInfo> m_OutlinedTokens;
        
        #region Accesseurs
        public bool OutliningEnabled
        {
            get
            {
                return this.m_OutliningEnabled;
            }
            set
            {
                if (this.m_OutliningEnabled != value)
                {
                    this.m_OutliningEnabled = value;

                    if (this.OutliningEnabledChanged != null)
                        this.OutliningEnabledChanged(this, new EventArgs());
                }
            }
        }

        /// <summary>
        /// Each stored info is unhooked before the map is cleared, so it no longer forwards
        /// EnabledChanged here. An info stored under several keys is visited once per key. No
        /// OutlineTokenRemoved events are raised.
        /// </summary>
        public void ClearOutlineTokens()
        {
            foreach (IOutliningInfo outliningInfo in this.m_OutlinedTokens.Values)
            {
                outliningInfo.EnabledChanged -= this.OutlineTokenEnabledChangedInvoke;
            }

            this.m_OutlinedTokens.Clear();
        }

        /// <summary>
        /// All-or-nothing: if any open or close key is already mapped, the method returns with no
        /// change, no subscription and no event. Otherwise it subscribes once and maps every key to
        /// this info. An info with open "{" and close "}" adds two entries.
        /// </summary>
        public void AddOutliningInfo(IOutliningInfo outliningInfo)
        {
            foreach (ITokenInfo tokenInfo in outliningInfo.OpenTokenKey)
            {
                if (this.m_OutlinedTokens.ContainsKey(tokenInfo.TokenKey))
                    return;
            }

            foreach (ITokenInfo tokenInfo in outliningInfo.CloseTokenKey)
            {
                if (this.m_OutlinedTokens.ContainsKey(tokenInfo.TokenKey))
                    return;
            }

            outliningInfo.EnabledChanged += this.OutlineTokenEnabledChangedInvoke;

            foreach (ITokenInfo tokenInfo in outliningInfo.OpenTokenKey)
            {
                this.m_OutlinedTokens[tokenInfo.TokenKey] = outliningInfo;
            }

            foreach (ITokenInfo tokenInfo in outliningInfo.CloseTokenKey)
            {
                this.m_OutlinedTokens[tokenInfo.TokenKey] = outliningInfo;
            }

            if (this.OutlineTokenAdded != null)
                this.OutlineTokenAdded(this, new OutliningEventArgs(outliningInfo));
        }

        /// <summary>
        /// Proceeds only when every open and close key of the info is present. If any is missing,
        /// it returns with nothing removed and no event. Otherwise it unhooks the info and removes
        /// all its keys.
        /// </summary>
        public void RemoveOutliningInfo(IOutliningInfo outliningInfo)
        {
            foreach (ITokenInfo tokenInfo in outliningInfo.OpenTokenKey)
            {
                if (!this.m_OutlinedTokens.ContainsKey(tokenInfo.TokenKey))
                    return;
            }

            foreach (ITokenInfo tokenInfo in outliningInfo.CloseTokenKey)
            {
                if (!this.m_OutlinedTokens.ContainsKey(tokenInfo.TokenKey))
                    return;
            }

            outliningInfo.EnabledChanged -= this.OutlineTokenEnabledChangedInvoke;

            foreach (ITokenInfo tokenInfo in outliningInfo.OpenTokenKey)
            {
                this.m_OutlinedTokens.Remove(tokenInfo.TokenKey);
            }

            foreach (ITokenInfo tokenInfo in outliningInfo.CloseTokenKey)
            {
                this.m_OutlinedTokens.Remove(tokenInfo.TokenKey);
            }

            if (this.OutlineTokenRemoved != null)
                this.OutlineTokenRemoved(this, new OutliningEventArgs(outliningInfo));
        }

        /// <summary>
        /// Returns null, not an exception, for a key that no outlining info uses.
        /// </summary>
        public IOutliningInfo GetOutliningInfo(string tokenKey)
        {
            if (this.m_OutlinedTokens.ContainsKey(tokenKey))
                return this.m_OutlinedTokens[tokenKey];

            return null;
        }

        /// <summary>
        /// Because one info sits under several keys, values are deduplicated before they are
        /// yielded. The capacity of count / 2 assumes about one open and one close key per info.
        /// The iterator is lazy, so changing the map while enumerating makes Dictionary throw.
        /// </summary>
        public IEnumerable<IOutliningInfo> GetOutliningInfos()
        {
            List<IOutliningInfo> alreadyReturned = new List<IOutliningInfo>(this.m_OutlinedTokens.Values.Count / 2); //Approximative

            foreach (IOutliningInfo outliningInfo in this.m_OutlinedTokens.Values)
            {
                if (!alreadyReturned.Contains(outliningInfo))
                {
                    alreadyReturned.Add(outliningInfo);
                    yield return outliningInfo;
                }
            }
        }

        #region Events
        public event EventHandler OutliningEnabledChanged;
        public event EventHandler<OutliningEventArgs> OutlineTokenAdded;
        public event EventHandler<OutliningEventArgs> OutlineTokenRemoved;
        public event EventHandler<OutliningEventArgs> OutlineTokenEnabledChanged;
        /// <summary>
        /// Re-raises an info's EnabledChanged with this config as sender and the info in the args.
        /// The args carry null if the sender is not an IOutliningInfo.
        /// </summary>
        private void OutlineTokenEnabledChangedInvoke(object sender, EventArgs args)
        {
            if (this.OutlineTokenEnabledChanged != null)
                this.OutlineTokenEnabledChanged(this, new OutliningEventArgs(sender as IOutliningInfo));
        }
        #endregion
        #endregion
        #endregion

        #region Auto Replace
        private bool m_AutoReplaceEnabled;
        private Dictionary<string, string> m_AutoReplaceWords;

        #region Accesseurs

        #region Enabled
        public bool AutoReplaceEnabled
        {
            get
            {
                return this.m_AutoReplaceEnabled;
            }
            set
            {
                if (this.m_AutoReplaceEnabled != value)
                {
                    this.m_AutoReplaceEnabled = value;

                    if (this.AutoReplaceChanged != null)
                        this.AutoReplaceChanged(this, new EventArgs());
                }
            }
        }
        #endregion

        /// <summary>
        /// The indexer adds or overwrites, matching keys case-insensitively. AutoReplaceWordAdded
        /// fires even when an existing entry was only replaced.
        /// </summary>
        public void AddAutoReplaceWord(string value, string replaceWith)
        {
            this.m_AutoReplaceWords[value] = replaceWith;

            if (this.AutoReplaceWordAdded != null)
                this.AutoReplaceWordAdded(this, new AutoReplaceEventArgs(value, replaceWith));
        }

        /// <summary>
        /// The old replacement is read before removal so the event args can carry both the key and
        /// what it mapped to.
        /// </summary>
        public void RemoveAutoReplaceWord(string value)
        {
            if (this.m_AutoReplaceWords.ContainsKey(value))
            {
                string replaceWith = this.m_AutoReplaceWords[value];

                this.m_AutoReplaceWords.Remove(value);

                if (this.AutoReplaceWordRemoved != null)
                    this.AutoReplaceWordRemoved(this, new AutoReplaceEventArgs(value, replaceWith));
            }
        }

        /// <summary>
        /// Returns the live Dictionary enumerator, so adding or removing words while it is in use
        /// invalidates it.
        /// </summary>
        public Dictionary<string, string>.Enumerator GetAutoReplaceWordsEnumerator()
        {
            return this.m_AutoReplaceWords.GetEnumerator();
        }

        /// <summary>
        /// Raises no AutoReplaceWordRemoved events.
        /// </summary>
        public void ClearAutoReplaceWords()
        {
            m_AutoReplaceWords.Clear();
        }
        #endregion

        #region Events
        public event EventHandler AutoReplaceChanged;
        public event EventHandler<AutoReplaceEventArgs> AutoReplaceWordAdded;
        public event EventHandler<AutoReplaceEventArgs> AutoReplaceWordRemoved;
        #endregion
        #endregion
        #region Highlighting Styles

        private Dictionary<string, IHighlightingStyle> m_HighlightingStyles;

        public void ClearHighlightingStyles()
        {
            this.m_HighlightingStyles.Clear();
        }

        /// <summary>
        /// Null is ignored. For a known key, the values are copied into the stored object, so
        /// references held elsewhere see the change. Otherwise the given object itself is stored.
        /// The event always carries the stored instance.
        /// </summary>
        public void UpdateHighlightingStyle(IHighlightingStyle style)
        {
            if (style == null)
                return;

            if (this.m_HighlightingStyles.ContainsKey(style.Key))
                this.m_HighlightingStyles[style.Key].CopyFrom(style);
            else
                this.m_HighlightingStyles[style.Key] = style;

            if (this.HighlightingStyleUpdated != null)
                this.HighlightingStyleUpdated(this, new HighlightingStyleEventArgs(this.m_HighlightingStyles[style.Key]));
        }

        /// <summary>
        /// Each style is yielded as a clone through ICloneable, so edits to returned styles do not
        /// reach this config unless passed back through UpdateHighlightingStyle.
        /// </summary>
        public IEnumerable<IHighlightingStyle> GetHighlightingStyles()
        {
            foreach (IHighlightingStyle highlightingStyle in this.m_HighlightingStyles.Values)
            {
                yield return ((ICloneable)highlightingStyle).Clone() as IHighlightingStyle;
            }
        }

        public event EventHandler<HighlightingStyleEventArgs> HighlightingStyleUpdated;

        #endregion
        #region Misc
        #region Xml

        /// <summary>
        /// Returning null is the usual IXmlSerializable answer when no schema is supplied.
        /// </summary>
        public XmlSchema GetSchema() { return null; }
        /// <summary>
        /// Expects the reader on the TextEditorConfig start element. Name, ConfigName and version
        /// are checked first, and int.Parse throws if the version attribute is missing or not a
        /// number. Collections are emptied, but scalars absent from the XML keep their current
        /// values. Fields are written directly, so no change events fire except OutlineTokenAdded.
        /// </summary>
        public void ReadXml(XmlReader reader)
		{
			if (reader.LocalName != "TextEditorConfig")
				throw new System.Exception("Invalid Configuration");

			m_ConfigName = reader.GetAttribute("ConfigName");

			if (m_ConfigName == null || m_ConfigName == string.Empty)
				throw new System.Exception("Invalid Configuration Name");

			if (int.Parse(reader.GetAttribute("CompatibilityVersion")) != m_CompatibilityVersion)
				throw new System.Exception("Invalid Compatibility Version");

			//Info
            this.m_AutoReplaceWords.Clear();
            this.m_ForceInNewLineTokens.Clear();
            this.m_IndentAmountModifierTokens.Clear();
            this.m_OutlinedTokens.Clear();
            this.m_HighlightingStyles.Clear();

			// Steps off the TextEditorConfig start tag onto its first child.
			reader.Read();

			// Loops until the reader stands on the closing TextEditorConfig tag. Each pass handles
			// one element or one wrapper tag.
			while (reader.LocalName != "TextEditorConfig" || reader.IsStartElement())
			{
				string currentTagName = reader.LocalName;
                // The style's own ReadXml consumes its element, so continue skips the generic
                // advancing below. The placeholder key is replaced by whatever ReadXml loads, and
                // Add throws on a duplicate style key.
                if (currentTagName == "HighlightingStyle")
                {
                    IHighlightingStyle highlightingStyle = new HighlightingStyle("KEY");
                    ((IXmlSerializable)highlightingStyle).ReadXml(reader);
                    this.m_HighlightingStyles.Add(highlightingStyle.Key, highlightingStyle);
                    continue;
                }
                // For value elements this Read moves from the start tag onto the text node, so
                // reader.Value is the element's text. AutoReplaceWord keeps its data in
                // attributes, so the reader must stay on that element.
                if (currentTagName != "AutoReplaceWord")
                    reader.Read();
                // When true, the switch read a value, and the reader is moved past the text and
                // the end tag below.
                bool readNext = true;
				switch (currentTagName)
				{
                    case "AutoReplaceEnabled":
                        this.m_AutoReplaceEnabled = bool.Parse(reader.Value);
                        break;
                    case "ForceInNewLineEnabled":
                        this.m_ForceInNewLineEnabled = bool.Parse(reader.Value);
                        break;
                    case "HighLightModification":
                        this.m_HighLightModification = bool.Parse(reader.Value);
                        break;
                    case "IndentDocumentOnOpen":
                        this.m_IndentDocumentOnOpen = bool.Parse(reader.Value);
                        break;
                    case "UseGeneralConfig":
                        this.m_UseGeneralConfig = bool.Parse(reader.Value);
                        break;
                    case "LineNumbersMarginWidth":
                        this.m_LineNumbersMarginWidth = int.Parse(reader.Value);
                        break;
                    case "OutliningEnabled":
                        this.m_OutliningEnabled = bool.Parse(reader.Value);
                        break;
                    case "ShowIndicatorMargin":
                        this.m_ShowIndicatorMargin = bool.Parse(reader.Value);
                        break;
                    case "ShowLineNumbers":
                        this.m_ShowLineNumbers = bool.Parse(reader.Value);
                        break;
                    case "SmartIndentEnabled":
                        this.m_SmartIndentEnabled = bool.Parse(reader.Value);
                        break;
                    case "TabSize":
                        this.m_TabSize = int.Parse(reader.Value);
                        break;
                    case "WordWrapEnabled":
                        this.m_WordWrapEnabled = bool.Parse(reader.Value);
                        break;
                    case "DefaultFontFamilyName":
                        this.m_FontFamily = new FontFamily(reader.Value);
                        break;
                    case "DefaultFontSize":
                        this.m_FontSize = float.Parse(reader.Value, CultureInfo.InvariantCulture);
                        break;
                    case "ForceInNewLineToken":
                        this.m_ForceInNewLineTokens.Add(reader.Value);
                        break;
                    case "IndentAmountModifierToken":
                        this.m_IndentAmountModifierTokens.Add(reader.Value);
                        break;
                    case "ToolTipsOnDemandOnly":
                        this.m_ToolTipsOnDemandOnly = bool.Parse(reader.Value);
                        break;
                    case "AutomaticCurveBrackets":
                        this.m_AutomaticCurveBrackets = bool.Parse(reader.Value);
                        break;
                    // Both attributes are read while the reader is still on the element, and
                    // either one missing throws. Add also throws if the same text, in any case,
                    // appears twice.
                    case "AutoReplaceWord":
                        string value = reader.GetAttribute("FindText");
                        string replaceWith = reader.GetAttribute("ReplaceWith");
                        if (value == null || replaceWith == null)
                            throw new System.Exception("Invalid AutoReplaceWord");
                        this.m_AutoReplaceWords.Add(value, replaceWith);
                        break;
                    // The stored key is resolved through OutliningInfo.GetOutliningInfo. An
                    // unknown key is skipped silently. A known one goes through AddOutliningInfo,
                    // so it is hooked for EnabledChanged and announced.
                    case "OutliningInfo":
                        IOutliningInfo outliningInfo = OutliningInfo.GetOutliningInfo(reader.Value);
                        if (outliningInfo == null)
                            break;
                        this.AddOutliningInfo(outliningInfo);
                        break;
                    // Wrapper tags such as AutoReplaceWords, and their end tags, land here. The
                    // single Read above has already stepped past them, so nothing more is
                    // consumed.
                    default:
						readNext = false;
						break;
				}
				
				// For <TabSize>4</TabSize>: the earlier Read reached "4", this Read reaches
				// </TabSize>, and ReadEndElement moves to the next sibling. An AutoReplaceWord is
				// written self-closing, so one Read passes it and no end tag is consumed.
				if(readNext)
				{
					reader.Read();

                    if (currentTagName != "AutoReplaceWord")
                        reader.ReadEndElement();
				}
			}

			// Consumes the closing TextEditorConfig tag, leaving the reader just after this
			// configuration.
			reader.ReadEndElement();
		}

		/// <summary>
		/// Writes its own TextEditorConfig wrapper with the attributes that ReadXml checks. ReadXml
		/// matches children by name, so their order here does not affect reading.
		/// </summary>
		public void WriteXml(XmlWriter writer)
		{
			writer.WriteStartElement("TextEditorConfig");
			writer.WriteAttributeString("ConfigName", m_ConfigName);
			writer.WriteAttributeString("CompatibilityVersion", m_CompatibilityVersion.ToString());

			// Invariant formatting gives "True"/"False" and "." decimals, which the bool.Parse and
			// invariant float.Parse calls in ReadXml accept.
			writer.WriteElementString("UseGeneralConfig", m_UseGeneralConfig.ToString(CultureInfo.InvariantCulture));
            writer.WriteElementString("AutoReplaceEnabled", this.m_AutoReplaceEnabled.ToString(CultureInfo.InvariantCulture));
            writer.WriteElementString("ForceInNewLineEnabled", this.m_ForceInNewLineEnabled.ToString(CultureInfo.InvariantCulture));
			writer.WriteElementString("HighLightModification", m_HighLightModification.ToString(CultureInfo.InvariantCulture));
			writer.WriteElementString("IndentDocumentOnOpen", m_IndentDocumentOnOpen.ToString(CultureInfo.InvariantCulture));
			writer.WriteElementString("LineNumbersMarginWidth", m_LineNumbersMarginWidth.ToString(CultureInfo.InvariantCulture));
            writer.WriteElementString("OutliningEnabled", m_OutliningEnabled.ToString(CultureInfo.InvariantCulture));
			writer.WriteElementString("ShowIndicatorMargin", m_ShowIndicatorMargin.ToString(CultureInfo.InvariantCulture));
			writer.WriteElementString("ShowLineNumbers", m_ShowLineNumbers.ToString(CultureInfo.InvariantCulture));
			writer.WriteElementString("SmartIndentEnabled", this.m_SmartIndentEnabled.ToString(CultureInfo.InvariantCulture));
			writer.WriteElementString("TabSize", m_TabSize.ToString(CultureInfo.InvariantCulture));
			writer.WriteElementString("WordWrapEnabled", m_WordWrapEnabled.ToString(CultureInfo.InvariantCulture));
			// Only the family name is stored. ReadXml rebuilds the family from this name with new
			// FontFamily.
			writer.WriteElementString("DefaultFontFamilyName", m_FontFamily.Name);
			writer.WriteElementString("DefaultFontSize", m_FontSize.ToString(CultureInfo.InvariantCulture));
            writer.WriteElementString("ToolTipsOnDemandOnly", m_ToolTipsOnDemandOnly.ToString(CultureInfo.InvariantCulture));
            writer.WriteElementString("AutomaticCurveBrackets", m_AutomaticCurveBrackets.ToString(CultureInfo.InvariantCulture));

            // Each pair is written as an empty element with FindText and ReplaceWith attributes,
            // the form ReadXml handles without an end tag.
            writer.WriteStartElement("AutoReplaceWords");
            foreach (KeyValuePair<string, string> kpair in this.m_AutoReplaceWords)
            {
                writer.WriteStartElement("AutoReplaceWord");

                writer.WriteAttributeString("FindText", kpair.Key);
                writer.WriteAttributeString("ReplaceWith", kpair.Value);

                writer.WriteEndElement();
            }
            writer.WriteEndElement();

            writer.WriteStartElement("ForceInNewLineTokens");
            foreach (string tokenKey in this.m_ForceInNewLineTokens)
            {
                writer.WriteElementString("ForceInNewLineToken", tokenKey);
            }
            writer.WriteEndElement();

            writer.WriteStartElement("IndentAmountModifierTokens");
            foreach (string tokenKey in this.m_IndentAmountModifierTokens)
            {
                writer.WriteElementString("IndentAmountModifierToken", tokenKey);
            }
            writer.WriteEndElement();

            writer.WriteStartElement("OutliningInfos");
            // GetOutliningInfos yields each info once, even though it is stored under several
            // keys. Only OutliningKey is saved, and ReadXml resolves it back through
            // OutliningInfo.GetOutliningInfo.
            foreach (IOutliningInfo o in this.GetOutliningInfos())
            {
                writer.WriteElementString("OutliningInfo", o.OutliningKey);
            }
            writer.WriteEndElement();

            // Each style serializes itself. ReadXml recognises these children by the element name
            // HighlightingStyle.
            writer.WriteStartElement("HighlightingStyles");
            foreach (IHighlightingStyle highlightingStyle in this.m_HighlightingStyles.Values)
            {
                ((IXmlSerializable)highlightingStyle).WriteXml(writer);
            }
            writer.WriteEndElement();

			// Closes the TextEditorConfig element opened at the start of this method.
			writer.WriteEndElement();
        }

        #endregion
        #endregion
    }
}
