/*
 * Keeps an ordered list of subordination attribute pairs. It offers lookups by either side,
 * projections of each side into an AttriList, and list-wide equality, hashing and text. The class
 * has a public GetEnumerator without implementing IEnumerable, which is enough for foreach, and
 * its own members iterate that way.
 */
using System;


using System.Collections;


namespace GXKnowledgeBase
{
	public sealed class GXSubordinationAttributes
	{
		private ArrayList m_List = new ArrayList();

		internal int Add(GXSubordinationAttribute att)
		{
			return m_List.Add(att);
		}

		internal void Add(GXSubordinationAttributes atts)
		{
			foreach (GXSubordinationAttribute att in atts)
			{
				Add(att);
			}
		}

		public GXSubordinationAttribute this[int index]
		{
			get{ return (GXSubordinationAttribute)m_List[index];}
			set{ m_List[index] = value; }
		}

		/// <summary>
		/// Linear scan that returns the first pair whose subordinated side equals att, or null when
		/// none does.
		/// </summary>
		public GXSubordinationAttribute GetBySubordinatedAttribute(GXAttribute att)
		{
			foreach (GXSubordinationAttribute subAtt in this)
			{
				if (subAtt.SubordinatedAttribute.Equals(att))
					return subAtt;
			}

			return null;
		}

		public GXSubordinationAttribute GetBySuperordinatedAttribute(GXAttribute att)
		{
			foreach (GXSubordinationAttribute subAtt in this)
			{
				if (subAtt.SuperAttribute.Equals(att))
					return subAtt;
			}

			return null;
		}

		public int Count
		{
			get{return m_List.Count;}
		}

		/// <summary>
		/// Keeps list order, so the i-th attribute returned comes from the i-th pair.
		/// </summary>
		public AttriList GetSubordinated()
		{
			AttriList retVal = new AttriList();

			foreach (GXSubordinationAttribute subAtt in this)
			{
				retVal.Add(subAtt.SubordinatedAttribute);
			}

			return retVal;
		}

		public AttriList GetSuperordinated()
		{
			AttriList retVal = new AttriList();

			foreach (GXSubordinationAttribute subAtt in this)
			{
				retVal.Add(subAtt.SuperAttribute);
			}

			return retVal;
		}

		public override string ToString()
		{
			string sAttrs = "";
			foreach (GXSubordinationAttribute subAtt in this)
			{
				// A separator is added only after the first item, giving for example "A (X), B
				// (Y)". An empty list yields an empty string.
				sAttrs += (sAttrs != "" ? ", " : "") + subAtt.ToString()
					;
			}
			return sAttrs;
		}

		public override bool Equals(object obj)
		{
			if (obj != null && obj is GXSubordinationAttributes)
			{
				GXSubordinationAttributes toCompare = (GXSubordinationAttributes)obj;

				// Comparison is positional: the same pairs in a different order are not equal.
				if (this.Count == toCompare.Count)
				{
					for (int i = 0; i < this.Count; i++)
					{
						if (!this[i].Equals(toCompare[i]))
							return false;
					}
					return true;
				}
				else
				{
					return false;
				}
			}
			else
			{
				return false;
			}
		}

		public override int GetHashCode()
		{
			int h = 0;

			foreach (GXSubordinationAttribute subAtt in this)
			{
				// XOR ignores order, which stays consistent with Equals because equal lists hash
				// alike.
				h = h ^ subAtt.GetHashCode();
			}

			return h;
		}

		public IEnumerator GetEnumerator()
		{
			return m_List.GetEnumerator();
		}
	}	
}
