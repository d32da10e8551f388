/*
 * Enumerations for where builds run and which IDE flavour is used.
 */
using System.Windows.Forms;
using System.Xml.Serialization;

namespace Jalnora.Elderen.WebIdeProxy.IDE_Configuration
{
    public enum BuildType { Local, Remote }

    public enum IdeType { Default, Mobile }
}
