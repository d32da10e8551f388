/*
 * Holds a parameter name, its direction text and an IsVar flag.
 */
namespace EldeRen.Grammar.ServiceGroupSource
{
    public struct ServiceParameter
    {
        public string Name;
        public string Direction;
        public bool IsVar;
    }
}
