/*
 * Builds the three named style sheets used for diagram node shapes, each with a vertical gradient
 * fill that starts white and ends in a colour of its own. Each property creates its sheet on first
 * read and returns the same cached instance afterwards, so each sheet is built at most once per
 * NodeStyles instance.
 */
using Nevron.Diagram;
using Nevron.GraphicsCore;
using System.Drawing;

namespace Jalnora.Packages.Diagram.Shapes
{
    class NodeStyles
    {
        /// <summary>
        /// These constants are also the style sheet names. TableShape sets its StyleSheetName to
        /// TableStyleName, so sheets and shapes are matched by this string.
        /// </summary>
        public const string TransactionStyleName = "Transaction";
		public const string TableStyleName = "Table";
        public const string ModuleStyleName = "Module";

        #region Transaction

        /// <summary>
        /// Stays null until the first read of Transaction, and the getter fills it.
        /// </summary>
        private NStyleSheet m_Transaction = null;

        public NStyleSheet Transaction
        {
            get
            {
                if (m_Transaction == null)
                {
                    m_Transaction = new NStyleSheet(TransactionStyleName);
                    NGradientFillStyle fill = new NGradientFillStyle(GradientStyle.Vertical, GradientVariant.Variant1, Color.White, Color.FromArgb(204, 255, 153));
                    NStyle.SetFillStyle(m_Transaction, fill);
                }

                return m_Transaction;
            }
        }

        #endregion

        #region Table

        private NStyleSheet m_Table = null;

        public NStyleSheet Table
        {
            get
            {
                if (m_Table == null)
                {
                    m_Table = new NStyleSheet(TableStyleName);
                    NGradientFillStyle fill = new NGradientFillStyle(GradientStyle.Vertical, GradientVariant.Variant1, Color.White, Color.FromArgb(211, 220, 239));
                    NStyle.SetFillStyle(m_Table, fill);
                }

                return m_Table;
            }
        }

        #endregion

        #region Module

        private NStyleSheet m_Module = null;

        public NStyleSheet Module
        {
            get
            {
                if (m_Module == null)
                {
                    m_Module = new NStyleSheet(ModuleStyleName);
                    NGradientFillStyle fill = new NGradientFillStyle(GradientStyle.Vertical, GradientVariant.Variant1, Color.White, Color.FromArgb(242, 242, 150));
                    NStyle.SetFillStyle(m_Module, fill);
                }

                return m_Module;
            }
        }

        #endregion
    }
}
