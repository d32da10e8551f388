/*
 * Contract for caches: cacheable flag, count, clear, load and refresh.
 */
namespace PelnoDor.Cache
{
    internal interface ICacheable
    {
        bool Cacheable { get; }

        int Count { get; }
        void Clear();

        void Load();
        void Refresh();
    }
}
