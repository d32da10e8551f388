/*
 * Tracks REST and description attributes while the service-group parse tree is walked. Entering an
 * attribute kind sets one mode flag and clears the others. The following EnterAttripars or
 * EnterAttridescriptionpar then reads the parenthesized argument according to that flag, strips
 * the parentheses and stores it in the matching field. The flags are cleared afterwards, but the
 * stored values stay until overwritten, so derived listeners read them as state when the next
 * service is entered.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Antlr4.Runtime.Misc;

namespace EldeRen.Grammar.ServiceGroupSource
{
    public class ServiceGroupSourcePartListenerCommon : ServiceGroupSourcePartBaseListener
    {
        /// <summary>
        /// Each Enter handler below sets one specific mode flag and clears the rest, which decides
        /// the field that EnterAttripars fills.
        /// </summary>
        internal bool isRestAttri = false;
        internal bool isRestPath = false;
        internal bool isRestVerb = false;
        internal bool isRestSecurityPermission = false;
        internal bool isUserDescriptionAttri = false;
        internal bool isModelDescriptionAttri = false;
        internal string restMethodAttri = "";
        internal string restPathAttri = "";
        internal string restSecurityPermission = "";
        /// <summary>
        /// Stays 0 unless the last security mode name was authentication (1) or authorization (2).
        /// </summary>
        internal int restSecurityMode = 0;
        internal List<String> restValidMethods = new List<String>() { "GET", "POST", "PUT", "DELETE", "PATCH" };
        /// <summary>
        /// True only when the last verb argument was one of restValidMethods.
        /// </summary>
        internal bool restMethodExplicit = false;
        internal bool restPathExplicit = false;
        internal string userDescriptionAttri = "";
        internal string modelDescriptionAttri = "";

        public override void EnterAttri_rest([NotNull] ServiceGroupSourcePartParser.Attri_restContext context)
        {
            base.EnterAttri_rest(context);
            // Flags change only when the text names RESTMETHOD or RESTVERB, case-insensitively;
            // otherwise earlier flags stay as they were.
            if (context.GetText().ToUpper().Contains("RESTMETHOD") || context.GetText().ToUpper().Contains("RESTVERB"))
            {
                isRestAttri = true;
                isRestVerb = true;
                isRestPath = false;
                isRestSecurityPermission = false;
                isUserDescriptionAttri = false;
                isModelDescriptionAttri = false;
            }
        }

        public override void ExitAttri_rest([NotNull] ServiceGroupSourcePartParser.Attri_restContext context)
        {
            base.ExitAttri_rest(context);
        }

        public override void EnterAttri_path([NotNull] ServiceGroupSourcePartParser.Attri_pathContext context)
        {
            base.EnterAttri_path(context);
            if (context.GetText().ToUpper().Contains("RESTPATH"))
            {
                isRestAttri = true;
                isRestPath = true;
                isRestVerb = false;
                isRestSecurityPermission = false;
                isUserDescriptionAttri = false;
                isModelDescriptionAttri = false;
            }
        }

        public override void ExitAttri_path([NotNull] ServiceGroupSourcePartParser.Attri_pathContext context)
        {
            base.ExitAttri_path(context);
        }

        public override void EnterAttri_security([NotNull] ServiceGroupSourcePartParser.Attri_securityContext context)
        {
            base.EnterAttri_security(context);

            // Security attributes switch to permission mode without checking the attribute text.
            isRestAttri = true;
            isRestPath = false;
            isRestVerb = false;
            isRestSecurityPermission = true;
            isUserDescriptionAttri = false;
            isModelDescriptionAttri = false;
        }
        public override void EnterAttri_desc([NotNull] ServiceGroupSourcePartParser.Attri_descContext context)
        {
            base.EnterAttri_desc(context);
            isRestAttri = true;
            isRestPath = false;
            isRestVerb = false;
            isRestSecurityPermission = false;
            isUserDescriptionAttri = true;
            isModelDescriptionAttri = false;
        }
        public override void EnterAttridescriptionpar([NotNull] ServiceGroupSourcePartParser.AttridescriptionparContext context)
        {
            base.EnterAttridescriptionpar(context);
            // Stores the description lower-cased and without parentheses in both fields. The flag
            // is cleared even when it was not set, so only the first argument after a description
            // attribute is captured.
            if (isUserDescriptionAttri)
            {
                userDescriptionAttri = context.GetText().ToLower().Replace("(", "").Replace(")", "");
                modelDescriptionAttri = userDescriptionAttri;
            }
            isUserDescriptionAttri = false;
        }

        public override void EnterAttripars([NotNull] ServiceGroupSourcePartParser.AttriparsContext context)
        {
            base.EnterAttripars(context);

            if (isRestVerb)
            {
                restMethodExplicit = true;
                // Example: '(post)' gives 'POST' and keeps the explicit flag; '(fetch)' gives
                // 'FETCH', which is stored but marked not explicit.
                restMethodAttri = context.GetText().ToUpper().Replace("(", "").Replace(")", "");
                if(!restValidMethods.Contains(restMethodAttri))
                {
                    restMethodExplicit = false;
                }
            }
            if (isRestPath)
            {
                restPathExplicit = true;
                // The path text is upper-cased, unlike the permission below, which is lower-cased.
                restPathAttri = context.GetText().ToUpper().Replace("(", "").Replace(")", "");
            }
            if (isRestSecurityPermission)
            {
                restSecurityPermission = context.GetText().ToLower().Replace("(", "").Replace(")", "");
            }
            // Every mode except the description flag ends after one argument, so a later argument
            // without a new attribute stores nothing.
            isRestSecurityPermission = false;
            isRestAttri = false;
            isRestVerb = false;
            isRestPath = false;
        }

        public override void EnterAttrisecuritymodename([NotNull] ServiceGroupSourcePartParser.AttrisecuritymodenameContext context)
        {
            // Reset first, so a name that is neither value leaves 0 rather than the previous mode.
            restSecurityMode = 0;
            base.EnterAttrisecuritymodename(context);
            if (context.GetText().Trim().ToLower().Equals("authentication"))
            {
                restSecurityMode = 1;
            }
            else if (context.GetText().Trim().ToLower().Equals("authorization"))
            {
                restSecurityMode = 2;
            }
        }
    }
}
