/*
 * Contract for choosing a connection dialog by database type.
 */
namespace ConnectionBuilder
{
    public interface IConnectionDialogFactory
    {
        IConnectionDialog GetConnectionDialog(string iType, string connType);
    }
}
