namespace Jalnora.Gam.Common
{
    /// <summary>
    /// Contains the Generator Usable code used by KBNavigator to identify the user application language.
    /// </summary>
    public static class LanguageTypes
    {
        /// <summary>
        /// Contains the code used by KBNavigator to identify Java as a generator.
        /// </summary>
        public static readonly int JAVA = 12;
        
        /// <summary>
        /// Contains the code used by KBNavigator to identify CSharp as a generator.
        /// </summary>
        public static readonly int CSHARP = 15;

        /// <summary>
        /// Contains the code used by KBNavigator to identify an undefined generator.
        /// </summary>
        public static readonly int RUBY = -1;
    }
}
