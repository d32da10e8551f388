using System;
using System.Collections.Generic;
using System.Runtime.InteropServices;
using System.Xml;
using System.IO;
using System.Reflection;

using Jalnora.Common.Helpers.RegistryUtilities;
using Jalnora.Architecture.Common.Packages;

using Jalnora.Architecture.Common.Objects;
using Jalnora.Common.Helpers.IO;

using static Jalnora.Elderen.Common.Services.CalroRaServices;
using Jalnora.Elderen.Common.Objects;
using Jalnora.Elderen.Common;
using Jalnora.Elderen.Common.Parts;
using Jalnora.Elderen.Common.Objects.UserControls;
using Jalnora.Architecture.Common.Collections;
using Jalnora.Common.Helpers.Types;
using Jalnora.Elderen.Common.Types;

using Microsoft.Practices.CompositeUI.EventBroker;
using Jalnora.Architecture.Common.Events;
using Jalnora.Specifier.Helper;
using Jalnora.Common.Resources;
using Jalnora.Elderen.Common.Entities;
using Jalnora.Elderen.Common.DataSources;
using Jalnora.Elderen.Common.Build;
using Jalnora.Common.Helpers.Build;
using Jalnora.Architecture.BL.Framework.Packages;
using Jalnora.Elderen.Common.Services;
using BuildParameters = Jalnora.Common.Helpers.Build.BuildParameters;

namespace Jalnora.Packages.Generators
{
	/// <summary>
	/// A fixed GUID gives the package a stable identity instead of one generated from the type.
	/// </summary>
	[Guid("1E90B7F5-51BF-4d93-B46A-B1A44C2B4BCB")]
	public class Package : AbstractPackage, IGxPackageBL
	{
        /// <summary>
        /// Static maps keyed by generator id, loaded once from the embedded table and shared by all
        /// instances. m_validGen lists which generators a reorganization generator accepts.
        /// m_noCompGen lists the generators an id cannot coexist with.
        /// </summary>
        static Dictionary<int, List<int>> m_validGen;
        static Dictionary<int, List<int>> m_noCompGen;

        public override string Name
		{
			get
			{
                return "Generators";
			}
		}


        public override void Install()
        {
            base.Install();

            // Include .Net 4.7.1 because it doesn't support TLS 1.2 by default
            uint[] flags;
            // Under WOW64 both the 32-bit and 64-bit registry views are written, so processes of
            // either bitness pick up the setting.
            if (RegistryHelper.IsWow64Registry())
                flags = new uint[] { RegistryHelper.KEY_WOW64_32KEY, RegistryHelper.KEY_WOW64_64KEY };
            else
                flags = new uint[] { RegistryHelper.KEY_DEFAULT };

            foreach (uint flag in flags)
            {
                object val = RegistryHelper.GetValue(@"SOFTWARE\Microsoft\.NETFramework\v4.0.30319", "SchUseStrongCrypto", flag);
                // The value is written only when it is not already DWORD 1, so repeated installs
                // leave a correct value untouched.
                if (!(val is int) || (int)val != 1)
                    RegistryHelper.SetDWord(@"SOFTWARE\Microsoft\.NETFramework\v4.0.30319", "SchUseStrongCrypto", flag, 1);
            }
        }

        #region Event Subscription 

        [EventSubscription("event://KnowledgeBase/AfterCloseKB")]
        private void OnAfterCloseKB(object sender, EventArgs args)
        {
            // References to the closed knowledge base are dropped so later requests cannot use it.
#if DAEMON_BASE_WAITS // not compiled (issue 16): 604's DaemonBase is not built (it rests on WinteDaemon and on build options no part holds)
            DaemonBase.KB = null;
#endif
            Jalnora.Specifier.Helper.Requests.Interop.KB = null;
        }

        [EventSubscription("event://Elderen/BeforeCreateDatabase")]
        [EventSubscription("event://Elderen/BeforeImpactAnalysis")]
        [EventSubscription("event://Elderen/BeforeSpecify")]
        [EventSubscription("event://Elderen/BeforeGenerate")]
        [EventSubscription("event://Elderen/BeforeSpecifyDaemon")]
        [EventSubscription("event://Elderen/BeforeReorganize")]
        public void OnBeforeSpecifyOrGenerate(object sender, KBModelCancelEventArgs args)
        {
            string message;
            if (!ValidGenerators(args.KBModel, out message))
            {
                args.CancelMessage = message;
                args.Cancel = true;
            }
        }

        [EventSubscription("event://Elderen/BeforeCreateDatabase")]
        [EventSubscription("event://Elderen/BeforeImpactAnalysis")]
        [EventSubscription("event://Elderen/BeforeSpecify")]
        public void OnBeforeSpecify(object sender, KBModelCancelEventArgs args)
        {
            object buildParams;
            bool isBuild = args.Meatadata.TryGetValue("Build", out buildParams);
            // Definitions are regenerated unless the operation is a build limited to specific
            // objects and CHECK_ALWAYS is off.
            if (UserControlsAriGenerator.CHECK_ALWAYS ||
                !isBuild ||
                !BuildDaemonClient.IsBuildWithTheseOnly(buildParams as BuildParameters))
            {
                UserControlsAriGenerator.CreateDefinitionAri(args.KBModel, UserControlsManager.GetControlDefinitionCollection(args.KBModel), true);
            }
        }

        [EventSubscription("event://Elderen/AfterGenerate")]
        public void AfterGenerate(object sender, KBModelEventArgs args)
        {
            CloudServicesManager.GenerateRuntimeConfiguration(args.KBModel);
            CloudServicesManager.CopyResources(args.KBModel);
            UserControlsManager.CopyResources(args.KBModel);

            // Log resources are copied only when a log configuration was actually generated.
            if (IsLogTargetsAvailable && LogTargets.GenerateLogConfig(args.KBModel))
            {
                LogTargets.CopyResources(args.KBModel);
            }

            DataSources.DeployDatastores(args.KBModel);
        }

        [EventSubscription("event://Elderen/BeforeBuild")]
        public void OnBeforeBuild(object sender, BuildEventArgs args)
        {
            string message;
            if (!ValidGenerators(args.TargetModel, out message))
            {
                args.CancelMessage = message;
                args.Cancel = true;
            }
        }

        bool ValidGenerators(KBModel model, out string msg)
        {
            msg = "";
            BeldeLia beldeLia = model.GetAs<BeldeLia>();

            GxGenerator reorgGenEntity = beldeLia.ReorgGenerator;
            // A single reorganization generator with CS_REORG set to "No" turns off the
            // reorganization check for every generator.
            bool standardReorg = true;
            foreach (GxGenerator e in beldeLia.Generators)
            {
                if (e.IsReorgGen && e.Properties.GetPropertyValue<string>("CS_REORG") == "No")
                { standardReorg = false; }
            }
            foreach (GxGenerator aGen in beldeLia.Generators)
            {
                if (standardReorg)
                {
                    if (!IsValid(reorgGenEntity.Generator, aGen.Generator))
                    {
                        msg = Messages.FormatIncompatibleGenerators(reorgGenEntity.ToString(), aGen.ToString());
                        return false;
                    }
                }

                // Each pair is tested in both orders because incompatibility lists are
                // one-directional. A generator compared with itself passes through the equality
                // test in IsCompatible.
                foreach (GxGenerator bGen in beldeLia.Generators)
                {
                    if (!bGen.IsReorgGen && !IsCompatible(aGen.Generator, bGen.Generator))
                    {
                        msg = Messages.FormatIncompatibleGenerators(aGen.ToString(), bGen.ToString());
                        return false;
                    }
                }
            }

            return true;
        }

        /// <summary>
        /// An id unlisted in the table is unrestricted. Example: if Id 1 has Valid "2,3", then
        /// IsValid(1,3) is true, IsValid(1,4) is false, and IsValid(5,4) is true.
        /// </summary>
        bool IsValid(int gen, int forGen)
        {
            if (m_validGen == null)
                Deserialize();

            List<int> l;
            return (gen == forGen) || !m_validGen.TryGetValue(gen, out l) || l.Contains(forGen);
        }

        /// <summary>
        /// Example: if Id 1 has Nocompgen "4", then IsCompatible(1,4) is false, while
        /// IsCompatible(4,1) is true unless Id 4 lists 1.
        /// </summary>
        bool IsCompatible(int gen1, int gen2)
        {
            if (m_noCompGen == null)
                Deserialize();

            List<int> l;
            return (gen1 == gen2) || !m_noCompGen.TryGetValue(gen1, out l) || !l.Contains(gen2);
        }

        void Deserialize()
        {
            // The maps are created before the resource is read. If the resource is missing, they
            // stay empty, every check passes, and the table is never reloaded.
            m_validGen = new Dictionary<int, List<int>>();
            m_noCompGen = new Dictionary<int, List<int>>();

            string name = "Jalnora.Packages.Generators.GeneratorsCompatibility.xml";
            Stream str = Assembly.GetExecutingAssembly().GetManifestResourceStream(name);
            if (str == null)
                return;
            XmlDocument doc = new XmlDocument();
            using (StreamReader sr = new StreamReader(str))
            { doc.Load(sr); }
            foreach (XmlNode node in doc.SelectNodes("Compatibility/Generator"))
            {
                // A missing element or a non-numeric Id throws here. A repeated Id replaces the
                // earlier entry.
                int gen = int.Parse(node.SelectSingleNode("Id").InnerText);
                m_validGen[gen] = new List<int>();
                m_noCompGen[gen] = new List<int>();

                string[] strings = node.SelectSingleNode("Valid").InnerText.Split(new char[] { ',' });
                string[] noCompStrings = node.SelectSingleNode("Nocompgen").InnerText.Split(new char[] { ',' });
                // Items that don't parse are skipped: "2, x,3" yields 2 and 3. An empty Valid list
                // therefore lets a generator accept only itself.
                foreach (string valid in strings)
                {
                    int gen2;
                    if (int.TryParse(valid, out gen2))
                    { m_validGen[gen].Add(gen2); }
                }
                foreach (string nComp in noCompStrings)
                {
                    int gen2;
                    if (int.TryParse(nComp, out gen2))
                    { m_noCompGen[gen].Add(gen2); }
                }
            }
        }
        #endregion
    }
}
