namespace DesignFileReader.Visitors
{
    public static class WebStyle
    {
        /// <summary>
        /// CSS class name shared by web output code.
        /// </summary>
        public static string GxInvisible = "gx-invisible";
    }
}
