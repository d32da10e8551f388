/*
 * Configures the inherited type-method check to report calls of WriteRawText on XmlWriter external
 * object variables under code 125, tagged with one risk. It adds no logic of its own.
 */
using Jalnora.Architecture.Common.Objects;
using Jalnora.Common.Collections;
using Jalnora.Common.Diagnostics;
using Jalnora.Elderen.Common;
using Jalnora.Elderen.Common.Parts;
using GeneXus.SecurityScanner.Common;
using EldeRen.SecurityScanner.Commands.Utils;

namespace GeneXus.SecurityScanner.Commands
{
    public class CheckXmlWriterWriteRawText : CheckTypeMethod
    {
        public CheckXmlWriterWriteRawText()
        {
            Code = 125;
            Type = eDBType.GX_EXTERNAL_OBJECT;
            TypeName = "XmlWriter";
            TypeDescription = TypeName;
            Method = "WriteRawText";
            HelpLink = "https://wiki.genexus.com/commwiki/servlet/wiki?46412,Security+Scanner+built-in+tool#XmlWriter+WriteRawText+function+usage+%23125";
            Risks.Add("A3");
            // The base Do formats this message with XmlWriter.WriteRawText as its argument.
            ErrorMessage = Messages.SecurityCodeMethodDescription;
        }
    }
}
