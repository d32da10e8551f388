// The generated programs (namespace GeneXus.Programs) name the object model's wrappers of part 298
// (namespace Jalnora.NormeTra) by their bare names: these aliases make those names the same classes.
global using SdtGxKBModel = Jalnora.NormeTra.SdtGxKBModel;
global using SdtGxContext = Jalnora.NormeTra.SdtGxContext;
global using SdtGxKBObject = Jalnora.NormeTra.SdtGxKBObject;
global using SdtGxCategory = Jalnora.NormeTra.SdtGxCategory;
global using SdtGx_DataStore = Jalnora.NormeTra.SdtGx_DataStore;
global using SdtGxTransactionAttribute = Jalnora.NormeTra.SdtGxTransactionAttribute;
// Their KBCatalog is the catalog's external object (addkb, getbyname, removekb, KBCollection), not the
// KBCatalog transaction of the same name.
global using SdtKBCatalog = Jalnora.NormeTra.SdtKBCatalogExt;
global using SdtTRNStruct_TRNStructItem = Jalnora.NormeTra.SdtTRNStruct_TRNStructItem;
global using SdtGxUtil = Jalnora.NormeTra.SdtGxUtil;
global using SdtgxuiTabPanel = Jalnora.NormeTra.SdtgxuiTabPanel;
global using SdtGenRequestKey = Jalnora.NormeTra.SdtGenRequestKey;
global using SdtGxTransaction = Jalnora.NormeTra.SdtGxTransaction;
global using SdtGxTable = Jalnora.NormeTra.SdtGxTable;
global using SdtGxPropertyDescriptor = Jalnora.NormeTra.SdtGxPropertyDescriptor;
global using SdtTableStructItem = Jalnora.NormeTra.SdtTableStructItem;
global using SdtKB = Jalnora.NormeTra.SdtKBEO;
global using SdtTranslationHelper = Jalnora.NormeTra.SdtTranslationHelper;
global using SdtSessionService = Jalnora.NormeTra.SdtSessionService;
global using SdtProtectionHelper = Jalnora.NormeTra.SdtProtectionHelper;
global using SdtProtectionInfo = Jalnora.NormeTra.SdtProtectionInfo;
