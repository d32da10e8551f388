/*
 * Holds the full type name that XmlDocumentHelper.ReadElement compares against.
 */
namespace Jalnora.Common.Helpers.Xml
{
    public class XmlConstants
    {
        public const string SizeType = "System.Drawing.Size";
    }
}
