namespace Jalnora.Elderen.Common
{
	/// <summary>
	/// Short numeric codes of the object kinds; ObjClass maps each kind's Guid to its code and back.
	/// The numbers are made for this build: nothing in the tree gives them.
	/// </summary>
	public enum ObjClasses
	{
		Attribute = 1,
		DataProvider,
		DataSelector,
		DataView,
		DataViewIndex,
		Domain,
		ExternalObject,
		Folder,
		Group,
		Index,
		Language,
		Procedure,
		Report,
		SDT,
		Table,
		Theme,
		Transaction,
		Menu,
		Menubar,
		OfflineDatabase,
		WebPanel,
		WorkPanel,
		Image,
		API,
		URLRewrite,
		DesignSystem,
		SuperApp,
		MiniApp,
		TranslationMessage,
		Category,
		UDMStencil,
		WorkWithDevices,
		Dashboard,
		SDPanel,
		Query,
		QueryDashboard,
		Module
	}
}
