// The generated programs (namespace GeneXus.Programs) name the object model's wrappers of part 298
// (namespace Jalnora.NormeTra) by their bare names: these aliases make those names the same classes.
global using SdtTRNStruct_TRNStructItem = Jalnora.NormeTra.SdtTRNStruct_TRNStructItem;
global using SdtgxuiTabPanel = Jalnora.NormeTra.SdtgxuiTabPanel;
global using SdtGenRequestKey = Jalnora.NormeTra.SdtGenRequestKey;
global using SdtProtectionHelper = Jalnora.NormeTra.SdtProtectionHelper;
global using SdtProtectionInfo = Jalnora.NormeTra.SdtProtectionInfo;
global using SdtKB = Jalnora.NormeTra.SdtKBEO;
// The catalog external object, which the programs name KBCatalog (not 298's KBCatalog transaction).
global using SdtKBCatalog = Jalnora.NormeTra.SdtKBCatalogExt;
// The wrappers that are left out with the object model's core (README, "Left out of the build") have no
// alias here while they are out: an alias of a class that is not compiled stops this whole file. Their
// names, as the programs use them: SdtGxKBModel, SdtGxContext, SdtGxKBObject, SdtGxCategory,
// SdtGx_DataStore, SdtGxTransactionAttribute, SdtGxUtil, SdtGxTransaction, SdtGxTable,
// SdtGxPropertyDescriptor, SdtTableStructItem, SdtTranslationHelper, SdtSessionService.
