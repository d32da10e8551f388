/*
 * Declares a connection dialog contract with a fixed COM interface GUID: Show takes an initial
 * string and returns a bool, and the dialog exposes the connection string, credentials, server,
 * database and type settings.
 */
using System.Runtime.InteropServices;

namespace ConnectionBuilder
{
    using System.Collections;

    [Guid("6F0A0D62-E98E-41a2-9F72-A6A0A5BCF413")]
    public interface IConnectionDialog
    {
        bool Show(string initString);
        string ConnectionString { get; }
        string User { get; set; }
        string Password { get; set; }
        string Database { get; set; }
        string Server { get; set; }
        bool IntegratedSecurity { get; set; }
        ArrayList ConnectionInfs { get; set; }
        string DataBaseType { get; set; }
    }

}
