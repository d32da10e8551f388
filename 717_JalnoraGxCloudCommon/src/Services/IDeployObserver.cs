/*
 * Callback contract for deploy calls: an output target for messages and a decision on certificate
 * validation.
 */
using System.Net.Security;
using System.Security.Cryptography.X509Certificates;
using Jalnora.Architecture.Common.Services;

namespace Jalnora.GxCloud.Common.Services
{
	public interface IDeployObserver
	{
		IOutputTarget Output { get; }

		bool ValidateCertificate(X509Certificate cert, X509Chain chain, SslPolicyErrors errors);
	}
}
