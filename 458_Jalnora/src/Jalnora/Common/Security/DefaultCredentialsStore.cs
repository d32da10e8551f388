/*
 * Keeps credentials in a static, thread-safe in-memory dictionary keyed by target, so every store
 * instance sees the same entries. SaveCredential adds or overwrites an entry, ReadCredential looks
 * one up, and ResetCredential removes one.
 */
using System;
using System.Collections.Concurrent;

namespace Jalnora.Common.Security
{

    internal class DefaultCredentialsStore : ICredentialsStore, IDisposable
    {
        /// <summary>
        /// Keys are compared ordinally and ignore case, so "Server" and "server" refer to the same
        /// credential.
        /// </summary>
        static readonly ConcurrentDictionary<string, Credential> _credentials = new ConcurrentDictionary<string, Credential>(StringComparer.OrdinalIgnoreCase);

        private bool _disposed;

        public void Dispose()
        {
            _disposed = true;
        }

        public bool ResetCredential(string target)
        {
            Credential trash;

            // Removing a target that was never saved is not an error, and the method still returns
            // true.
            _credentials.TryRemove(target, out trash);

            return true;
        }

        public bool SaveCredential(string target, string userName, string secret, bool persist, out Credential credential)
        {
            credential = new Credential { Target = target, UserName = userName, Secret = secret };

            Credential saved = credential;
            // Saving a target that already exists replaces the earlier credential with the new
            // one.
            _credentials.AddOrUpdate(target, saved, (k, v) => saved);

            return true;
        }

        public bool ReadCredential(string target, out Credential credential)
        {
            credential = null;

            if (_credentials.TryGetValue(target, out credential))
                return true;

            return false;
        }
    }


}
