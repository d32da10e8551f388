/*
 * Serves localized text as read-only static string properties, each a thin getter that asks the
 * class's ResourceManager for one named entry in the culture held by resourceCulture. Nothing is
 * cached here, so every property read makes a fresh GetString call and follows whatever
 * resourceCulture holds at that moment. In every getter the key is a string literal spelled
 * exactly like the property name. Only that shared spelling links the two; the compiler does not
 * enforce it. The class is static and partial, so ResourceManager and resourceCulture are members
 * of this same class that every getter shares.
 */
namespace Jalnora.Elderen.UI.Resources
{
    public static partial class Properties
    {
        /// <summary>
        /// First of the 56 keys that share the Conversational_ prefix. The prefix is simply part of
        /// each literal, so grouping comes only from spelling, and no getter combines or filters
        /// keys by prefix.
        /// </summary>
        public static string Conversational_dialogFlowGoogleCloudProject
        {
            get
            {
                // The key is written out as a literal rather than produced with nameof. Renaming
                // the property leaves this lookup unchanged, and a misspelled literal still
                // compiles; the mismatch only shows when the entry is read at run time.
                return ResourceManager.GetString("Conversational_dialogFlowGoogleCloudProject", resourceCulture);
            }
        }

        /// <summary>
        /// Conversational_digressionIn, Conversational_digressionInReturn and
        /// Conversational_digressionOut differ only by suffix. Each getter passes its own complete
        /// literal, so each needs its own resource entry; a shared stem does not let one key stand
        /// in for another.
        /// </summary>
        public static string Conversational_digressionIn
        {
            get
            {
                return ResourceManager.GetString("Conversational_digressionIn", resourceCulture);
            }
        }

        public static string Conversational_digressionInReturn
        {
            get
            {
                // The culture comes from the shared resourceCulture at the instant of this call.
                // If another thread changes that field between this read and the one for
                // Conversational_digressionOut, the two returned strings can come from different
                // cultures.
                return ResourceManager.GetString("Conversational_digressionInReturn", resourceCulture);
            }
        }

        public static string Conversational_digressionOut
        {
            get
            {
                return ResourceManager.GetString("Conversational_digressionOut", resourceCulture);
            }
        }

        /// <summary>
        /// Like every member here, this property has only a getter. Callers cannot replace the text
        /// through the property; different text has to come from the resource data that
        /// ResourceManager reads, or from a different resourceCulture.
        /// </summary>
        public static string Conversational_disambiguation
        {
            get
            {
                return ResourceManager.GetString("Conversational_disambiguation", resourceCulture);
            }
        }

        /// <summary>
        /// The literal here is a longer key that starts with the same stem as
        /// Conversational_disambiguation and Conversational_disambiguationMessage. All three are
        /// requested by their exact full names, so none of them is looked up as a variant of
        /// another.
        /// </summary>
        public static string Conversational_disambiguationCancellationMessage
        {
            get
            {
                return ResourceManager.GetString("Conversational_disambiguationCancellationMessage", resourceCulture);
            }
        }

        public static string Conversational_disambiguationMessage
        {
            get
            {
                // Repeated reads repeat the GetString call. A caller that shows this text many
                // times in one pass can hold the returned string in a local. It then sees a single
                // consistent value even if resourceCulture changes partway through.
                return ResourceManager.GetString("Conversational_disambiguationMessage", resourceCulture);
            }
        }

        public static string Conversational_dynamicScriptedChatbot
        {
            get
            {
                return ResourceManager.GetString("Conversational_dynamicScriptedChatbot", resourceCulture);
            }
        }

        /// <summary>
        /// The segment after the underscore starts with a lower-case letter, and the literal keeps
        /// it that way. The lookup uses this literal as written, so recasing the literal asks for a
        /// different entry name, while recasing only the property name leaves the lookup unchanged.
        /// </summary>
        public static string Conversational_entity
        {
            get
            {
                return ResourceManager.GetString("Conversational_entity", resourceCulture);
            }
        }

        public static string Conversational_format
        {
            get
            {
                return ResourceManager.GetString("Conversational_format", resourceCulture);
            }
        }

        /// <summary>
        /// The seven Conversational_generate keys, from DeleteFlow through Views, are independent
        /// lookups. Each returns a string, so a caller that treats one as a choice or a number must
        /// convert the text itself, and the result depends on the active culture's entry.
        /// </summary>
        public static string Conversational_generateDeleteFlow
        {
            get
            {
                return ResourceManager.GetString("Conversational_generateDeleteFlow", resourceCulture);
            }
        }

        public static string Conversational_generateForeignFlows
        {
            get
            {
                return ResourceManager.GetString("Conversational_generateForeignFlows", resourceCulture);
            }
        }

        public static string Conversational_generateInsertFlow
        {
            get
            {
                return ResourceManager.GetString("Conversational_generateInsertFlow", resourceCulture);
            }
        }

        /// <summary>
        /// Same pattern as its neighbours: the OnSave suffix changes only the key text handed to
        /// GetString, not how the value is fetched or what type comes back.
        /// </summary>
        public static string Conversational_generateOnSave
        {
            get
            {
                return ResourceManager.GetString("Conversational_generateOnSave", resourceCulture);
            }
        }

        public static string Conversational_generateSearchFlow
        {
            get
            {
                return ResourceManager.GetString("Conversational_generateSearchFlow", resourceCulture);
            }
        }

        public static string Conversational_generateUpdateFlow
        {
            get
            {
                return ResourceManager.GetString("Conversational_generateUpdateFlow", resourceCulture);
            }
        }

        public static string Conversational_generateViews
        {
            get
            {
                return ResourceManager.GetString("Conversational_generateViews", resourceCulture);
            }
        }

        /// <summary>
        /// The language of the returned text is fixed by the resourceCulture argument, not by
        /// anything in the key. The same literal read under two different cultures gives each
        /// culture's entry.
        /// </summary>
        public static string Conversational_instanceLanguage
        {
            get
            {
                return ResourceManager.GetString("Conversational_instanceLanguage", resourceCulture);
            }
        }

        /// <summary>
        /// The name reads like a yes/no flag, yet the property type is string, as it is for every
        /// member of this class. No conversion happens here.
        /// </summary>
        public static string Conversational_isCollection
        {
            get
            {
                return ResourceManager.GetString("Conversational_isCollection", resourceCulture);
            }
        }

        /// <summary>
        /// Only returns resource text for this key. The getter performs no update or
        /// synchronization of its own, whatever the name suggests; its single action is the
        /// GetString call.
        /// </summary>
        public static string Conversational_keepResourcesUpdated
        {
            get
            {
                return ResourceManager.GetString("Conversational_keepResourcesUpdated", resourceCulture);
            }
        }

        public static string Conversational_matchWithEntity
        {
            get
            {
                return ResourceManager.GetString("Conversational_matchWithEntity", resourceCulture);
            }
        }

        /// <summary>
        /// A plain single-key lookup: the value for Conversational_mergeTriggers is fetched on each
        /// read and handed back unchanged.
        /// </summary>
        public static string Conversational_mergeTriggers
        {
            get
            {
                return ResourceManager.GetString("Conversational_mergeTriggers", resourceCulture);
            }
        }

        /// <summary>
        /// Short keys such as Conversational_name, Conversational_format and Conversational_style
        /// stay apart from similarly short keys elsewhere, such as DataType or Device, only through
        /// the Conversational_ prefix written into the literal.
        /// </summary>
        public static string Conversational_name
        {
            get
            {
                return ResourceManager.GetString("Conversational_name", resourceCulture);
            }
        }

        /// <summary>
        /// Conversational_notUnderstoodMessages and Conversational_notUnderstoodRedirection are
        /// separate entries that share a stem. A caller needing both reads both properties, which
        /// makes two lookups against the same resourceCulture.
        /// </summary>
        public static string Conversational_notUnderstoodMessages
        {
            get
            {
                return ResourceManager.GetString("Conversational_notUnderstoodMessages", resourceCulture);
            }
        }

        public static string Conversational_notUnderstoodRedirection
        {
            get
            {
                return ResourceManager.GetString("Conversational_notUnderstoodRedirection", resourceCulture);
            }
        }

        /// <summary>
        /// The literal keeps the lower-case m in onErrormessages. The key must match the stored
        /// entry name as written, so the spelling here is part of the contract and is not a style
        /// choice that can be changed freely.
        /// </summary>
        public static string Conversational_onErrormessages
        {
            get
            {
                return ResourceManager.GetString("Conversational_onErrormessages", resourceCulture);
            }
        }

        /// <summary>
        /// Fetches Conversational_provider in the current resourceCulture. No selection among
        /// providers happens in this code; the result is just the text stored under this key.
        /// </summary>
        public static string Conversational_provider
        {
            get
            {
                return ResourceManager.GetString("Conversational_provider", resourceCulture);
            }
        }

        /// <summary>
        /// Conversational_redirectCondition and Conversational_redirectTo are distinct keys read
        /// separately. Nothing in these getters ties one value to the other.
        /// </summary>
        public static string Conversational_redirectCondition
        {
            get
            {
                return ResourceManager.GetString("Conversational_redirectCondition", resourceCulture);
            }
        }

        public static string Conversational_redirectTo
        {
            get
            {
                return ResourceManager.GetString("Conversational_redirectTo", resourceCulture);
            }
        }

        /// <summary>
        /// The key Conversational_required is a prefix of Conversational_requiredCondition, yet
        /// reading this property does not return the other entry. GetString is given the whole
        /// literal, so only the exact name is requested.
        /// </summary>
        public static string Conversational_required
        {
            get
            {
                return ResourceManager.GetString("Conversational_required", resourceCulture);
            }
        }

        public static string Conversational_requiredCondition
        {
            get
            {
                return ResourceManager.GetString("Conversational_requiredCondition", resourceCulture);
            }
        }

        public static string Conversational_responseName
        {
            get
            {
                return ResourceManager.GetString("Conversational_responseName", resourceCulture);
            }
        }

        /// <summary>
        /// Conversational_sdComponent, Conversational_sdGeneratedComponent and
        /// Conversational_sdGenerationUI form a trio. The Conversational_web keys further down
        /// repeat the same three suffixes. Each of the six is an independent lookup.
        /// </summary>
        public static string Conversational_sdComponent
        {
            get
            {
                return ResourceManager.GetString("Conversational_sdComponent", resourceCulture);
            }
        }

        public static string Conversational_sdGeneratedComponent
        {
            get
            {
                return ResourceManager.GetString("Conversational_sdGeneratedComponent", resourceCulture);
            }
        }

        public static string Conversational_sdGenerationUI
        {
            get
            {
                return ResourceManager.GetString("Conversational_sdGenerationUI", resourceCulture);
            }
        }

        public static string Conversational_style
        {
            get
            {
                return ResourceManager.GetString("Conversational_style", resourceCulture);
            }
        }

        public static string Conversational_synchronizeOnSave
        {
            get
            {
                return ResourceManager.GetString("Conversational_synchronizeOnSave", resourceCulture);
            }
        }

        /// <summary>
        /// Conversational_telegram and Conversational_telegramBotToken are two separate entries;
        /// the shorter one is not a parent of the longer one as far as this lookup goes.
        /// </summary>
        public static string Conversational_telegram
        {
            get
            {
                return ResourceManager.GetString("Conversational_telegram", resourceCulture);
            }
        }

        /// <summary>
        /// The getter does nothing beyond the resource lookup. It reads no setting or stored value
        /// other than the ResourceManager entry for this literal key.
        /// </summary>
        public static string Conversational_telegramBotToken
        {
            get
            {
                return ResourceManager.GetString("Conversational_telegramBotToken", resourceCulture);
            }
        }

        /// <summary>
        /// Conversational_then and Conversational_when, further down, are unrelated as far as this
        /// class is concerned. A caller that shows them together fetches each one, making two
        /// GetString calls.
        /// </summary>
        public static string Conversational_then
        {
            get
            {
                return ResourceManager.GetString("Conversational_then", resourceCulture);
            }
        }

        public static string Conversational_triggerMessages
        {
            get
            {
                return ResourceManager.GetString("Conversational_triggerMessages", resourceCulture);
            }
        }

        /// <summary>
        /// Returned as text. A caller that needs a numeric limit has to parse it, and the outcome
        /// depends on what the active culture's entry holds, not on anything in this getter.
        /// </summary>
        public static string Conversational_tryLimit
        {
            get
            {
                return ResourceManager.GetString("Conversational_tryLimit", resourceCulture);
            }
        }

        /// <summary>
        /// The same pattern as the telegram token key: only the resource string stored under
        /// Conversational_twilioAuthToken is read and returned.
        /// </summary>
        public static string Conversational_twilioAuthToken
        {
            get
            {
                return ResourceManager.GetString("Conversational_twilioAuthToken", resourceCulture);
            }
        }

        public static string Conversational_validationProcedure
        {
            get
            {
                return ResourceManager.GetString("Conversational_validationProcedure", resourceCulture);
            }
        }

        public static string Conversational_variable
        {
            get
            {
                return ResourceManager.GetString("Conversational_variable", resourceCulture);
            }
        }

        /// <summary>
        /// First of five Conversational_watson keys: APIKey, AuthType, Password, Region and User.
        /// Each is looked up on its own, and their alphabetical placement here has no effect on
        /// lookup.
        /// </summary>
        public static string Conversational_watsonAPIKey
        {
            get
            {
                return ResourceManager.GetString("Conversational_watsonAPIKey", resourceCulture);
            }
        }

        public static string Conversational_watsonAuthType
        {
            get
            {
                return ResourceManager.GetString("Conversational_watsonAuthType", resourceCulture);
            }
        }

        /// <summary>
        /// The getter returns whatever text the resource holds for this key in resourceCulture. It
        /// neither reads nor stores any other value.
        /// </summary>
        public static string Conversational_watsonPassword
        {
            get
            {
                return ResourceManager.GetString("Conversational_watsonPassword", resourceCulture);
            }
        }

        public static string Conversational_watsonRegion
        {
            get
            {
                return ResourceManager.GetString("Conversational_watsonRegion", resourceCulture);
            }
        }

        public static string Conversational_watsonUser
        {
            get
            {
                return ResourceManager.GetString("Conversational_watsonUser", resourceCulture);
            }
        }

        /// <summary>
        /// Conversational_webComponent and the two keys after it mirror the Conversational_sd trio
        /// above. A change to one group's literals does not carry over to the other.
        /// </summary>
        public static string Conversational_webComponent
        {
            get
            {
                return ResourceManager.GetString("Conversational_webComponent", resourceCulture);
            }
        }

        public static string Conversational_webGeneratedComponent
        {
            get
            {
                return ResourceManager.GetString("Conversational_webGeneratedComponent", resourceCulture);
            }
        }

        public static string Conversational_webGenerationUI
        {
            get
            {
                return ResourceManager.GetString("Conversational_webGenerationUI", resourceCulture);
            }
        }

        /// <summary>
        /// Conversational_whatsapp and Conversational_whatsappPartner are looked up separately; the
        /// shared stem has no meaning to the lookup.
        /// </summary>
        public static string Conversational_whatsapp
        {
            get
            {
                return ResourceManager.GetString("Conversational_whatsapp", resourceCulture);
            }
        }

        public static string Conversational_whatsappPartner
        {
            get
            {
                return ResourceManager.GetString("Conversational_whatsappPartner", resourceCulture);
            }
        }

        /// <summary>
        /// Last Conversational_ key. Everything after this point uses other prefixes or none at
        /// all.
        /// </summary>
        public static string Conversational_when
        {
            get
            {
                return ResourceManager.GetString("Conversational_when", resourceCulture);
            }
        }

        /// <summary>
        /// From here on the keys mix casings freely, as in CopyFiles, count and CREATE_SAVF. Each
        /// literal must be kept exactly as the property spells it, because the key text is what
        /// selects the entry.
        /// </summary>
        public static string CopyFiles
        {
            get
            {
                return ResourceManager.GetString("CopyFiles", resourceCulture);
            }
        }

        /// <summary>
        /// The lower-case name is a legal C# identifier because count is not a keyword. Callers
        /// write Properties.count, and the key is also lower case.
        /// </summary>
        public static string count
        {
            get
            {
                return ResourceManager.GetString("count", resourceCulture);
            }
        }

        /// <summary>
        /// Looked up under the literal CREATE_SAVF exactly as written; the name is used as it
        /// stands.
        /// </summary>
        public static string CREATE_SAVF
        {
            get
            {
                return ResourceManager.GetString("CREATE_SAVF", resourceCulture);
            }
        }

        /// <summary>
        /// A single lookup of CreateDataBaseOptions in the current resourceCulture; the text is
        /// returned unmodified.
        /// </summary>
        public static string CreateDataBaseOptions
        {
            get
            {
                return ResourceManager.GetString("CreateDataBaseOptions", resourceCulture);
            }
        }

        /// <summary>
        /// First of 19 CS_ keys, running through CS_USETOCONNECT. They share only the literal
        /// prefix; no getter combines them or builds one from another.
        /// </summary>
        public static string CS_BLOB_PATH
        {
            get
            {
                return ResourceManager.GetString("CS_BLOB_PATH", resourceCulture);
            }
        }

        public static string CS_CATALOG
        {
            get
            {
                return ResourceManager.GetString("CS_CATALOG", resourceCulture);
            }
        }

        /// <summary>
        /// Fetched under the literal CS_CNTDLG exactly as spelled; no other key is consulted.
        /// </summary>
        public static string CS_CNTDLG
        {
            get
            {
                return ResourceManager.GetString("CS_CNTDLG", resourceCulture);
            }
        }

        public static string CS_CONNECT
        {
            get
            {
                return ResourceManager.GetString("CS_CONNECT", resourceCulture);
            }
        }

        public static string CS_DBNAME
        {
            get
            {
                return ResourceManager.GetString("CS_DBNAME", resourceCulture);
            }
        }

        public static string CS_DRVNAME
        {
            get
            {
                return ResourceManager.GetString("CS_DRVNAME", resourceCulture);
            }
        }

        public static string CS_DSNAME
        {
            get
            {
                return ResourceManager.GetString("CS_DSNAME", resourceCulture);
            }
        }

        public static string CS_FLEDSNAME
        {
            get
            {
                return ResourceManager.GetString("CS_FLEDSNAME", resourceCulture);
            }
        }

        /// <summary>
        /// Digits inside the key, as in CS_LIBL400, CS_NAMESPACE_RPC400, CS_PACKAGE400 and
        /// CS_PACKGLIB400, are ordinary characters of the literal and have to appear in the stored
        /// entry name exactly.
        /// </summary>
        public static string CS_LIBL400
        {
            get
            {
                return ResourceManager.GetString("CS_LIBL400", resourceCulture);
            }
        }

        public static string CS_NAMESPACE_RPC400
        {
            get
            {
                return ResourceManager.GetString("CS_NAMESPACE_RPC400", resourceCulture);
            }
        }

        /// <summary>
        /// The key CS_ORA_FORUPD is passed whole. Its inner underscores do not split it into parts
        /// or trigger any nested lookup.
        /// </summary>
        public static string CS_ORA_FORUPD
        {
            get
            {
                return ResourceManager.GetString("CS_ORA_FORUPD", resourceCulture);
            }
        }

        public static string CS_PACKAGE400
        {
            get
            {
                return ResourceManager.GetString("CS_PACKAGE400", resourceCulture);
            }
        }

        public static string CS_PACKGLIB400
        {
            get
            {
                return ResourceManager.GetString("CS_PACKGLIB400", resourceCulture);
            }
        }

        public static string CS_REORG
        {
            get
            {
                return ResourceManager.GetString("CS_REORG", resourceCulture);
            }
        }

        /// <summary>
        /// CS_RPCLOC and CS_RPCPGML are separate entries with a common start; each getter asks only
        /// for its own full key.
        /// </summary>
        public static string CS_RPCLOC
        {
            get
            {
                return ResourceManager.GetString("CS_RPCLOC", resourceCulture);
            }
        }

        public static string CS_RPCPGML
        {
            get
            {
                return ResourceManager.GetString("CS_RPCPGML", resourceCulture);
            }
        }

        /// <summary>
        /// CS_SCHEMA and CS_SERVER are each read with a fresh GetString call. Reading both in a row
        /// without changing resourceCulture returns text from the same culture.
        /// </summary>
        public static string CS_SCHEMA
        {
            get
            {
                return ResourceManager.GetString("CS_SCHEMA", resourceCulture);
            }
        }

        public static string CS_SERVER
        {
            get
            {
                return ResourceManager.GetString("CS_SERVER", resourceCulture);
            }
        }

        /// <summary>
        /// Last CS_ key. The CSHARP_ keys that follow are a different group, because CS_ and
        /// CSHARP_ are different literal prefixes.
        /// </summary>
        public static string CS_USETOCONNECT
        {
            get
            {
                return ResourceManager.GetString("CS_USETOCONNECT", resourceCulture);
            }
        }

        /// <summary>
        /// First of three CSHARP_ keys. As with every getter here, the value comes back as a plain
        /// string.
        /// </summary>
        public static string CSHARP_CFG_HNDLR
        {
            get
            {
                return ResourceManager.GetString("CSHARP_CFG_HNDLR", resourceCulture);
            }
        }

        public static string CSHARP_COMPILER_FLAGS
        {
            get
            {
                return ResourceManager.GetString("CSHARP_COMPILER_FLAGS", resourceCulture);
            }
        }

        public static string CSHARP_NAME_SPACE
        {
            get
            {
                return ResourceManager.GetString("CSHARP_NAME_SPACE", resourceCulture);
            }
        }

        /// <summary>
        /// Returns the text stored under CTOD_FMT. Nothing in this getter formats or parses
        /// anything; any use of the value as a format is up to the caller.
        /// </summary>
        public static string CTOD_FMT
        {
            get
            {
                return ResourceManager.GetString("CTOD_FMT", resourceCulture);
            }
        }

        /// <summary>
        /// A lower-case property and key, like count and display; the identifier is legal because
        /// cursor is not a C# keyword.
        /// </summary>
        public static string cursor
        {
            get
            {
                return ResourceManager.GetString("cursor", resourceCulture);
            }
        }

        /// <summary>
        /// Camel-case key customCssProperties. Casing differs across this class, and each literal
        /// follows its own property's spelling.
        /// </summary>
        public static string customCssProperties
        {
            get
            {
                return ResourceManager.GetString("customCssProperties", resourceCulture);
            }
        }

        /// <summary>
        /// First of 16 Dashboard_ keys, whose casing after the underscore varies (adsPosition,
        /// Background). The variation is carried into each literal and has to match the stored
        /// names.
        /// </summary>
        public static string Dashboard_adsPosition
        {
            get
            {
                return ResourceManager.GetString("Dashboard_adsPosition", resourceCulture);
            }
        }

        public static string Dashboard_applicationBarsClass
        {
            get
            {
                return ResourceManager.GetString("Dashboard_applicationBarsClass", resourceCulture);
            }
        }

        /// <summary>
        /// Dashboard_Background starts with a capital B, while Dashboard_adsPosition above starts
        /// with a lower-case letter. Both spellings are exact keys, so neither can be normalized on
        /// its own.
        /// </summary>
        public static string Dashboard_Background
        {
            get
            {
                return ResourceManager.GetString("Dashboard_Background", resourceCulture);
            }
        }

        public static string Dashboard_Class
        {
            get
            {
                return ResourceManager.GetString("Dashboard_Class", resourceCulture);
            }
        }

        public static string Dashboard_Control
        {
            get
            {
                return ResourceManager.GetString("Dashboard_Control", resourceCulture);
            }
        }

        public static string Dashboard_Description
        {
            get
            {
                return ResourceManager.GetString("Dashboard_Description", resourceCulture);
            }
        }

        public static string Dashboard_Header
        {
            get
            {
                return ResourceManager.GetString("Dashboard_Header", resourceCulture);
            }
        }

        public static string Dashboard_Image
        {
            get
            {
                return ResourceManager.GetString("Dashboard_Image", resourceCulture);
            }
        }

        public static string Dashboard_ImagePosition
        {
            get
            {
                return ResourceManager.GetString("Dashboard_ImagePosition", resourceCulture);
            }
        }

        public static string Dashboard_Link
        {
            get
            {
                return ResourceManager.GetString("Dashboard_Link", resourceCulture);
            }
        }

        public static string Dashboard_Name
        {
            get
            {
                return ResourceManager.GetString("Dashboard_Name", resourceCulture);
            }
        }

        /// <summary>
        /// Dashboard_showAds and Dashboard_showApplicationBars return strings, not flags. Any
        /// yes/no reading of them is left to the caller.
        /// </summary>
        public static string Dashboard_showAds
        {
            get
            {
                return ResourceManager.GetString("Dashboard_showAds", resourceCulture);
            }
        }

        public static string Dashboard_showApplicationBars
        {
            get
            {
                return ResourceManager.GetString("Dashboard_showApplicationBars", resourceCulture);
            }
        }

        public static string Dashboard_TabsBehavior
        {
            get
            {
                return ResourceManager.GetString("Dashboard_TabsBehavior", resourceCulture);
            }
        }

        public static string Dashboard_Title
        {
            get
            {
                return ResourceManager.GetString("Dashboard_Title", resourceCulture);
            }
        }

        public static string Dashboard_UnselectedImage
        {
            get
            {
                return ResourceManager.GetString("Dashboard_UnselectedImage", resourceCulture);
            }
        }

        /// <summary>
        /// The DashboardViewer_ keys form a group separate from Dashboard_, even though one prefix
        /// starts with the other. The lookup compares whole literals, so Dashboard_Class and
        /// DashboardViewer_Class are different entries.
        /// </summary>
        public static string DashboardViewer_Class
        {
            get
            {
                return ResourceManager.GetString("DashboardViewer_Class", resourceCulture);
            }
        }

        /// <summary>
        /// The DashboardViewer_DV keys, from DVCellsClass through DVWidgetsFrameTitleClass, are 14
        /// independent lookups. Their shared DV stem matters only to readers, not to GetString.
        /// </summary>
        public static string DashboardViewer_DVCellsClass
        {
            get
            {
                return ResourceManager.GetString("DashboardViewer_DVCellsClass", resourceCulture);
            }
        }

        public static string DashboardViewer_DVErrorsClass
        {
            get
            {
                return ResourceManager.GetString("DashboardViewer_DVErrorsClass", resourceCulture);
            }
        }

        public static string DashboardViewer_DVFiltersCaptionClass
        {
            get
            {
                return ResourceManager.GetString("DashboardViewer_DVFiltersCaptionClass", resourceCulture);
            }
        }

        public static string DashboardViewer_DVFiltersValueClass
        {
            get
            {
                return ResourceManager.GetString("DashboardViewer_DVFiltersValueClass", resourceCulture);
            }
        }

        public static string DashboardViewer_DVImagesClass
        {
            get
            {
                return ResourceManager.GetString("DashboardViewer_DVImagesClass", resourceCulture);
            }
        }

        /// <summary>
        /// DashboardViewer_DVMainColor is fetched like the Class keys around it; its value is
        /// returned as text without any color handling here.
        /// </summary>
        public static string DashboardViewer_DVMainColor
        {
            get
            {
                return ResourceManager.GetString("DashboardViewer_DVMainColor", resourceCulture);
            }
        }

        public static string DashboardViewer_DVObjectsClass
        {
            get
            {
                return ResourceManager.GetString("DashboardViewer_DVObjectsClass", resourceCulture);
            }
        }

        public static string DashboardViewer_DVRowsClass
        {
            get
            {
                return ResourceManager.GetString("DashboardViewer_DVRowsClass", resourceCulture);
            }
        }

        public static string DashboardViewer_DVTablesClass
        {
            get
            {
                return ResourceManager.GetString("DashboardViewer_DVTablesClass", resourceCulture);
            }
        }

        public static string DashboardViewer_DVTextBlocksClass
        {
            get
            {
                return ResourceManager.GetString("DashboardViewer_DVTextBlocksClass", resourceCulture);
            }
        }

        public static string DashboardViewer_DVTitleClass
        {
            get
            {
                return ResourceManager.GetString("DashboardViewer_DVTitleClass", resourceCulture);
            }
        }

        public static string DashboardViewer_DVWidgetsClass
        {
            get
            {
                return ResourceManager.GetString("DashboardViewer_DVWidgetsClass", resourceCulture);
            }
        }

        /// <summary>
        /// DashboardViewer_DVWidgetsFrameBodyClass, DashboardViewer_DVWidgetsFrameClass and
        /// DashboardViewer_DVWidgetsFrameTitleClass are three exact keys; the shorter FrameClass
        /// literal does not match the longer two.
        /// </summary>
        public static string DashboardViewer_DVWidgetsFrameBodyClass
        {
            get
            {
                return ResourceManager.GetString("DashboardViewer_DVWidgetsFrameBodyClass", resourceCulture);
            }
        }

        public static string DashboardViewer_DVWidgetsFrameClass
        {
            get
            {
                return ResourceManager.GetString("DashboardViewer_DVWidgetsFrameClass", resourceCulture);
            }
        }

        public static string DashboardViewer_DVWidgetsFrameTitleClass
        {
            get
            {
                return ResourceManager.GetString("DashboardViewer_DVWidgetsFrameTitleClass", resourceCulture);
            }
        }

        /// <summary>
        /// DashboardViewer_FiltersChangedData, ItemClickData and ValuesHighlightedData are separate
        /// entries, each returned as the text stored for it.
        /// </summary>
        public static string DashboardViewer_FiltersChangedData
        {
            get
            {
                return ResourceManager.GetString("DashboardViewer_FiltersChangedData", resourceCulture);
            }
        }

        /// <summary>
        /// Height and, further down, Width come back as strings. A caller needing a number parses
        /// the returned text, which comes from the culture set in resourceCulture.
        /// </summary>
        public static string DashboardViewer_Height
        {
            get
            {
                return ResourceManager.GetString("DashboardViewer_Height", resourceCulture);
            }
        }

        public static string DashboardViewer_ItemClickData
        {
            get
            {
                return ResourceManager.GetString("DashboardViewer_ItemClickData", resourceCulture);
            }
        }

        /// <summary>
        /// Fetched under DashboardViewer_Object; nothing here ties the value to the other viewer
        /// keys.
        /// </summary>
        public static string DashboardViewer_Object
        {
            get
            {
                return ResourceManager.GetString("DashboardViewer_Object", resourceCulture);
            }
        }

        public static string DashboardViewer_ValuesHighlightedData
        {
            get
            {
                return ResourceManager.GetString("DashboardViewer_ValuesHighlightedData", resourceCulture);
            }
        }

        public static string DashboardViewer_Width
        {
            get
            {
                return ResourceManager.GetString("DashboardViewer_Width", resourceCulture);
            }
        }

        /// <summary>
        /// First of seven DATABASE_SESSION_PROVIDER_ keys, ending with USER. Each getter makes its
        /// own GetString call; no value is assembled from several of them.
        /// </summary>
        public static string DATABASE_SESSION_PROVIDER_DATABASE
        {
            get
            {
                return ResourceManager.GetString("DATABASE_SESSION_PROVIDER_DATABASE", resourceCulture);
            }
        }

        public static string DATABASE_SESSION_PROVIDER_DATASTORE
        {
            get
            {
                return ResourceManager.GetString("DATABASE_SESSION_PROVIDER_DATASTORE", resourceCulture);
            }
        }

        /// <summary>
        /// Like its neighbours, this getter returns only the resource text for the key. It reads no
        /// other source and stores nothing.
        /// </summary>
        public static string DATABASE_SESSION_PROVIDER_PASSWORD
        {
            get
            {
                return ResourceManager.GetString("DATABASE_SESSION_PROVIDER_PASSWORD", resourceCulture);
            }
        }

        public static string DATABASE_SESSION_PROVIDER_SCHEMA
        {
            get
            {
                return ResourceManager.GetString("DATABASE_SESSION_PROVIDER_SCHEMA", resourceCulture);
            }
        }

        public static string DATABASE_SESSION_PROVIDER_SERVER
        {
            get
            {
                return ResourceManager.GetString("DATABASE_SESSION_PROVIDER_SERVER", resourceCulture);
            }
        }

        public static string DATABASE_SESSION_PROVIDER_TABLE_NAME
        {
            get
            {
                return ResourceManager.GetString("DATABASE_SESSION_PROVIDER_TABLE_NAME", resourceCulture);
            }
        }

        public static string DATABASE_SESSION_PROVIDER_USER
        {
            get
            {
                return ResourceManager.GetString("DATABASE_SESSION_PROVIDER_USER", resourceCulture);
            }
        }

        /// <summary>
        /// DataProvider and DataProviderEdit, like DataProviderParameters and
        /// DataProviderParametersEdit, come in pairs whose second key adds Edit. Each key of a pair
        /// needs its own stored entry.
        /// </summary>
        public static string DataProvider
        {
            get
            {
                return ResourceManager.GetString("DataProvider", resourceCulture);
            }
        }

        public static string DataProviderEdit
        {
            get
            {
                return ResourceManager.GetString("DataProviderEdit", resourceCulture);
            }
        }

        public static string DataProviderParameters
        {
            get
            {
                return ResourceManager.GetString("DataProviderParameters", resourceCulture);
            }
        }

        public static string DataProviderParametersEdit
        {
            get
            {
                return ResourceManager.GetString("DataProviderParametersEdit", resourceCulture);
            }
        }

        /// <summary>
        /// dataSelector and dataSelectorParameters begin with a lower-case letter, unlike
        /// DataProvider and DataSource nearby. The literals keep that casing.
        /// </summary>
        public static string dataSelector
        {
            get
            {
                return ResourceManager.GetString("dataSelector", resourceCulture);
            }
        }

        public static string dataSelectorParameters
        {
            get
            {
                return ResourceManager.GetString("dataSelectorParameters", resourceCulture);
            }
        }

        public static string DataSource
        {
            get
            {
                return ResourceManager.GetString("DataSource", resourceCulture);
            }
        }

        /// <summary>
        /// DataSourceFrom and DataSourceFromEdit are requested by their exact names, separately
        /// from DataSource; extending a key always means a separate entry.
        /// </summary>
        public static string DataSourceFrom
        {
            get
            {
                return ResourceManager.GetString("DataSourceFrom", resourceCulture);
            }
        }

        public static string DataSourceFromEdit
        {
            get
            {
                return ResourceManager.GetString("DataSourceFromEdit", resourceCulture);
            }
        }

        public static string DataType
        {
            get
            {
                return ResourceManager.GetString("DataType", resourceCulture);
            }
        }

        /// <summary>
        /// DataTypeFilter is a different key from DataType above; the lookup never falls back from
        /// the longer name to the shorter.
        /// </summary>
        public static string DataTypeFilter
        {
            get
            {
                return ResourceManager.GetString("DataTypeFilter", resourceCulture);
            }
        }

        /// <summary>
        /// DATEPICKER_IMAGE and DatepickerImageClassReference name separate entries in different
        /// casing styles; each getter passes its own literal unchanged.
        /// </summary>
        public static string DATEPICKER_IMAGE
        {
            get
            {
                return ResourceManager.GetString("DATEPICKER_IMAGE", resourceCulture);
            }
        }

        public static string DatepickerImageClassReference
        {
            get
            {
                return ResourceManager.GetString("DatepickerImageClassReference", resourceCulture);
            }
        }

        /// <summary>
        /// DB_NLS_SUPPORT is distinct from DefaultNLS_SUPPORT further down; the two share a suffix
        /// but no lookup.
        /// </summary>
        public static string DB_NLS_SUPPORT
        {
            get
            {
                return ResourceManager.GetString("DB_NLS_SUPPORT", resourceCulture);
            }
        }

        public static string DB_URL
        {
            get
            {
                return ResourceManager.GetString("DB_URL", resourceCulture);
            }
        }

        /// <summary>
        /// Digits in DB2400_DATE_DATATYPE and DB2UDB_VERSION are valid inside C# identifiers
        /// because they do not come first, and they appear unchanged in the key.
        /// </summary>
        public static string DB2400_DATE_DATATYPE
        {
            get
            {
                return ResourceManager.GetString("DB2400_DATE_DATATYPE", resourceCulture);
            }
        }

        public static string DB2UDB_VERSION
        {
            get
            {
                return ResourceManager.GetString("DB2UDB_VERSION", resourceCulture);
            }
        }

        /// <summary>
        /// Fetched under the literal DBFCDXLOC as it stands; the name is not split or interpreted.
        /// </summary>
        public static string DBFCDXLOC
        {
            get
            {
                return ResourceManager.GetString("DBFCDXLOC", resourceCulture);
            }
        }

        public static string DBMS_JOINS
        {
            get
            {
                return ResourceManager.GetString("DBMS_JOINS", resourceCulture);
            }
        }

        /// <summary>
        /// DBMS_PORT is returned as text. Turning it into a number is the caller's job and depends
        /// on the active culture's entry.
        /// </summary>
        public static string DBMS_PORT
        {
            get
            {
                return ResourceManager.GetString("DBMS_PORT", resourceCulture);
            }
        }

        public static string DCL_REF_INT_DB
        {
            get
            {
                return ResourceManager.GetString("DCL_REF_INT_DB", resourceCulture);
            }
        }

        public static string DDS_FILE_NAME_CONVENTION
        {
            get
            {
                return ResourceManager.GetString("DDS_FILE_NAME_CONVENTION", resourceCulture);
            }
        }

        public static string DECIMAL_MATH
        {
            get
            {
                return ResourceManager.GetString("DECIMAL_MATH", resourceCulture);
            }
        }

        /// <summary>
        /// DeepLinkBaseURL and DeepLinkName are separate entries; nothing here combines them into a
        /// link.
        /// </summary>
        public static string DeepLinkBaseURL
        {
            get
            {
                return ResourceManager.GetString("DeepLinkBaseURL", resourceCulture);
            }
        }

        public static string DeepLinkName
        {
            get
            {
                return ResourceManager.GetString("DeepLinkName", resourceCulture);
            }
        }

        /// <summary>
        /// Default is allowed as a property name because C# keywords are case-sensitive and only
        /// lower-case default is reserved. Callers write Properties.Default.
        /// </summary>
        public static string Default
        {
            get
            {
                return ResourceManager.GetString("Default", resourceCulture);
            }
        }

        /// <summary>
        /// DEFAULT_PLATFORM_HINT and the Default... keys that follow are all different from the
        /// plain Default key above; prefix overlap never merges lookups.
        /// </summary>
        public static string DEFAULT_PLATFORM_HINT
        {
            get
            {
                return ResourceManager.GetString("DEFAULT_PLATFORM_HINT", resourceCulture);
            }
        }

        public static string DefaultEnvironment
        {
            get
            {
                return ResourceManager.GetString("DefaultEnvironment", resourceCulture);
            }
        }

        public static string DefaultImagePreview
        {
            get
            {
                return ResourceManager.GetString("DefaultImagePreview", resourceCulture);
            }
        }

        public static string DefaultLayoutOrientation
        {
            get
            {
                return ResourceManager.GetString("DefaultLayoutOrientation", resourceCulture);
            }
        }

        /// <summary>
        /// DefaultNLS_SUPPORT mixes camel case and upper case in one literal, and the stored entry
        /// name has to match that mix exactly.
        /// </summary>
        public static string DefaultNLS_SUPPORT
        {
            get
            {
                return ResourceManager.GetString("DefaultNLS_SUPPORT", resourceCulture);
            }
        }

        public static string DefaultReportOutput
        {
            get
            {
                return ResourceManager.GetString("DefaultReportOutput", resourceCulture);
            }
        }

        public static string DefaultTemplateLayout
        {
            get
            {
                return ResourceManager.GetString("DefaultTemplateLayout", resourceCulture);
            }
        }

        public static string DefaultWebFormEditor
        {
            get
            {
                return ResourceManager.GetString("DefaultWebFormEditor", resourceCulture);
            }
        }

        /// <summary>
        /// DELETE_COLUMN_POSITION is a prefix of DELETE_COLUMN_POSITION_FREE, yet each getter asks
        /// for its own full key, so reading one never returns the other.
        /// </summary>
        public static string DELETE_COLUMN_POSITION
        {
            get
            {
                return ResourceManager.GetString("DELETE_COLUMN_POSITION", resourceCulture);
            }
        }

        public static string DELETE_COLUMN_POSITION_FREE
        {
            get
            {
                return ResourceManager.GetString("DELETE_COLUMN_POSITION_FREE", resourceCulture);
            }
        }

        public static string DELETE_COLUMN_TITLE
        {
            get
            {
                return ResourceManager.GetString("DELETE_COLUMN_TITLE", resourceCulture);
            }
        }

        public static string DELETE_COLUMN_TOOLTIP
        {
            get
            {
                return ResourceManager.GetString("DELETE_COLUMN_TOOLTIP", resourceCulture);
            }
        }

        /// <summary>
        /// DELETE_ROW_IMAGE and DELETE_ROW_METHOD are looked up independently; a shared stem has no
        /// meaning to GetString.
        /// </summary>
        public static string DELETE_ROW_IMAGE
        {
            get
            {
                return ResourceManager.GetString("DELETE_ROW_IMAGE", resourceCulture);
            }
        }

        public static string DELETE_ROW_METHOD
        {
            get
            {
                return ResourceManager.GetString("DELETE_ROW_METHOD", resourceCulture);
            }
        }

        /// <summary>
        /// Fetched under DELETE_SOURCES on every read. This getter deletes nothing; it only returns
        /// text.
        /// </summary>
        public static string DELETE_SOURCES
        {
            get
            {
                return ResourceManager.GetString("DELETE_SOURCES", resourceCulture);
            }
        }

        public static string Density
        {
            get
            {
                return ResourceManager.GetString("Density", resourceCulture);
            }
        }

        /// <summary>
        /// DEPLOY_CLOUD is a prefix of DEPLOY_CLOUD_VIRTUAL_DIRECTORY, and the two are still
        /// separate exact lookups, as with the other DEPLOY_ keys.
        /// </summary>
        public static string DEPLOY_CLOUD
        {
            get
            {
                return ResourceManager.GetString("DEPLOY_CLOUD", resourceCulture);
            }
        }

        public static string DEPLOY_CLOUD_VIRTUAL_DIRECTORY
        {
            get
            {
                return ResourceManager.GetString("DEPLOY_CLOUD_VIRTUAL_DIRECTORY", resourceCulture);
            }
        }

        public static string DEPLOY_MOBILE_SDK
        {
            get
            {
                return ResourceManager.GetString("DEPLOY_MOBILE_SDK", resourceCulture);
            }
        }

        public static string DEPLOY_TYPE
        {
            get
            {
                return ResourceManager.GetString("DEPLOY_TYPE", resourceCulture);
            }
        }

        public static string DEPLOY_WEBROOT
        {
            get
            {
                return ResourceManager.GetString("DEPLOY_WEBROOT", resourceCulture);
            }
        }

        /// <summary>
        /// DeployCloudSettingsChanged is fetched fresh on each read. A caller that shows it after
        /// switching cultures gets the entry for the culture set at read time.
        /// </summary>
        public static string DeployCloudSettingsChanged
        {
            get
            {
                return ResourceManager.GetString("DeployCloudSettingsChanged", resourceCulture);
            }
        }

        /// <summary>
        /// First of 15 DESC_ keys, from CANCEL through UPDATE. They are independent lookups with no
        /// ordering or grouping logic, despite the shared prefix.
        /// </summary>
        public static string DESC_CANCEL
        {
            get
            {
                return ResourceManager.GetString("DESC_CANCEL", resourceCulture);
            }
        }

        public static string DESC_DELETE
        {
            get
            {
                return ResourceManager.GetString("DESC_DELETE", resourceCulture);
            }
        }

        /// <summary>
        /// DESC_DISPLAY, the lower-case display, DISPLAY_SIZE and DisplayMode are four different
        /// keys; matching uses the full literal.
        /// </summary>
        public static string DESC_DISPLAY
        {
            get
            {
                return ResourceManager.GetString("DESC_DISPLAY", resourceCulture);
            }
        }

        public static string DESC_EXIT
        {
            get
            {
                return ResourceManager.GetString("DESC_EXIT", resourceCulture);
            }
        }

        public static string DESC_FIRST
        {
            get
            {
                return ResourceManager.GetString("DESC_FIRST", resourceCulture);
            }
        }

        public static string DESC_INSERT
        {
            get
            {
                return ResourceManager.GetString("DESC_INSERT", resourceCulture);
            }
        }

        public static string DESC_MENU
        {
            get
            {
                return ResourceManager.GetString("DESC_MENU", resourceCulture);
            }
        }

        /// <summary>
        /// DESC_MOREKEYS is requested exactly as written; the name is used as it stands.
        /// </summary>
        public static string DESC_MOREKEYS
        {
            get
            {
                return ResourceManager.GetString("DESC_MOREKEYS", resourceCulture);
            }
        }

        public static string DESC_NEXT
        {
            get
            {
                return ResourceManager.GetString("DESC_NEXT", resourceCulture);
            }
        }

        public static string DESC_PREVIOUS
        {
            get
            {
                return ResourceManager.GetString("DESC_PREVIOUS", resourceCulture);
            }
        }

        public static string DESC_PROMPT
        {
            get
            {
                return ResourceManager.GetString("DESC_PROMPT", resourceCulture);
            }
        }

        public static string DESC_REFRESH
        {
            get
            {
                return ResourceManager.GetString("DESC_REFRESH", resourceCulture);
            }
        }

        public static string DESC_RETRIEVE
        {
            get
            {
                return ResourceManager.GetString("DESC_RETRIEVE", resourceCulture);
            }
        }

        public static string DESC_SELECT
        {
            get
            {
                return ResourceManager.GetString("DESC_SELECT", resourceCulture);
            }
        }

        public static string DESC_UPDATE
        {
            get
            {
                return ResourceManager.GetString("DESC_UPDATE", resourceCulture);
            }
        }

        /// <summary>
        /// Fetched under DescriptionClassReference, which is unrelated to the DESC_ group despite
        /// the similar start; the prefixes differ as literals.
        /// </summary>
        public static string DescriptionClassReference
        {
            get
            {
                return ResourceManager.GetString("DescriptionClassReference", resourceCulture);
            }
        }

        public static string DesignSystemOptions
        {
            get
            {
                return ResourceManager.GetString("DesignSystemOptions", resourceCulture);
            }
        }

        /// <summary>
        /// A short generic key fetched under the literal Device; it is kept apart from
        /// Conversational_ or Dashboard_ keys only by having no prefix.
        /// </summary>
        public static string Device
        {
            get
            {
                return ResourceManager.GetString("Device", resourceCulture);
            }
        }

        /// <summary>
        /// DFT_IDX_TBLSPACE, DFT_TBL_TBLSPACE and DFT_TMP_TBLSPACE differ only in their middle
        /// segment, and each getter passes its own full key.
        /// </summary>
        public static string DFT_IDX_TBLSPACE
        {
            get
            {
                return ResourceManager.GetString("DFT_IDX_TBLSPACE", resourceCulture);
            }
        }

        public static string DFT_TBL_TBLSPACE
        {
            get
            {
                return ResourceManager.GetString("DFT_TBL_TBLSPACE", resourceCulture);
            }
        }

        public static string DFT_TMP_TBLSPACE
        {
            get
            {
                return ResourceManager.GetString("DFT_TMP_TBLSPACE", resourceCulture);
            }
        }

        /// <summary>
        /// Returns only the resource text for DisconnectFromServer; this getter opens or closes no
        /// connection.
        /// </summary>
        public static string DisconnectFromServer
        {
            get
            {
                return ResourceManager.GetString("DisconnectFromServer", resourceCulture);
            }
        }

        /// <summary>
        /// Lower-case display is a legal identifier, not a C# keyword. The key keeps the same
        /// lower-case spelling.
        /// </summary>
        public static string display
        {
            get
            {
                return ResourceManager.GetString("display", resourceCulture);
            }
        }

        public static string DISPLAY_SIZE
        {
            get
            {
                return ResourceManager.GetString("DISPLAY_SIZE", resourceCulture);
            }
        }

        public static string DisplayMode
        {
            get
            {
                return ResourceManager.GetString("DisplayMode", resourceCulture);
            }
        }

        /// <summary>
        /// DISTRIBUTED_TRN and DKL_USE_TRN_REORG are separate keys fetched with the same culture
        /// argument.
        /// </summary>
        public static string DISTRIBUTED_TRN
        {
            get
            {
                return ResourceManager.GetString("DISTRIBUTED_TRN", resourceCulture);
            }
        }

        public static string DKL_USE_TRN_REORG
        {
            get
            {
                return ResourceManager.GetString("DKL_USE_TRN_REORG", resourceCulture);
            }
        }

        /// <summary>
        /// Fetched under DLT_BUTTON as written; the name is taken as it stands.
        /// </summary>
        public static string DLT_BUTTON
        {
            get
            {
                return ResourceManager.GetString("DLT_BUTTON", resourceCulture);
            }
        }

        /// <summary>
        /// DMENU_MAK is looked up exactly as spelled, with no further handling of the value.
        /// </summary>
        public static string DMENU_MAK
        {
            get
            {
                return ResourceManager.GetString("DMENU_MAK", resourceCulture);
            }
        }

        /// <summary>
        /// First of five DOCKER_DOCKER_ keys. The doubled DOCKER belongs to each literal, so the
        /// stored entry names must repeat it too.
        /// </summary>
        public static string DOCKER_DOCKER_BASE_IMAGE
        {
            get
            {
                return ResourceManager.GetString("DOCKER_DOCKER_BASE_IMAGE", resourceCulture);
            }
        }

        public static string DOCKER_DOCKER_ENVVARS
        {
            get
            {
                return ResourceManager.GetString("DOCKER_DOCKER_ENVVARS", resourceCulture);
            }
        }

        public static string DOCKER_DOCKER_IMAGE_NAME
        {
            get
            {
                return ResourceManager.GetString("DOCKER_DOCKER_IMAGE_NAME", resourceCulture);
            }
        }

        public static string DOCKER_DOCKER_MAINTAINER
        {
            get
            {
                return ResourceManager.GetString("DOCKER_DOCKER_MAINTAINER", resourceCulture);
            }
        }

        public static string DOCKER_DOCKER_WEBAPPLOCATION
        {
            get
            {
                return ResourceManager.GetString("DOCKER_DOCKER_WEBAPPLOCATION", resourceCulture);
            }
        }

        /// <summary>
        /// DocPartRedundant is fetched and returned as text, like every member here; no check
        /// happens in this getter.
        /// </summary>
        public static string DocPartRedundant
        {
            get
            {
                return ResourceManager.GetString("DocPartRedundant", resourceCulture);
            }
        }

        public static string DocumentType
        {
            get
            {
                return ResourceManager.GetString("DocumentType", resourceCulture);
            }
        }

        /// <summary>
        /// DPItemDescriptionFieldSpecifier and DPItemDescriptionFieldSpecifierEdit, the last pair
        /// in this class, follow the same rule as the other Edit pairs: two exact keys and two
        /// separate lookups.
        /// </summary>
        public static string DPItemDescriptionFieldSpecifier
        {
            get
            {
                return ResourceManager.GetString("DPItemDescriptionFieldSpecifier", resourceCulture);
            }
        }

        public static string DPItemDescriptionFieldSpecifierEdit
        {
            get
            {
                return ResourceManager.GetString("DPItemDescriptionFieldSpecifierEdit", resourceCulture);
            }
        }
    }
}
