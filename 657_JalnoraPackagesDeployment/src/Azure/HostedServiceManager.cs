/*
 * Adapts the shared hosted-service manager base to this package by routing its text, line and
 * error-line output to the common output service. The constructor only forwards the subscription
 * id and certificate path to the base class.
 */
using Jalnora.Architecture.Common.Services;
using System.Security.Cryptography.X509Certificates;
using Jalnora.Packages.Deployment.Resources;
using Jalnora.Architecture.Common.Services.Deployment;
using Jalnora.Common.Tracing;
using Jalnora.Common.Util;


namespace Jalnora.Packages.Deployment.Azure
{
    public class HostedServiceManager : AbstractHostedServiceManager
    {

        public HostedServiceManager(string subscriptionId, string pathCertificate)
            : base(subscriptionId, pathCertificate)
        {
        }
        public override void WriteLine(string message)
        {
            CommonServices.Output.AddLine(message);

        }
        public override void WriteErrorLine(string message)
        {
            CommonServices.Output.AddErrorLine(message);
        }

        public override void WriteText(string message)
        {
            CommonServices.Output.AddText(message);
        }
    }

    
 }
