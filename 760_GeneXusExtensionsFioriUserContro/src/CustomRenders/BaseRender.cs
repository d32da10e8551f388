/*
 * Holds the control info that each render class reads its properties from, and offers helpers that
 * append attributes to a StringBuilder. Dispose clears that reference, so ControlInfo returns null
 * afterwards.
 */
using Jalnora.Elderen.Common.Parts.WebForm;
using Jalnora.Common.Properties;
using System;
using System.Text;

namespace GeneXus.Extensions.FioriUserControls.CustomRenders
{
    public class BaseRender : IDisposable
    {
        IUserControlInfo _controlInfo;

        public BaseRender(IUserControlInfo controlInfo)
        {
            this._controlInfo = controlInfo;
        }

        public void Dispose()
        {
            _controlInfo = null;
        }

        protected IUserControlInfo ControlInfo
        {
            get
            {
                return this._controlInfo;
            }
        }

        /// <summary>
        /// Appends a space, the name, an equals sign and the quoted value. A null value skips the
        /// attribute, but an empty string still emits it with empty quotes.
        /// </summary>
        internal static void AppendProp(StringBuilder builder, string propName, string propValue)
        {
            if (propValue != null) {
                builder.AppendFormat(" {0}=\"{1}\"", propName, propValue);
            }
        }
                
        internal static void AppendProp(StringBuilder builder, string propName, bool? propValue)
        {
            if (propValue.HasValue) {
                builder.AppendFormat(" {0}=\"{1}\"", propName, propValue.Value ? "True" : "False");
            }
        }          
    }
}
