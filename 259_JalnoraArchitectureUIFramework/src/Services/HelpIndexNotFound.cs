/*
 * Exception for a help index that is missing or incomplete; every instance carries the same fixed
 * message.
 */
using System;
using System.Windows.Forms;
using Jalnora.Common.Collections;
using Jalnora.Common.Diagnostics;
using Jalnora.Common.Helpers.IO;

namespace Jalnora.Architecture.UI.Framework.Services
{
    public class HelpIndexNotFound : GxException
    {
        public HelpIndexNotFound()
            : base("Index not found or incomplete.")
        { }
    }   
}
