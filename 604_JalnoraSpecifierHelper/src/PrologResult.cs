/*
 * Integer status codes for Prolog call results: zero fails, one succeeds.
 */
namespace Jalnora.Specifier.Helper
{
    public struct PrologResult
    {
        public const int Failure = 0;
        public const int Success = 1;
    }
}
