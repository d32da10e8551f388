/*
 * Adds a column count to the row count inherited from DgxVariableVector.
 */
namespace Jalnora.Debugx.Common
{
    public class DgxVariableMatrix : DgxVariableVector
    {
        int m_cols;

        public int Columns
        {
            get { return m_cols; }
            set { m_cols = value; }
        }
    }
}
