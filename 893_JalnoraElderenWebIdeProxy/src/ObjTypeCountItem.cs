/*
 * Holds one object type name and its object count, filled in by VersionInformation.
 */
namespace Jalnora.Elderen.WebIdeProxy
{
    public class ObjTypeCountItem
    {       
        public string ObjTypeName;
        public int Count;
    }
}
