/*
 * Holds a parameter name, its direction text and an IsVar flag.
 */
namespace EldeRen.Grammar.SuperAppSource
{
    public struct ServiceParameter
    {
        public string Name;
        public string Direction;
        public bool IsVar;
    }
}
