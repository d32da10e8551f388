namespace Elderen.Win.UserInterface
{
    /// <summary>
    /// Holds constant values related to the layout stuff.
    /// </summary>
    public static class Constants
    {
        //public consts.
        public static int DEFAULT_BTN_HEIGHT = 23;
        /// <summary>
        /// These are static fields, not const, so they can be changed at run time and every layout
        /// that reads them afterwards changes too.
        /// </summary>
        public static int DEFAULT_BTN_WIDTH = 75;
        public static int ARRANGED_BTNS_SPACING = 12;
        public static int COMMIT_GROUP_INDENT = 40;
        public static int RELATED_CONTROL_SPACING = 12;
        public static int UNRELATED_CONTROL_SPACING = 24;
        /// <summary>
        /// This is the smallest of the spacings, smaller than both the related and the unrelated
        /// control spacing.
        /// </summary>
        public static int ASSOCIATED_CONTORLS_SPACING = 5;
    } //class Constants
} //namespace
