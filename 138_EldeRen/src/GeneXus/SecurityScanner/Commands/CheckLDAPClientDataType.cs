/*
 * Configures the inherited type-method check to report calls of GetAttribute on variables of the
 * LDAPClient external object type, under code 110 and with the shared method message.
 */
using Jalnora.Common.Diagnostics;
using Jalnora.Elderen.Common;
using GeneXus.SecurityScanner.Common;

namespace GeneXus.SecurityScanner.Commands
{
    public class CheckLDAPClientDataType : CheckTypeMethod
    {
        public CheckLDAPClientDataType()
        {
            Code = 110;
            Type = eDBType.GX_EXTERNAL_OBJECT;
            TypeName = "LDAPClient";
            // TypeDescription mirrors TypeName, so messages read LDAPClient.GetAttribute.
            TypeDescription = TypeName;
            HelpLink = "https://wiki.genexus.com/commwiki/servlet/wiki?46412,Security+Scanner+built-in+tool#LDAPClient+GetAttribute+function+usage+%23110";
            Method = "GetAttribute";
            ErrorMessage = Messages.SecurityCodeMethodDescription;
        }
    }

}
