/*
 * Describes the kinds of foldable source blocks. Each kind pairs open and close token keys with
 * collapsed text, a configuration label and an enabled flag. A static constructor fills a private
 * registry with one instance from each static factory property, and each of those properties
 * builds a new instance on every read. All and both GetOutliningInfo overloads scan that registry
 * and hand out clones, so a caller that toggles Enabled never changes the registry entries.
 * Equality and hashing depend only on the set of token keys, not on the outlining key, labels or
 * enabled state.
 */
using System;
using System.Collections.Generic;
using Jalnora.Architecture.UI.Framework.Language;
using Jalnora.FrameworkDE.Resources;
using System.Collections;
using System.Globalization;
using System.Windows.Forms;

namespace Jalnora.FrameworkDE.Text
{
	/// <summary>
	/// Possible types of source code blocks to outline.
	///
	/// A block maps to the a:
	/// 1) Open/CloseTokenKeys
	/// 2) CollapsedText
	/// 3) Bool Enabled
	///
	/// </summary>
	public class OutliningInfo : IOutliningInfo, ICloneable
	{
		/// <summary>
		/// Turns the context text of a collapsed region into the label shown in its place; the
		/// event block uses it to append a name, and every other kind ignores the context.
		/// </summary>
		public delegate string CollapsedTextResolver(string context);

		#region Member vars --------------------------------------

		private readonly string m_OutliningKey;
		private readonly ITokenInfo[] m_OpenTokenKey;
		private readonly ITokenInfo[] m_CloseTokenKey;

		/// <summary>
		/// Invoked directly by GetCollapsedText with no null check, so every instance needs a
		/// non-null resolver.
		/// </summary>
		private readonly CollapsedTextResolver m_CollapsedTextResolver;
		/// <summary>
		/// Read only by DefaultCollapedTextResolver; it stays null in clones, which reach the
		/// source instance's text through the shared resolver delegate instead.
		/// </summary>
		private readonly string m_CollapsedText;
		private readonly string m_ConfigText;

		/// <summary>
		/// The only field that can change after construction, and only through the Enabled setter.
		/// </summary>
		private bool m_Enabled;

		#endregion ------------------------------------------------

		#region Internal constants..

		/// <summary>
		/// Filled once in the static constructor; its order matters because both GetOutliningInfo
		/// overloads return the first entry that matches.
		/// </summary>
		private static readonly List<IOutliningInfo> m_All = new List<IOutliningInfo>();

		/// <summary>
		/// Static field initializers run before this body, so m_All exists when the factory
		/// properties add their fresh instances.
		/// </summary>
		static OutliningInfo()
		{
			m_All.Add(CurlyBraceCodeBlock);
			m_All.Add(DoCaseCodeBlock);
			m_All.Add(DoWhileCodeBlock);
			m_All.Add(EventCodeBlock);
			m_All.Add(ForCodeBlock);
			m_All.Add(HeaderFooterCodeBlock);
			m_All.Add(IfCodeBlock);
			m_All.Add(MultiLineCommentCodeBlock);
			m_All.Add(NewCodeBlock);
			m_All.Add(RuleCodeBlock);
			m_All.Add(SubCodeBlock);
			m_All.Add(TagCodeBlock);
			m_All.Add(XforCodeBlock);
			m_All.Add(XnewCodeBlock);
            m_All.Add(CompositeBlock);
		}

		#endregion

		/// <summary>
		/// Chains to the resolver constructor, which first sets m_CollapsedText to null; this body
		/// then overwrites it and installs the default resolver bound to this instance.
		/// </summary>
		public OutliningInfo(string outliningKey, ITokenInfo[] openTokenKey, ITokenInfo[] closeTokenKey, string collapsedText, string configText, bool enabled)
			: this(outliningKey, openTokenKey, closeTokenKey, (CollapsedTextResolver)null, configText, enabled)
		{
			m_CollapsedTextResolver = DefaultCollapedTextResolver;
			m_CollapsedText = collapsedText;
		}

		/// <summary>
		/// Used directly by the event block and by Clone, which passes the existing delegate on so
		/// that a clone's collapsed text still resolves.
		/// </summary>
		public OutliningInfo(string outliningKey, ITokenInfo[] openTokenKey, ITokenInfo[] closeTokenKey, CollapsedTextResolver collapsedTextResolver, string configText, bool enabled)
		{
			m_OutliningKey = outliningKey;
			m_OpenTokenKey = openTokenKey;
			m_CloseTokenKey = closeTokenKey;
			m_CollapsedTextResolver = collapsedTextResolver;
			m_CollapsedText = null;
			m_ConfigText = configText;
			m_Enabled = enabled;
		}

		#region IOutlineInfo Members

		public string OutliningKey
		{
			get { return m_OutliningKey; }
		}

		public ITokenInfo[] OpenTokenKey
		{
			get { return m_OpenTokenKey; }
		}

		public ITokenInfo[] CloseTokenKey
		{
			get { return m_CloseTokenKey; }
		}

		/// <summary>
		/// The result depends on the resolver: a fixed string for most kinds, or a context-derived
		/// label for the event block.
		/// </summary>
		public string GetCollapsedText(string context)
		{
            return m_CollapsedTextResolver(context);
		}

		/// <summary>
		/// Ignores the context and returns the text given to the string constructor.
		/// </summary>
		string DefaultCollapedTextResolver(string context)
		{
			return m_CollapsedText;
		}

		public string ConfigText
		{
			get { return m_ConfigText; }
		}

		public bool Enabled
		{
			get { return m_Enabled; }
			// EnabledChanged fires only on a real change, so setting the current value again
			// raises nothing.
			set
			{
				if (m_Enabled != value)
				{
					m_Enabled = value;
					if (EnabledChanged != null)
						EnabledChanged(this, new EventArgs());
				}
			}
		}

		public event EventHandler EnabledChanged;

		#endregion

		/// <summary>
		/// Because the keys are sorted, open and close order does not matter; open "OpenIfToken"
		/// and close "CloseIfToken" give ["CloseIfToken","OpenIfToken"], joined as
		/// "CloseIfTokenOpenIfToken".
		/// </summary>
		private string GetKey(IOutliningInfo oInfo)
		{
			List<string> keys = new List<string>();

			foreach (ITokenInfo tKeyInfo in oInfo.OpenTokenKey)
			{
				keys.Add(tKeyInfo.TokenKey);
			}
			foreach (ITokenInfo tKeyInfo in oInfo.CloseTokenKey)
			{
				keys.Add(tKeyInfo.TokenKey);
			}

			keys.Sort();
			return string.Join(string.Empty, keys.ToArray());
		}

		// Use the sorted concatenated string of open+close-tokens keys for hashing.
		public override bool Equals(object obj)
		{
			// Any IOutliningInfo with the same token keys counts as equal, even with a different
			// OutliningKey or Enabled value; any other object falls back to reference equality.
			IOutliningInfo outlineInfo = obj as IOutliningInfo;
			if (outlineInfo != null)
			{
				return GetKey(this) == GetKey(outlineInfo);
			}
			else
			{
				return base.Equals(obj);
			}
		}

		/// <summary>
		/// Hashes the same key string as Equals, so equal instances always share a hash code.
		/// </summary>
		public override int GetHashCode()
		{
			return GetKey(this).GetHashCode();
		}

		/// <summary>
		/// Override base to create nice text for UI usage.
		/// </summary>
		/// <returns></returns>
		public override string ToString()
		{
			// Returns the configuration label, which may be null if one was passed in.
			return m_ConfigText;
		}

		#region ICloneable Members

		/// <summary>
		/// Copies each token through ICloneable, so every token must implement it; the resolver
		/// delegate and strings are shared rather than copied.
		/// </summary>
		public object Clone()
		{
			ITokenInfo[] oNewOpenTokenKey = new ITokenInfo[m_OpenTokenKey.Length];
			for (int i = 0; i < m_OpenTokenKey.Length; i++)
			{
				oNewOpenTokenKey[i] = ((ICloneable)m_OpenTokenKey[i]).Clone() as ITokenInfo;
			}
			ITokenInfo[] oNewCloseTokenKey = new ITokenInfo[m_CloseTokenKey.Length];
			for (int i = 0; i < m_CloseTokenKey.Length; i++)
			{
				oNewCloseTokenKey[i] = ((ICloneable)m_CloseTokenKey[i]).Clone() as ITokenInfo;
			}
            return new OutliningInfo(m_OutliningKey, oNewOpenTokenKey, oNewCloseTokenKey, m_CollapsedTextResolver, m_ConfigText, m_Enabled);
		}

		#endregion

		#region outlineInfos

		/// <summary>
		/// Like every factory property below, this builds a new instance on each read; registry
		/// entries come from the single read in the static constructor.
		/// </summary>
		public static IOutliningInfo CurlyBraceCodeBlock
		{
			get
			{
				return new OutliningInfo(
				   "CurlyBraceCodeBlock",
					new ITokenInfo[]
					{
						new TokenInfo("OpenCurlyBraceToken")
					},
					   new ITokenInfo[]
					{
						new TokenInfo("CloseCurlyBraceToken")
					},
					   Messages.Text_CollapsedTextCodeBlock,
					   Messages.Text_OutlineOption_Codeblock,
					   true // Enabled.
					  );
			}
		}

		/// <summary>
		/// Uses a literal collapsed text instead of a resource string.
		/// </summary>
		public static IOutliningInfo MultiLineCommentCodeBlock
		{
			get
			{
				return new OutliningInfo(
				   "MultiLineCommentCodeBlock",
					new ITokenInfo[]
					{
						new TokenInfo("MultiLineCommentStartToken")
					},
					   new ITokenInfo[]
					{
						new TokenInfo("MultiLineCommentEndToken")
					},
					   @"/**/",
					   Messages.Text_OutlineOption_Multilinecomment,
					   true // Enabled.
					  );
			}
		}

		#region Forge Custom Regions

		/// <summary>
		/// The only kind built with a resolver, so its collapsed text varies with the context.
		/// </summary>
		public static IOutliningInfo EventCodeBlock
		{
			get
			{
				return new OutliningInfo(
				   "EventCodeBlock",
					new ITokenInfo[]
					{
						new TokenInfo("OpenEventToken")
					},
					   new ITokenInfo[]
					{
						new TokenInfo("CloseEventToken")
					},
					   new CollapsedTextResolver(EventBlockCollapsedTextResolver),
					   Messages.Text_OutlineOption_Event_Endevent,
					   true // Enabled.
					  );
			}
		}

		public static IOutliningInfo SubCodeBlock
		{
			get
			{
				return new OutliningInfo(
					"SubCodeBlock",
					new ITokenInfo[]
					{
						new TokenInfo("OpenSubToken")
					},
					new ITokenInfo[]
					{
						new TokenInfo("CloseSubToken")
					},
					Messages.Text_CollapsedTextSubBlock,
					Messages.Text_OutlineOption_Sub_Endsub,
					true // Enabled.
				);
			}
		}

		public static IOutliningInfo IfCodeBlock
		{
			get
			{
				return new OutliningInfo(
					"IfCodeBlock",
					new ITokenInfo[]
					{
						new TokenInfo("OpenIfToken")
					},
					new ITokenInfo[]
					{
						new TokenInfo("CloseIfToken")
					},
					Messages.Text_CollapsedTextIfBlock,
					Messages.Text_OutlineOption_If_Endif,
					true // Enabled.
				);
			}
		}

		public static IOutliningInfo DoWhileCodeBlock
		{
			get
			{
				return new OutliningInfo(
					"DoWhileCodeBlock",
					new ITokenInfo[]
					{
						new TokenInfo("OpenDoWhileToken")
					},
					new ITokenInfo[]
					{
						new TokenInfo("CloseDoWhileToken")
					},
					Messages.Text_CollapsedTextDoWhileBlock,
					Messages.Text_OutlineOption_Dowhile_Enddo,
					true // Enabled.
				);
			}
		}

		public static IOutliningInfo DoCaseCodeBlock
		{
			get
			{
				return new OutliningInfo(
					"DoCaseCodeBlock",
					new ITokenInfo[]
					{
						new TokenInfo("OpenDoCaseToken")
					},
					new ITokenInfo[]
					{
						new TokenInfo("CloseDoCaseToken")
					},
					Messages.Text_CollapsedTextDoCaseBlock,
					Messages.Text_OutlineOption_Docase_Endcase,
					true // Enabled.
				);
			}
		}

		public static IOutliningInfo ForCodeBlock
		{
			get
			{
				return new OutliningInfo(
					"ForCodeBlock",
					new ITokenInfo[]
					{
						new TokenInfo("OpenForToken")
					},
					new ITokenInfo[]
					{
						new TokenInfo("CloseForToken")
					},
					Messages.Text_CollapsedTextForBlock,
					Messages.Text_OutlineOption_For_Endfor,
					true // Enabled.
				);
			}
		}
        
		public static IOutliningInfo XforCodeBlock
		{
			get
			{
				return new OutliningInfo(
					"XforCodeBlock",
					new ITokenInfo[]
					{
						new TokenInfo("OpenXforToken")
					},
					new ITokenInfo[]
					{
						new TokenInfo("CloseXforToken")
					},
					Messages.Text_CollapsedTextXforBlock,
					Messages.Text_OutlineOption_Xfor_Xendfor,
					true // Enabled.
				);
			}
		}

		public static IOutliningInfo NewCodeBlock
		{
			get
			{
				return new OutliningInfo(
					"NewCodeBlock",
					new ITokenInfo[]
					{
						new TokenInfo("OpenNewToken")
					},
					new ITokenInfo[]
					{
						new TokenInfo("CloseNewToken")
					},
					Messages.Text_CollapsedTextNewBlock,
					Messages.Text_OutlineOption_New_Endnew,
					true // Enabled.
				);
			}
		}

		public static IOutliningInfo XnewCodeBlock
		{
			get
			{
				return new OutliningInfo(
					"XnewCodeBlock",
					new ITokenInfo[]
					{
						new TokenInfo("OpenXnewToken")
					},
					new ITokenInfo[]
					{
						new TokenInfo("CloseXnewToken")
					},
					Messages.Text_CollapsedTextXnewBlock,
					Messages.Text_OutlineOption_Xnew_Xendnew,
					true // Enabled.
				);
			}
		}
        public static IOutliningInfo CompositeBlock
        {
            get
            {
                return new OutliningInfo(
                    "CompositeBlock",
                    new ITokenInfo[]
                    {
                        new TokenInfo("OpenCompositeToken")
                    },
                    new ITokenInfo[]
                    {
                        new TokenInfo("CloseCompositeToken")
                    },
                    Messages.Text_CollapsedTextCompositeBlock,
                    Messages.Text_OutlineOption_Composite_Endcomposite,
                    true // Enabled.
                );
            }
        }

		public static IOutliningInfo HeaderFooterCodeBlock
		{
			get
			{
				return new OutliningInfo(
					"HeaderFooterCodeBlock",
					new ITokenInfo[]
					{
						new TokenInfo("OpenEndToken")
					},
					new ITokenInfo[]
					{
						new TokenInfo("CloseEndToken")
					},
					Messages.Text_CollapsedTextHeaderFooterBlock,
					Messages.Text_OutlineOption_Header_Footer_End,
					true // Enabled.
				);
			}
		}

		public static IOutliningInfo RuleCodeBlock
		{
			get
			{
				return new OutliningInfo(
					"RuleCodeBlock",
					new ITokenInfo[]
					{
						new TokenInfo("OpenRuleToken")
					},
					new ITokenInfo[]
					{
						new TokenInfo("CloseRuleToken")
					},
					Messages.Text_CollapsedTextRuleblock,
					Messages.Text_OutlineOption_Ruleblock,
					true // Enabled.
				);
			}
		}

		/// <summary>
		/// Has two close tokens, so a tag region can end at either a self-closing "/&gt;" or an end
		/// tag's end; GetOutliningInfo matches either one as the close key.
		/// </summary>
		public static IOutliningInfo TagCodeBlock
		{
			get
			{
				return new OutliningInfo(
					 "TagCodeBlock",
					 new ITokenInfo[]
					{
						new TokenInfo("StartTagStartToken")
					},
					  new ITokenInfo[]
					{
						new TokenInfo("StartTagEndToken", "/>"),
						new TokenInfo("EndTagEndToken")
					},
					  Messages.Text_CollapsedTextTagblock,
					  @"<T> ... <T/>",
					  true // Enabled.
				);
			}
		}

		#endregion

		/// <summary>
		/// Labels the event block with the first word or first quoted string of the trimmed
		/// context; the context must not be null, because Trim is called on it directly.
		/// </summary>
		private static string EventBlockCollapsedTextResolver(string context)
		{
			context = context.Trim();
			if (context.Length > 0)
			{
				// Unquoted context: takes characters up to the first whitespace, so "Click
				// handler" yields "(Click)" after the event label.
				if ((context[0] != '\'') && (context[0] != '"'))
				{
					//Attempt to take the first 'word' in the context.
					int length = 0;
					while (length < context.Length)
					{
						if (Char.IsWhiteSpace(context[length])) break;
						++length;
					}
					if (length > 0)
					{
						return string.Format
						(
							CultureInfo.InvariantCulture,
							@"{0} ({1})",
							Messages.Text_CollapsedTextEventBlock,
							((length < context.Length) ? context.Substring(0, length) : context)
						);
					}
				}
				else
				{
					// Quoted context: scans from index 1 for the matching quote and includes it,
					// so "'ab' x" stops at index 3 and gives length 4, "'ab'".
					char quote = context[0];
					int length = 1;
					while (length < context.Length)
					{
						if (quote== context[length])
						{
							++length;
							break;
						}
						// A newline before the closing quote ends the name early and drops a
						// preceding carriage return, so "'ab\r\ncd" gives "'ab"; with no closing
						// quote and no newline, the whole context is used.
						if (context[length] == '\n')
						{
							if (context[length - 1] == '\r') --length;
							break;
						}
						++length;
					}
					if (length > 0)
					{
						return string.Format
						(
							CultureInfo.InvariantCulture,
							@"{0} ({1})",
							Messages.Text_CollapsedTextEventBlock,
							((length < context.Length) ? context.Substring(0, length) : context)
						);
					}
				}
			}
			// Reached when the trimmed context is empty, giving the bare event label.
			return Messages.Text_CollapsedTextEventBlock;
		}

		/// <summary>
		/// Lazily yields a new clone of each registry entry in registry order, so every enumeration
		/// produces fresh instances.
		/// </summary>
		public static IEnumerable<IOutliningInfo> All
		{
			get
			{
				foreach (IOutliningInfo info in m_All)
				{
					yield return ((ICloneable)info).Clone() as IOutliningInfo;
				}
			}
		}

		/// <summary>
		/// Returns a clone of the first entry whose open tokens contain openTokenKey and whose
		/// close tokens contain closeTokenKey; for example, ("StartTagStartToken",
		/// "EndTagEndToken") returns the tag block.
		/// </summary>
		public static IOutliningInfo GetOutliningInfo(string openTokenKey, string closeTokenKey)
		{
			bool openMatch = false;

			foreach (IOutliningInfo outlineInfo in m_All)
			{
				// Fall-through logic to see if the two token keys match.
				foreach (ITokenInfo token in outlineInfo.OpenTokenKey)
				{
					if (openTokenKey == token.TokenKey)
					{
						openMatch = true;
						break;
					}
				}
				if (openMatch == true)
				{
					foreach (ITokenInfo token in outlineInfo.CloseTokenKey)
					{
						if (closeTokenKey == token.TokenKey)
						{
							return ((ICloneable)outlineInfo).Clone() as IOutliningInfo;
						}
					}
					// Reset so that the next entry must match the open key on its own, not inherit
					// this entry's match.
					openMatch = false;
				}
			}
			// Else bail out
			System.Diagnostics.Debug.WriteLine("Unknown Outlining Block");
			// Returns null, after a debug trace, when no entry pairs the two keys.
			return null;
		}

		/// <summary>
		/// Matches OutliningKey by case-sensitive, ordinal string equality and returns a clone, or
		/// null if no entry matches.
		/// </summary>
		public static IOutliningInfo GetOutliningInfo(string outliningKey)
		{
			foreach (IOutliningInfo outlineInfo in m_All)
			{
				if (outliningKey == outlineInfo.OutliningKey)
				{
					return ((ICloneable)outlineInfo).Clone() as IOutliningInfo;
				}
			}
			// Else bail out
			System.Diagnostics.Debug.WriteLine("Unknown Outlining Block");
			return null;
		}

		#endregion
	}
}
