/*
 * Sets product information from a semicolon-separated Info string, and sets the default style
 * name; both are stored in static members outside this task.
 */
using System;
using Microsoft.Build.Utilities;
using Jalnora.Common.Helpers;

namespace Elderen.MsBuild.Tasks
{
    /// <summary>
    /// This Task is used to modify the flavor and other product information.
    /// </summary>
    public class SetProductInfo : Task
    {
        public override bool Execute()
        {
            var productInfo = Info?.Split(';');
            // At least three fields are required: 'a;b;c' sets the assembly info only, while
            // 'a;b;c;d' also sets the flavor to d.
            if (productInfo == null || productInfo.Length < 3)
            {
                return false;
            }
            Jalnora.Common.Helpers.IO.PathHelper.SetAssemblyInfo(productInfo[0], productInfo[1], productInfo[2]);
            if (productInfo.Length >= 4)
            {
                Jalnora.Common.Helpers.IO.PathHelper.DataProductFlavor = productInfo[3];
            }
            // Assigned on every successful run, even when DefaultStyle was not given and is null.
            Jalnora.Elderen.Common.Resolvers.DefaultThemeDefaultResolver.DefaultStyleName = DefaultStyle;
            return true;
        }

        public string Info { get; set; }

        /// <summary>
        /// Reads and writes DefaultStyle directly, so either name sets the same value.
        /// </summary>
        [Obsolete("Deprecated. Use DefaultStyle instead", false)]
        public string DefaultRWDTheme
        {
            get { return DefaultStyle; }
            set { DefaultStyle = value; }
        }

        public string DefaultStyle { get; set; }
    }
}
