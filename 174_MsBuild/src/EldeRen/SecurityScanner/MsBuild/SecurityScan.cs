/*
 * Runs a security scan over every object of the knowledge base's design model as a build task. It
 * builds a scan plan, finds the scanner service by a fixed GUID, and scans with the plan's
 * whitelist and authorization procedure. Output is subscribed first, and the finally block always
 * closes the section and unsubscribes. The shared Global.FAIL flag sets both the section status
 * and the result.
 */
using System;
using Microsoft.Build.Utilities;
using Jalnora.MsBuild.Common;
using CommonServices = Jalnora.Architecture.Common.Services;
using Jalnora.Common.Helpers.IO;
using GeneXus.SecurityScanner.Common.Services;
using GeneXus.SecurityScanner.Common;
using GeneXus.SecurityScanner.Common.Output;

namespace EldeRen.SecurityScanner.MsBuild
{
    public class SecurityScan : JalnoraTask
    {
        private Guid ScannerService = new Guid("75415573-606A-43DD-826B-2CB6BE7A070C");

        public string RuleSetsPath { set; get; }

        public override Boolean Execute()
        {
            base.OutputSubscribe();

            SecurityScanPlan scanPlan;
            if (!string.IsNullOrEmpty(RuleSetsPath))
            {
                scanPlan = new SecurityScanPlan();
                RuleSetsPath = System.IO.Path.Combine(PathHelper.StartupPath, "Security", "RuleSets");
                scanPlan.LoadRulesFromFolder(RuleSetsPath);
            }
            else
            {
                scanPlan = SecurityScanPlan.GetForModel(KB.DesignModel);
            }
            try
            {                               
                // If no service is registered under that GUID, or it is not an
                // ISecurityScannerService, nothing is scanned, yet the finally block still closes
                // the section.
                if (CommonServices.Services.TryGetService(ScannerService) is ISecurityScannerService scanner)
                {
                    KBObjectQuery query = new KBObjectQuery()
                    {
                        All = true,
                        WhiteList = scanPlan.GetWhiteList(),
                        AuthorizationProcedure = scanPlan.GetAuthorizationProcedure(),
                        Model = KB.DesignModel
                    };

                    ScannerOutput output = new ScannerOutput();
                    output.SectionStart();
                    Global.CHECK_ENVIRONMENT = true;
                    scanner.Scan(query, scanPlan, output);
                }
            }
            finally
            {
                // A new ScannerOutput closes the section even when the scan throws.
                new ScannerOutput().SectionEnd(!Global.FAIL);
                base.OutputUnsubscribe();
            }
            return (!Global.FAIL);
        }
    }
}
