/*
 * Collects the entry points declared in a service-group source while an ANTLR tree walk passes
 * over it. For each service it records a unique key, the name as written, its attribute strings
 * and its parameters. Attribute texts build up in MethodAttributeList until the next service is
 * entered, which attaches the list and starts a new one, so attributes parsed before a service
 * belong to that service. REST verb state comes from the inherited listener fields. CurMth holds
 * the key of the service being walked and gates parameter collection, and it is cleared on exit.
 */
using System;
using System.Collections.Generic;
using System.CodeDom.Compiler;
using System.Diagnostics.CodeAnalysis;
using System.Linq;
using System.Text.RegularExpressions;
using Antlr4.Runtime.Misc;
using Antlr4.Runtime.Tree;
using Antlr4.Runtime;
using System.Runtime.CompilerServices;
using System.Reflection;
using Jalnora.Common.Diagnostics;

namespace EldeRen.Grammar.ServiceGroupSource
{
    public class ServiceGroupPartListenerEntryPoints : ServiceGroupSourcePartListenerCommon
    {
        public List<string> MethodNames = new List<string>();
        /// <summary>
        /// Upper-cased names seen at least twice; once a name is here, every later occurrence gets
        /// a suffix instead of the first entry being renamed again.
        /// </summary>
        internal List<string> DuplicateMethodNames = new List<string>();

        public List<string> VarReferences = new List<string>();
        public Dictionary<string, List<ServiceParameter>> MethodParms
        {
            get { return _methodParms; }
            set { _methodParms = value; }
        }
        public List<string> MethodAttributeList = new List<string>();
        public Dictionary<string, List<string>> MethodAttributes
        {
            get { return _methodattributes; }
            set { _methodattributes = value; }
        }
        public List<string> NormalizedMethodNames = new List<string>();
        private string CurrentMethod = "";
        /// <summary>
        /// Key used in every dictionary: the upper-cased name, plus a suffix when the name repeats.
        /// </summary>
        private string CurMth = "";
        private string CurrentAttribute = "";
        public Dictionary<string, string> MethodCamelNames { get; set; } = new Dictionary<string, string>();
        private Dictionary<string, List<ServiceParameter>> _methodParms = new Dictionary<string, List<ServiceParameter>>();
        private Dictionary<string, List<string>> _methodattributes = new Dictionary<string, List<string>>();
        public override void EnterExternal_service([NotNull] ServiceGroupSourcePartParser.External_serviceContext context)
        {
            base.EnterExternal_service(context);
            string method = context.Start.Text.TrimEnd('(');

            CurrentMethod = method.ToUpper();
            CurMth = CurrentMethod;
            // Keeps the name as written, with no duplicate suffix, in declaration order.
            NormalizedMethodNames.Add(method);

            if (DuplicateMethodNames.Contains(CurMth))
            {
                // Third and later occurrence: the suffix is the explicit REST verb, or else '_'
                // plus the number of keys starting with the upper-cased name, e.g. 'FETCH_2' after
                // 'FETCH__get' and 'FETCH__post'.
                string suffix = restMethodExplicit ? "__" + restMethodAttri.ToLower() : "_" + MethodNames.Where(i => i.StartsWith(CurrentMethod)).Count().ToString();
                CurMth += suffix;
                method += suffix;
            }
            else if (MethodNames.Contains(CurMth))
            {
                // Second occurrence: the first entry, stored under the bare key, is renamed to
                // carry its verb, and the current one gets its own verb, so neither keeps the bare
                // key. Example: Fetch with no verb, then Fetch with RestMethod(post), become
                // FETCH__get / Fetch__get and FETCH__post / Fetch__post.
                DuplicateMethodNames.Add(CurMth);
                List<string> anotations = _methodattributes[CurMth];
                string routeMethod = getMethod(anotations);
                // Falls back to GET when none of the first entry's annotations contains a verb.
                string rMet = !string.IsNullOrEmpty(routeMethod) ? routeMethod : "GET";
                

                int index = MethodNames.FindIndex(m => m.Equals(CurMth));
                //<first method>
                string newNameFirst = (!string.IsNullOrEmpty(rMet) ? "__" + rMet.ToLower() : "_" + MethodNames.Where(i => i.StartsWith(CurrentMethod)).Count().ToString());
                string newMethNameFirst = CurMth + newNameFirst;
                // The key is moved in MethodNames, MethodCamelNames, attributes and parameters
                // together, so all four stay keyed alike.
                MethodNames[index] = newMethNameFirst;
                string camelName = MethodCamelNames[CurMth] + newNameFirst;
                MethodCamelNames.Remove(CurMth);
                MethodCamelNames.Add(newMethNameFirst, camelName);
                _methodattributes.Remove(CurMth);
                _methodattributes[newMethNameFirst] = anotations;
                List<ServiceParameter> parms = _methodParms[CurMth];
                _methodParms.Remove(CurMth);
                _methodParms[newMethNameFirst] = parms;
                //</first method>
                if (!restMethodExplicit || string.IsNullOrEmpty(restMethodAttri))
                    restMethodAttri = "GET";

                // A verb that was not explicit, or not in the valid list, defaults to GET for the
                // second occurrence.
                string methodSuffix = "__" + restMethodAttri.ToLower();
                CurMth += methodSuffix;
                method += methodSuffix;
            }
            
            // The attribute list gathered so far is handed to this entry, and a fresh list is
            // started for the next service.
            MethodNames.Add(CurMth);
            MethodCamelNames.Add(CurMth, method);
            MethodAttributes.Add(CurMth, MethodAttributeList);
            MethodAttributeList = new List<string>();
             
            // The explicit flag is consumed per service; restMethodAttri keeps its old text, but
            // without the flag it is not used for the next service's suffix.
            restMethodExplicit = false;

        
        }

        public override void ExitExternal_service([NotNull] ServiceGroupSourcePartParser.External_serviceContext context)
        {
            base.ExitExternal_service(context);
            // Clearing the key stops EnterService_parameters and EnterVarparameter from attaching
            // anything until the next service starts.
            CurrentMethod = "";
            CurMth = "";
        }

        private string getMethod(List<string> annotations)
        {
            // The pattern is unanchored and case-sensitive, so it matches any annotation
            // containing an upper-case verb. The first match wins, and the whole annotation text
            // is returned.
            Regex pattern = new Regex("GET|POST|PATCH|PUT|DELETE");
            foreach (string ann in annotations)
            {
                if (pattern.IsMatch(ann))
                    return ann;
            }
            return "";
        }

        public override void EnterServiceattribute([NotNull] ServiceGroupSourcePartParser.ServiceattributeContext context)
        {
            base.EnterServiceattribute(context);
            CurrentAttribute = context.Start.Text;
        }

        public override void ExitServiceattribute([NotNull] ServiceGroupSourcePartParser.ServiceattributeContext context)
        {
            base.ExitServiceattribute(context);
            CurrentAttribute = "";
        }
        public override void EnterAttriparameter([NotNull] ServiceGroupSourcePartParser.AttriparameterContext context)
        {
            base.EnterAttriparameter(context);
            MethodAttributeList.Add(context.GetText());
        }
        public override void EnterAttripathparameter([NotNull] ServiceGroupSourcePartParser.AttripathparameterContext context)
        {
            base.EnterAttripathparameter(context);
            MethodAttributeList.Add(context.GetText());
        }

        public override void EnterAttrisecuritymodename([NotNull] ServiceGroupSourcePartParser.AttrisecuritymodenameContext context)
        {
            base.EnterAttrisecuritymodename(context);
            // Security and description attributes are prefixed with the SourceValidator markers so
            // consumers can tell them apart from plain attribute texts.
            MethodAttributeList.Add(SourceValidator.GX_SECURITYMODE + context.GetText().Trim());
        }
        public override void EnterAttrisecurityname([NotNull] ServiceGroupSourcePartParser.AttrisecuritynameContext context)
        {
            base.EnterAttrisecurityname(context);
            MethodAttributeList.Add(SourceValidator.GX_PERMISSION + context.GetText().Trim());
        }
        public override void EnterAttridescriptiontext([NotNull] ServiceGroupSourcePartParser.AttridescriptiontextContext context)
        {
            base.EnterAttridescriptiontext(context);
            MethodAttributeList.Add(SourceValidator.GX_DESCATT + context.GetText());
        }

        public override void EnterService_parameters([NotNull] ServiceGroupSourcePartParser.Service_parametersContext context)
        {
            base.EnterService_parameters(context);
            // Creates the list that EnterVarparameter appends to for the current key.
            if(!string.IsNullOrEmpty(CurMth))
                MethodParms.Add(CurMth, new List<ServiceParameter>());
        }

        public override void ExitService_parameters([NotNull] ServiceGroupSourcePartParser.Service_parametersContext context)
        {
            base.ExitService_parameters(context);
        }

        public override void EnterVarparameter([NotNull] ServiceGroupSourcePartParser.VarparameterContext context)
        {
            base.EnterVarparameter(context);

            string name = context.GetText();
            string dir = "in:";
            // When the parameter starts with a direction keyword, the name is taken from its last
            // token and the keyword becomes the direction; optional is stored as ':in'.
            if (context.Start.Text == "out:" ||
                context.Start.Text == "inout:" ||
                context.Start.Text == "in:" ||
                context.Start.Text == "optional:")
            {
                name = "&" + context.Stop.Text;
                if(context.Start.Text == "optional:")
                {
                    dir = ":in";
                }
                else
                {
                    dir = context.Start.Text;
                }
            }
            // Drops the first character: in the keyword branch, the '&' added above; otherwise,
            // the first character of the full parameter text.
            name = name.Substring(1);
            if (!string.IsNullOrEmpty(CurMth))
            {
                // Relies on EnterService_parameters having created the list for this key.
                MethodParms[CurMth].Add(new ServiceParameter { Name = name, Direction = dir, IsVar = true });
                VarReferences.Add(name);
            }
        }
    }
}
