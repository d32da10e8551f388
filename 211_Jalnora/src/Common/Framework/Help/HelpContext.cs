/*
 * Holds the FKeywords, lookup keywords and name-to-value filters used for a help lookup. The
 * constructor is private, so instances come only from CreateEmptyContext. IHelpContainer lets an
 * object hand out its context.
 */
using System.Collections.Generic;

namespace Jalnora.Common.Framework.Help
{
	public interface IHelpContainer
	{
		HelpContext Context
		{
			get;
		}
	}

	public class HelpContext
	{
		#region Private Members

		List<string> m_fKeywords = new List<string>();
		List<string> m_LookupKeywords = new List<string>();
		Dictionary<string, string> m_Filters = new Dictionary<string, string>();

		#endregion

		#region Construction

		private HelpContext()
		{
		}

		/// <summary>
		/// Empties all three collections in place, so lists previously taken from the properties
		/// show the cleared state.
		/// </summary>
		public void Clear()
		{
			m_fKeywords.Clear();
			m_LookupKeywords.Clear();
			m_Filters.Clear();
		}

		public static HelpContext CreateEmptyContext()
		{            
			return new HelpContext();
		}

		#endregion
        
		#region Properties

		/// <summary>
		/// Returns the live list rather than a copy, so callers add keywords directly to it.
		/// </summary>
		public virtual List<string> FKeywords
		{
			get
			{                
				return m_fKeywords;
			}
		}

		public virtual List<string> LookupKeywords
		{
			get
			{                
				return m_LookupKeywords;
			}
		}

		public virtual Dictionary<string, string> Filters
		{
			get
			{                
				return m_Filters;
			}
		}

		#endregion
	}
}
