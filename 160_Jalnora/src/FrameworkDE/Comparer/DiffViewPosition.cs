/*
 * Holds a zero-based line and column pair within a diff view. Positions are ordered by line, then
 * by column, and equality compares both values. A column of -1 means no column, and ToString then
 * shows only the line.
 */
using System;
using System.Text;

namespace Jalnora.FrameworkDE.Comparer
{
    public class DiffViewPosition
        :IComparable<DiffViewPosition>, IEquatable<DiffViewPosition>
    {
        public static readonly DiffViewPosition Empty = new DiffViewPosition(0, 0);

        public int Line { get; private set; }
        public int Column { get; private set; }

        public DiffViewPosition( int line, int column )
        {
            Line = line;
            Column = column;
        }

        #region IComparable Members

        public int CompareTo( DiffViewPosition pos )
        {
            // Negative means this position comes first: (3,9) against (4,0) gives 3 - 4 = -1.
            int result = Line - pos.Line;
            if( result == 0 ) result = Column - pos.Column;
            return result;
        }


        #endregion

        #region IEquatable<DiffViewPosition> Members

        public bool Equals(DiffViewPosition other)
        {
            if ((object)other == null) return false;
            if ((object)this == other) return true;
            return other.Line == Line && other.Column == Column;
        }

        #endregion

        #region object overrides

        public override bool Equals( object obj )
        {
            if( obj == null ) return false;
            if( (object)this == obj ) return true;
            // The exact type check means an instance of a derived class never equals a
            // DiffViewPosition here, even with the same line and column.
            return ( obj.GetType() == typeof( DiffViewPosition ) && Equals( (DiffViewPosition)obj ) );
        }

        public override int GetHashCode()
        {
            // Equal positions always hash alike; swapped pairs such as (2,5) and (5,2) collide.
            return Line ^ Column;
        }

        public override string ToString()
        {
            StringBuilder sb = new StringBuilder(18);
            // Shown one-based, so Empty prints as "Ln 1, Col 1".
            sb.Append("Ln ").Append(Line + 1);
            if (Column != -1) sb.Append(", Col ").Append(Column + 1);
            return sb.ToString();
        }

        #endregion

        #region Operators

        public static bool operator ==(DiffViewPosition pos1, DiffViewPosition pos2)
        {
            // Two null references are equal; a null left side never equals a non-null right side.
            if ((object)pos1 == null) return (object)pos2 == null;
            return pos1.Equals( pos2 );
        }

        public static bool operator !=(DiffViewPosition pos1, DiffViewPosition pos2)
        {
            if ((object)pos1 == null) return (object)pos2 != null;
            return !pos1.Equals( pos2 );
        }

        public static bool operator <(DiffViewPosition pos1, DiffViewPosition pos2)
        {
            // The ordering operators call CompareTo on the left operand, so that operand must not
            // be null.
            return pos1.CompareTo( pos2 ) < 0;
        }

        public static bool operator >(DiffViewPosition pos1, DiffViewPosition pos2)
        {
            return pos1.CompareTo(pos2) > 0;
        }

        public static bool operator <=(DiffViewPosition pos1, DiffViewPosition pos2)
        {
            return pos1.CompareTo(pos2) <= 0;
        }

        public static bool operator >=(DiffViewPosition pos1, DiffViewPosition pos2)
        {
            return pos1.CompareTo(pos2) >= 0;
        }

        #endregion
    }

}
