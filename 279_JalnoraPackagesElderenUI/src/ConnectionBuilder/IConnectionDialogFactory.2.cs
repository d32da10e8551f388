/*
 * Declares a factory, with a fixed COM interface GUID, that returns a connection dialog for two
 * string selectors.
 */
using System;
using System.Runtime.InteropServices;

namespace ConnectionBuilder
{
    [Guid("6F0A0D61-E98E-41a2-9F72-A6A0A5BCF413")]
    public interface IConnectionDialogFactory
    {
        IConnectionDialog GetConnectionDialog(String iType, String conntype);
    }
}
