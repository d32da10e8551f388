/*
 * Populates an existing KBObject in place from its XML text by passing an XML reader over the
 * string to the knowledge manager's import.
 */
using System.IO;
using System.Xml;
using Jalnora.Architecture.BL.Framework.Services;

namespace Jalnora.Architecture.Common.Objects
{
    public static partial class KBObjectExtensions
    {
        public static void Load(this KBObject obj, string representation)
        {
            using (StringReader textReader = new StringReader(representation))
            {
                using (XmlReader reader = new XmlTextReader(textReader))
                {
                    // Both readers are disposed when the import returns.
                    BLServices.KnowledgeManager.ImportInObject(reader, obj);
                }
            }
        }
    }
}
