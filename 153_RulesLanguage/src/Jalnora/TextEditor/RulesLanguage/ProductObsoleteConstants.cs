using System;

namespace Jalnora.TextEditor.RulesLanguage
{
	/// <summary>
	/// Especificar en cada build este valor
	/// </summary>
    internal class ProductObsoleteConstants
    {
		/// <summary>
		/// Both are compile-time constants, so consumers bake in values at build.
		/// </summary>
		public const Boolean OBSOLETE_FROM_18 = false;
        /// <summary>
        /// Error severity presumably applies only when OBSOLETE_FROM_18 is true.
        /// </summary>
        public const Boolean OBSOLETE_FROM_18_ERROR = true;
    }   
}
