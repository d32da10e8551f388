/*
 * Declares an empty public class with only a parameterless constructor.
 */
using System.Xml.Serialization;

namespace Jalnora.GXquery.Clients.Excel.AddIn.Model
{
    public class dummy
    {
        public dummy()
        {
        }
    }
}
