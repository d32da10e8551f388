namespace Elderen.Packages.BotGenerator.GxBot.SourcesGenerator
{
    /// <summary>
    /// Transaction Check
    /// </summary>
    internal class TransactionCheck
    {
        /// <summary>
        /// Gets or sets a value indicating whether this instance has foreigns.
        /// </summary>
        /// <value>
        ///   <c>true</c> if this instance has foreigns; otherwise, <c>false</c>.
        /// </value>
        public bool HasForeigns { get; set; }

        /// <summary>
        /// Gets or sets a value indicating whether this instance has reg exp.
        /// </summary>
        /// <value>
        ///   <c>true</c> if this instance has reg exp; otherwise, <c>false</c>.
        /// </value>
        public bool HasRegExp { get; set; }

        /// <summary>
        /// Gets or sets a value indicating whether this instance has enums.
        /// </summary>
        /// <value>
        ///   <c>true</c> if this instance has enums; otherwise, <c>false</c>.
        /// </value>
        public bool HasEnums { get; set; }

        /// <summary>
        /// Initializes a new instance of the <see cref="TransactionCheck"/> class.
        /// </summary>
        /// <param name="hasForeigns">if set to <c>true</c> [has foreigns].</param>
        /// <param name="hasRegExp">if set to <c>true</c> [has reg exp].</param>
        /// <param name="hasEnums">if set to <c>true</c> [has enums].</param>
        public TransactionCheck(bool hasForeigns, bool hasRegExp, bool hasEnums)
        {
            // These three flags record whether a transaction has foreign keys, regular expressions
            // or enumerated values.
            HasForeigns = hasForeigns;
            HasRegExp = hasRegExp;
            HasEnums = hasEnums;
        }

        /// <summary>
        /// Gets a value indicating whether [should check].
        /// </summary>
        /// <value>
        ///   <c>true</c> if [should check]; otherwise, <c>false</c>.
        /// </value>
        public bool ShouldCheck
        {
            get
            {
                // Any one flag being set is enough to make a check required.
                return HasForeigns || HasRegExp || HasEnums;
            }
        }

        /// <summary>
        /// Gets a value indicating whether [has regexp and foreigns].
        /// </summary>
        /// <value>
        ///   <c>true</c> if [has regexp and foreigns]; otherwise, <c>false</c>.
        /// </value>
        public bool HasRegexpAndForeigns
        {
            get
            {
                // True only when both foreign keys and regular expressions are present.
                return HasForeigns && HasRegExp;
            }
        }

        /// <summary>
        /// Gets a value indicating whether [has enums and others].
        /// </summary>
        /// <value>
        ///   <c>true</c> if [has enums and others]; otherwise, <c>false</c>.
        /// </value>
        public bool HasEnumsAndOthers
        {
            get
            {
                // True when there are enums and at least one other kind of check.
                return HasEnums && (HasForeigns || HasRegExp);
            }
        }
    }
}
