/*
 * A Word is one token of parsed HTML text, together with the whitespace, tags and entities before
 * and after it. Only the token itself takes part in comparison, so a change in spacing or markup
 * alone does not show up as a difference. WordsCollection is a typed list of words that the parser
 * fills and the merger reads by index.
 */
using System;
using System.Collections;

namespace Jalnora.Wiki.UI.Common.Diff
{
	class Word : System.IComparable
	{
		private string _word = string.Empty;
		private string _prefix = string.Empty;
		private string _suffix = string.Empty;

		public Word()
		{
			_word = string.Empty;
			_prefix = string.Empty;
			_suffix = string.Empty;
		}

		public Word(string word, string prefix, string suffix)
		{
			_word = word;
			_prefix = prefix;
			_suffix = suffix;
		}

		public string word
		{
			get
			{
				return _word;
			}
			set
			{
				_word = value;
			}
		}
	
		public string Prefix
		{
			get
			{
				return _prefix;
			}
			set
			{
				_prefix = value;
			}
		}

		public string Suffix
		{
			get
			{
				return _suffix;
			}
			set
			{
				_suffix = value;
			}
		}

		public string reconstruct()
		{
			return _prefix + _word + _suffix;
		}
	
		public string reconstruct(string beginTag, string endTag)
		{
			// The markers wrap only the token, leaving the surrounding spacing and tags outside
			// the span.
			return _prefix + beginTag + _word + endTag + _suffix;
		}
	
		#region IComparable Members

		/// <summary>
		/// Uses the culture-sensitive string comparison, and the merger only tests the result for
		/// zero. A non-Word argument throws ArgumentException; a null one fails on obj.ToString()
		/// instead.
		/// </summary>
		public int CompareTo(object obj)
		{
			if (obj is Word)
			{
				return _word.CompareTo(((Word)obj).word);
			}
			else
			{
				throw new System.ArgumentException("The obj is not a Word" ,obj.ToString());
			}
		}

		#endregion
	}

	internal class WordsCollection : CollectionBase
	{
		public WordsCollection(){}
	
		/// <summary>
		/// Entries that are not Word objects are skipped without error.
		/// </summary>
		public WordsCollection(ArrayList list)
		{
			foreach(object o in list)
			{
				if (o is Word)
				{
					this.List.Add(o);
				}
			}
		}

		public int Add(Word item)
		{
			return List.Add(item);
		}
	
		public void Insert(int index, Word item)
		{
			List.Insert(index, item);
		}
	
		public void Remove(Word item)
		{
			List.Remove(item);
		}

		public bool Contains(Word item)
		{
			return List.Contains(item);
		}

		public int IndexOf(Word item)
		{
			return List.IndexOf(item);
		}

		public Word this[int index]
		{
			get
			{
				return (Word) List[index];
			}
			set
			{
				List[index] = value;	
			}
		}

		/// <summary>
		/// Appends this collection's words, from index onward, to the end of col; index counts
		/// positions in this collection, not in col.
		/// </summary>
		public void CopyTo(WordsCollection col, int index)
		{
			for(int i=index; i<this.List.Count; i++)
			{
				col.Add(this[i]);
			}
		}

		public void CopyTo(WordsCollection col)
		{
			CopyTo(col, 0);
		}
	}
}
