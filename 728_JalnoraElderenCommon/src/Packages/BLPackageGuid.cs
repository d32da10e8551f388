/*
 * Holds fixed GUID identifiers, one per package, as static readonly fields, because Guid values
 * can't be declared const.
 */
using System;

namespace Jalnora.Elderen.Common.Packages
{
	/// <summary>
	/// Code compares against these values, so changing any of them breaks every match against
	/// identifiers already stored elsewhere.
	/// </summary>
	public class BLPackageGuid
	{
		public static readonly Guid CalroRa = new Guid("BE96CB0F-D79F-4801-B043-030D39209BC6");
		public static readonly Guid Specifier = new Guid("1FEC36E3-6A2A-4cc8-BBCF-0DE6C6F8400F");
		public static readonly Guid Generators = new Guid("1E90B7F5-51BF-4d93-B46A-B1A44C2B4BCB");
		public static readonly Guid Language = new Guid("2D386440-3C33-4739-82E5-8CEE50D950B3");
		public static readonly Guid Deployment = new Guid("5189C0F7-E484-4A92-B7BC-3194001DA720");
		public static readonly Guid Patterns = new Guid("DF0EB164-D030-4b53-B022-0EA225FB61D6");
		public static readonly Guid Nemo = new Guid("29FF84CB-C374-4953-BBED-F4C18F86B436");
		public static readonly Guid RestServiceDL = new Guid("38B31E90-A527-4697-9C1F-DCE6AC5F2825");
		public static readonly Guid BotGenerator = new Guid("588F6C15-35D6-4FA8-9792-DDA9E2897FB3");
		public static readonly Guid DockerExecutor = new Guid("BC6BA020-6889-4EEC-95AD-BF66EAC09033");
		public static readonly Guid BuildEvents = new Guid("DFAECBF1-E68F-4FAE-9ECF-349515B9F59B");
	}
}
