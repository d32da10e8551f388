/*
 * Defines a disposable WinForms credential prompt whose user name, password and persist flag go
 * with an AskCredential call.
 */
using System;
using System.Windows.Forms;

namespace Jalnora.Common.Security.Credentials
{
    internal interface ICredentialsDialog : IDisposable
    {
        string UserName { get; set; }

        string UserPassword { get; set; }

        bool Persist { get; set; }

        DialogResult AskCredential(IWin32Window owner);
    }
}
