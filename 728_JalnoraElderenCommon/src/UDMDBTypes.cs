/*
 * Holds a database column type made of a kind, length, decimals and sign, together with a Mode.
 * The property setters switch Mode to Changing unless it is Resetting. Equality and the hash use
 * only the four type values and ignore Mode. ProductObsoleteConstants holds two boolean constants.
 */
using System;

using Jalnora.Common;

namespace Jalnora.Elderen.Common
{
	[Serializable]
	public class DBType
	{
		protected Mode m_Mode;
		protected eDBType m_Type;
		protected int m_Length;
		protected int m_Decimal;
		protected bool m_Sign;

		public DBType()
		{}

		/// <summary>
		/// Fields are assigned directly, so the copy keeps the source's Mode and the setters' mode
		/// change is not triggered.
		/// </summary>
		public DBType(DBType parmDBType)
		{
			m_Mode = parmDBType.m_Mode;
			m_Type = parmDBType.Type;
			m_Length = parmDBType.Length;
			m_Decimal = parmDBType.Decimal;
			m_Sign = parmDBType.Sign;
		}


		private bool Compare( DBType parmDBType)
		{
			return	(m_Type == parmDBType.m_Type) 
				&& (m_Length == parmDBType.m_Length)
				&& (m_Decimal == parmDBType.m_Decimal)
				&& (m_Sign == parmDBType.m_Sign);
		}

		protected eDBType Type
		{
			get
			{
				return m_Type;
			}
			set
			{
				m_Type = value;
				// While Resetting, assignments leave the mode alone so it stays Resetting.
				if (m_Mode != Mode.Resetting)
					m_Mode = Mode.Changing;
			}
		}

		protected int Length
		{
			get
			{
				return m_Length;
			}
			set
			{
				m_Length = value;
				if (m_Mode != Mode.Resetting)
					m_Mode = Mode.Changing;
			}
		}

		protected int Decimal
		{
			get
			{
				return m_Decimal;
			}
			set
			{
				m_Decimal = value;
				if (m_Mode != Mode.Resetting)
					m_Mode = Mode.Changing;
			}
		}

		protected bool Sign
		{
			get
			{
				return m_Sign;
			}
			set
			{
				m_Sign = value;
				if (m_Mode != Mode.Resetting)
					m_Mode = Mode.Changing;
			}
		}

		internal Mode Mode
		{
			get
			{
				return m_Mode;
			}
			set
			{
				m_Mode = value;
			}
		}

		/// <summary>
		/// Mode is left out to match Equals. For example, type value 5, length 10, decimal 2 and
		/// sign true gives 5^10^2^1 = 14.
		/// </summary>
		public override int GetHashCode()
		{
			return Convert.ToInt32(m_Type) ^ Convert.ToInt32(m_Length) ^ Convert.ToInt32(m_Decimal) ^ Convert.ToInt32(m_Sign) ^ 0;
		}

		public override bool Equals(Object obj)
		{
			// Reference equality short-circuits first. After that, the exact runtime types must
			// match, so a subclass never equals a base DBType.
			if (base.Equals(obj)) return true;
			if (obj == null) return false;
			if (GetType() != obj.GetType()) return false;
			DBType dbt = (DBType)obj;
			return Compare(	dbt );
		}

		public static bool operator ==(DBType left, DBType right)
		{
			// Two nulls are equal, and a null left side differs from any non-null right side.
			if (Object.ReferenceEquals(left, null) && Object.ReferenceEquals(right, null))
				return true;
			if (Object.ReferenceEquals(left, null))
				return false;
			return left.Equals(right);
		}

		public static bool operator !=(DBType left, DBType right)
		{
			return !(left == right);
		}
	}

	class ProductObsoleteConstants 
	{
        public const bool OBSOLETE_FROM_18 = false;

        public const bool OBSOLETE_FROM_18_ERROR = true;
    }


}
