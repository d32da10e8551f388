/*
 * Looks up business-logic services by fixed Guid keys in the shared architecture service registry.
 * Each static property does a fresh lookup every time it is read.
 */
using System;
using Jalnora.Architecture.Common.Services;
using Jalnora.Architecture.Common.Objects;

namespace Jalnora.Aldanix.Common.Services
{
	/// <summary>
	/// Keys under which the services are registered; each property of AldanixBLServices passes one
	/// of these to the registry.
	/// </summary>
	public class AldanixBLServicesGuid
	{
		public static readonly Guid SBuildService = new Guid("8A3CFFC9-AAAD-47cd-A6EE-8A95AA8DAF4D");
		public static readonly Guid SPlatfromsService = new Guid("C69CBC07-8AF2-4a67-9D28-A855FFB6E990");
		public static readonly Guid SGamInteropService = new Guid("8D8B578B-1DD6-4f96-86A6-08A73428477C");
		public static readonly Guid SValidationService = new Guid("14399CE7-5073-4b9d-81D8-8A81B65B114E");
		public static readonly Guid SDynamicFormsService = new Guid("878D7340-FFEC-48f8-9788-EDC76D702773");
	}

	public class AldanixBLServices
	{
		public static IAldanixBuildService Build
		{
			get
			{
				// The as cast gives null instead of throwing when the registered object does not
				// implement the interface, so callers must check for null.
				return Jalnora.Architecture.Common.Services.Services.GetService(AldanixBLServicesGuid.SBuildService) as IAldanixBuildService;
			}
		}

		public static IAldanixPlatformsService Platforms
		{
			get
			{
				return Jalnora.Architecture.Common.Services.Services.GetService(AldanixBLServicesGuid.SPlatfromsService) as IAldanixPlatformsService;
			}
		}

		public static IAldanixValidationService Validation
		{
			get
			{
				return Jalnora.Architecture.Common.Services.Services.GetService(AldanixBLServicesGuid.SValidationService) as IAldanixValidationService;
			}
		}

		public static IAldanixDynamicFormsService DynamicForms
		{
			get
			{
				return Jalnora.Architecture.Common.Services.Services.GetService(AldanixBLServicesGuid.SDynamicFormsService) as IAldanixDynamicFormsService;
			}
		}
	}
}
