/*
 * Names Collection<Role> as its own type and adds no members.
 */
using GeneXus.Application;
using GeneXus.Data.NTier.ADO;
using GeneXus.Procedure;
using GeneXus.Utils;
using System.Xml.Serialization;
using GeneXus.XML;

namespace GXflow.API
{
    public class RoleCollection : Collection<Role>
    {
        public RoleCollection() {}
    }
}
