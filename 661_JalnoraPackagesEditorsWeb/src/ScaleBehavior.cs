/*
 * Holds the AutoScaleMode for three editor forms and a DPI-scaled top offset for the editor. Field
 * initializers run before the static constructor, which calls ReadConfigFile. ReadConfigFile is
 * empty, so the values read are the initializers.
 */
using System.Windows.Forms;
using Jalnora.Common.Helpers.GDI;

namespace Jalnora.Packages.Editors.Web
{
    internal class ScaleBehavior
    {
        /// <summary>
        /// Index 0 serves MultiForm, 1 serves CompHtml and 2 serves GxHtml.
        /// </summary>
        private static AutoScaleMode[] autoscale = new AutoScaleMode[] { AutoScaleMode.Font,
                                                                    AutoScaleMode.Inherit,
                                                                    AutoScaleMode.Inherit };
        /// <summary>
        /// Scaled once at type initialization, so later DPI changes are not reflected.
        /// </summary>
        private static int m_EditorTop = ScreenDPI.ScaleHeight(26);

        public static AutoScaleMode MultiForm
        {
            get
            {
                return autoscale[0];
            }
        }

        public static AutoScaleMode CompHtml
        {
            get
            {
                return autoscale[1];
            }
        }

        public static AutoScaleMode GxHtml
        {
            get
            {
                return autoscale[2];
            }
        }

        public static int EditorTop
        {
            get
            {
                return m_EditorTop;
            }
        }

        static ScaleBehavior()
        {
            ReadConfigFile();
        }

        public static void ReadConfigFile()
        {
        }
    }
}
