namespace Elderen.Win.UserInterface
{
    /// <summary>
    /// Looks up the reminder dialog's hidden strings by their offset. Their decoder is not in the
    /// tree, so every lookup gives an empty string.
    /// </summary>
    internal static class DlogStrings
    {
        internal static string getA63() { return string.Empty; }
        internal static string getA126() { return string.Empty; }
        internal static string getA160() { return string.Empty; }
        internal static string getA178() { return string.Empty; }
        internal static string getA184() { return string.Empty; }
        internal static string getA218() { return string.Empty; }
        internal static string getA242() { return string.Empty; }
        internal static string getA258() { return string.Empty; }
        internal static string getA382() { return string.Empty; }
        internal static string getA412() { return string.Empty; }
        internal static string getA440() { return string.Empty; }
        internal static string getA466() { return string.Empty; }
        internal static string getA502() { return string.Empty; }
        internal static string getA534() { return string.Empty; }
        internal static string getA590() { return string.Empty; }
        internal static string getA624() { return string.Empty; }
        internal static string getA680() { return string.Empty; }
        internal static string getA712() { return string.Empty; }
    }
}
