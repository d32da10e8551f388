/*
 * Holds a user control's XML Definition as source text. The text starts as an empty auto
 * definition and is stored as UTF-8 bytes. ValidateData parses it through GetXml, which wraps
 * script bodies in CDATA so their content need not be well-formed XML.
 */
using System;
using System.Runtime.InteropServices;
using System.Xml;
using Jalnora.Architecture.Common.Descriptors;
using Jalnora.Architecture.Common.Objects;
using Jalnora.Common;
using Jalnora.Common.Diagnostics;
using Jalnora.Common.Exceptions;
using Jalnora.Common.Properties;
using System.Text;


namespace Jalnora.Elderen.Common.Parts
{
    [KBObjectPartDescriptor("UserControlProperties", "Jalnora.Elderen.Common.Resources.Images, UserControlPropertiesPart", Description = "Properties", HasInterface = true)]
    [System.Runtime.InteropServices.Guid("8E9E4A7C-A4D3-4C36-8E8E-FB6702402F63")]
    public class UserControlPropertiesPart : SourcePart
    {
        public UserControlPropertiesPart(KBObject kbObject)
            : this(typeof(UserControlPropertiesPart).GUID, kbObject)
        {
        }

        protected UserControlPropertiesPart(Guid partGuid, KBObject kbObject)
            : base(partGuid, kbObject)
        {
            Initialize();
        }

        internal void Initialize()
        {
            // The auto='true' flag lets the screen template part regenerate this definition before
            // saving.
            Source = "<Definition auto='true'></Definition>";
        }

        protected override string GetSerializedValue(object value)
        {
            return value as string;
        }

        public static XmlDocument GetXml(string source)
        {
            XmlDocument doc = new XmlDocument();
			// Each match, from an opening script tag that is not self-closed to the end of its
			// line, is replaced by the tag followed by a CDATA opener.
			System.Text.RegularExpressions.Regex re = new System.Text.RegularExpressions.Regex("<script(.*[^/]|)>.*",
				System.Text.RegularExpressions.RegexOptions.IgnoreCase);
			var source2 = re.Replace(source, "<script$1><![CDATA[");
			// A change in length is taken as the sign that something was replaced; only then are
			// closing script tags given the matching CDATA closer.
			if (source.Length != source2.Length)
			{
				re = new System.Text.RegularExpressions.Regex("(</script>)",
				   System.Text.RegularExpressions.RegexOptions.IgnoreCase);
				source2 = re.Replace(source2, "]]></script>");
			}
			// Malformed text throws here, which is what ValidateData relies on.
			doc.LoadXml(source2);
            return doc;
		}

        public override bool ValidateData(OutputMessages output)
        {
            try
            {
                GetXml(Source);
                return true;
			}
            catch (Exception ex)
            {
                // Any parse exception is logged, and validation reports false.
                ExceptionManager.LogException(ex);
                return false;
            }
        }

        protected override byte[] SerializeData()
        {
	        var data = Encoding.UTF8.GetBytes(Source);
	        return data;
        }

        protected override void DeserializeData(byte[] data)
        {
            Source = System.Text.Encoding.UTF8.GetString(data);
        }

        protected override bool DeserializeData(BinaryStream data)
        {
            // Always returns false.
            return false;
        }

    }
}
