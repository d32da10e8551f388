/*
 * Disposable specifier handle that is initialized with a KB location, user and output file, and
 * can be cancelled.
 */
using System;

namespace Jalnora.Packages.Specifier.Common
{
    public interface ISpecifierWrapper : IDisposable
    {
        void Initialize(string kblocation, string username, string outputfile);
        bool IsCanceled();

        void Cancel();
    }
}
