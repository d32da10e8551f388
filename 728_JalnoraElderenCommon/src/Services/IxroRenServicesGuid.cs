/*
 * Holds the registry keys for another group of services: attribute variable selection, image
 * selection, build, data types and knowledge manager. Its SBuildService is a different Guid from
 * CalroRaServicesGuid.SBuildService, so the two names reach different registry entries.
 */
namespace Jalnora.Elderen.Common.Services
{
	using System;

	using System.Windows.Forms;

	using Jalnora.Architecture.Common.Objects;
	using Jalnora.Architecture.Common.Services;
	using Jalnora.Elderen.Common.Objects;
	using Jalnora.Architecture.UI.Framework.Services;
	using Jalnora.Common.Controls;
	using Jalnora.Common.Helpers.Structure;
	using Jalnora.Elderen.Common.Parts.WebForm;
	using Jalnora.Elderen.Common.Types;
	using Jalnora.Elderen.Common.CustomTypes;

	public static class IxroRenServicesGuid
	{
		public static readonly Guid SSelectAttributeVariableService = new Guid("FE552D71-FE03-4206-A2F5-515A11D8A01E");
		public static readonly Guid SSelectImageService = new Guid("BEE235A1-E02A-4755-9C03-48D3352646ED");
		public static readonly Guid SBuildService = new Guid("1D735BD7-E7F2-414C-8D2B-88C0D3796350");
		public static readonly Guid SDataTypesService = new Guid("6101A6F4-310C-4083-BB5E-3D4E6DCBCA67");
		public static readonly Guid SKnowledgeManagerService = new Guid("31914C74-46F2-4ed0-8833-AE2C76EA37B2");
	}
	
}
