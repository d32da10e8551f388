/*
 * Declares the deployment package type, which is marked with a fixed GUID and always reports its
 * name as Deployment.
 */
using System;
using System.Runtime.InteropServices;
using Jalnora.Architecture.Common.Packages;
using Jalnora.Architecture.BL.Framework.Packages;

namespace Jalnora.Packages.Deployment
{
	[Guid("5189C0F7-E484-4A92-B7BC-3194001DA720")] 
	public class Package : AbstractPackage, IGxPackageBL, IGxPackage
    {
		public override string Name
		{
			get { return "Deployment"; }
		}
	}
}
