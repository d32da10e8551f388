namespace Jalnora.Udm.Architecture.Common
{
    //the The [Obsolete] attribute had not been used because it generated lots of warnings with reference use cases,
    //and cannot be ignored when compiling.
    internal class ProductObsoleteConstants
    {
        /// <summary>
        /// Being const, the value is copied into referencing assemblies at compile time; changing
        /// it needs their rebuild.
        /// </summary>
        public const bool OBSOLETE_FROM_18 = false;
        public const bool OBSOLETE_FROM_18_ERROR = true;
    }
}
