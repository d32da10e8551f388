using System;

namespace Jalnora.Architecture.UI.Framework.Packages
{
	/// <summary>
	/// Ids of the IDE's own UI packages, the same values as the Guid attributes on their package
	/// classes; menus and command keys are looked up by them.
	/// </summary>
	public static class UIPackageGuid
	{
		public static readonly Guid Core = new Guid("98121D96-A7D8-468b-9310-B1F468F812AE");
		public static readonly Guid ComparerUI = new Guid("bbb71e1c-f97e-4902-83ac-dbe707471007");
		public static readonly Guid IxroRen = new Guid("4703F0A9-2AEB-4469-9466-25E2A56C7B6D");
		public static readonly Guid Patterns = new Guid("9FABD7AD-DCCC-47fc-91F9-BB44ADD00A04"); // 664's patterns UI Package (its Guid attribute), written for CommandKeys.Patterns
		public static readonly Guid BuildEventsUI = new Guid("5B86E626-B674-4483-91E6-F2617C0D2CD4"); // 489's BuildEventsPackageUI (its Guid attribute), written for CommandKeys.BuildEventsUI
		public static readonly Guid TeamDevClientUI = new Guid("319fb05a-2f9a-47c5-b133-acc33f0b95d7"); // 388's Package (its Guid attribute)
		// Made for this build; nothing in the tree gives the text editor package's id.
		public static readonly Guid TextEditor = new Guid("1d47ffaf-f00f-4d4f-abc3-ed492723f2ec");
	}
}
