namespace Jalnora.Debugx.Common
{
    /// <summary>
    /// Carries the row count of an array variable.
    /// </summary>
    public class DgxVariableVector : DgxVariable
    {
        int m_rows;

        public int Rows
        {
            get { return m_rows; }
            set { m_rows = value; }
        }
    }
}
