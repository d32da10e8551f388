/*
 * Default deploy observers: they expose an output target and decide whether a server certificate
 * is accepted, and the installation observer also answers whether to keep waiting on a stalled
 * installation.
 */
using System;
using System.Net.Security;
using System.Security.Cryptography.X509Certificates;
using Jalnora.Architecture.Common.Services;

namespace Jalnora.GxCloud.Common.Services
{
	public class DeployObserver: IDeployObserver
	{
		public DeployObserver(IOutputTarget output)
        {
            Output = output;
        }

        public IOutputTarget Output { get; private set; }

		public bool TrustAnyCertificate
		{
			get;
			set;
		}

		public virtual bool ValidateCertificate(X509Certificate cert, X509Chain chain, SslPolicyErrors errors)
		{
			// Accepts a certificate with no SSL policy errors, or any certificate once
			// TrustAnyCertificate is set.
			return errors == SslPolicyErrors.None || TrustAnyCertificate;
		}
	}

	public class DeployInstallationObserver: DeployObserver, IDeployInstallationObserver
	{
		public DeployInstallationObserver(IOutputTarget output): base(output)
		{
		}

		public virtual bool ContinueWaitingForStalledInstallation(TimeSpan elapsed)
		{
			// Always answers no, whatever the elapsed time; subclasses can override.
			return false;
		}
	}
}
