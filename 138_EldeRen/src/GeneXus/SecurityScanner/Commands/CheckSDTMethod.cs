/*
 * Defines rules that report calls of FromXml, FromJson, FromXmlFile and FromJsonFile on SDT
 * variables. A shared abstract base sets the type to GX_SDT with an empty type name and the label
 * SDT. Each subclass then adds its code, method name, help link and risk tags. Detection comes
 * unchanged from the base type-method check.
 */
using System;
using Jalnora.Architecture.Common.Objects;
using Jalnora.Common.Collections;
using Jalnora.Common.Diagnostics;
using Jalnora.Elderen.Common;
using Jalnora.Elderen.Common.Parts;
using Jalnora.Elderen.Common.Parts.SDT;
using GeneXus.SecurityScanner.Common;
using EldeRen.SecurityScanner.Commands.Utils;

namespace GeneXus.SecurityScanner.Commands
{
    public abstract class CheckSDTMethod : CheckTypeMethod
    {
        public CheckSDTMethod()
        {
            Type = eDBType.GX_SDT;
            // With TypeName empty, the variable lookup in the base Do gets the GX_SDT type and no
            // specific type name.
            TypeName = "";
            // TypeDescription feeds the messages, giving text such as SDT.FromJson.
            TypeDescription = "SDT";
        }
    }

    public class CheckSDTFromXmlFile : CheckSDTMethod
    {
        public CheckSDTFromXmlFile()
        {
            // Risks starts empty in the base, so the Add calls in each constructor make up that
            // rule's full tag list.
            Code = 134;
            Method = "FromXmlFile";
            HelpLink = "https://wiki.genexus.com/commwiki/servlet/wiki?46412,Security+Scanner+built-in+tool#SDT.FromXmlFile%28%29+function+usage+%23134";
            Risks.Add("A8");
            ErrorMessage = Messages.SecurityCodeMethodDescription;
        }
    }

    public class CheckSDTFromJsonFile : CheckSDTMethod
    {
        public CheckSDTFromJsonFile()
        {
            Code = 135;
            Method = "FromJsonFile";
            HelpLink = "";
            Risks.Add("A8");
            ErrorMessage = Messages.SecurityCodeMethodDescription;
        }
    }

    public class CheckSDTFromJson : CheckSDTMethod
    {
        public CheckSDTFromJson()
        {
            // FromJson and FromXml carry two risk tags, while the two file variants carry one.
            Code = 127;
            Method = "FromJson";
            HelpLink = "https://wiki.genexus.com/commwiki/servlet/wiki?46412,Security+Scanner+built-in+tool#SDT.FromJson%28%29+function+usage+%23127";
            Risks.Add("A3");
            Risks.Add("A8");
            ErrorMessage = Messages.SecurityCodeMethodDescription;
        }
    }

    public class CheckSDTFromXml : CheckSDTMethod
    {
        public CheckSDTFromXml()
        {
            Code = 126;
            Method = "FromXml";
            HelpLink = "https://wiki.genexus.com/commwiki/servlet/wiki?46412,Security+Scanner+built-in+tool#SDT.FromXml%28%29+function+usage+%23126";
            Risks.Add("A3");
            Risks.Add("A8");
            ErrorMessage = Messages.SecurityCodeMethodDescription;
        }
    }
}
