namespace Jalnora.Elderen.UI.Resources {

	public static partial class Properties {
        public static string PRINT_LAYOUT_METADATA_DIR
        {
            get
            {
                return ResourceManager.GetString("PRINT_LAYOUT_METADATA_DIR", resourceCulture);
            }
        }

        public static string PRINT_METHOD
        {
            get
            {
                return ResourceManager.GetString("PRINT_METHOD", resourceCulture);
            }
        }

        public static string PRN_DLG
        {
            get
            {
                return ResourceManager.GetString("PRN_DLG", resourceCulture);
            }
        }

        public static string PRN_ROW_HEIGHT
        {
            get
            {
                return ResourceManager.GetString("PRN_ROW_HEIGHT", resourceCulture);
            }
        }

        public static string PROMPT_IMAGE
        {
            get
            {
                return ResourceManager.GetString("PROMPT_IMAGE", resourceCulture);
            }
        }

        public static string PromptColor
        {
            get
            {
                return ResourceManager.GetString("PromptColor", resourceCulture);
            }
        }

        public static string PromptDefaults
        {
            get
            {
                return ResourceManager.GetString("PromptDefaults", resourceCulture);
            }
        }

        public static string PromptImageClassReference
        {
            get
            {
                return ResourceManager.GetString("PromptImageClassReference", resourceCulture);
            }
        }

        public static string PROP_ATT_DOWNLOAD_OFFLINE
        {
            get
            {
                return ResourceManager.GetString("PROP_ATT_DOWNLOAD_OFFLINE", resourceCulture);
            }
        }

        public static string PROP_ATT_FONT
        {
            get
            {
                return ResourceManager.GetString("PROP_ATT_FONT", resourceCulture);
            }
        }

        public static string PROP_BLOB_CONTENTTYPE
        {
            get
            {
                return ResourceManager.GetString("PROP_BLOB_CONTENTTYPE", resourceCulture);
            }
        }

        public static string PROP_BLOB_DISPLAY
        {
            get
            {
                return ResourceManager.GetString("PROP_BLOB_DISPLAY", resourceCulture);
            }
        }

        public static string PROP_BLOB_FILENAME
        {
            get
            {
                return ResourceManager.GetString("PROP_BLOB_FILENAME", resourceCulture);
            }
        }

        public static string PROP_BLOB_FILETYPE
        {
            get
            {
                return ResourceManager.GetString("PROP_BLOB_FILETYPE", resourceCulture);
            }
        }

        public static string PROP_BTN_FONT
        {
            get
            {
                return ResourceManager.GetString("PROP_BTN_FONT", resourceCulture);
            }
        }

        public static string PROP_CTRL_RTPICTURE
        {
            get
            {
                return ResourceManager.GetString("PROP_CTRL_RTPICTURE", resourceCulture);
            }
        }

        public static string PROP_EMBPAGE_scrolling
        {
            get
            {
                return ResourceManager.GetString("PROP_EMBPAGE_scrolling", resourceCulture);
            }
        }

        public static string PROP_EMBPAGE_src
        {
            get
            {
                return ResourceManager.GetString("PROP_EMBPAGE_src", resourceCulture);
            }
        }

        public static string PROP_EMPTYDATASETTEXT
        {
            get
            {
                return ResourceManager.GetString("PROP_EMPTYDATASETTEXT", resourceCulture);
            }
        }

        public static string PROP_OBJ_CTRL_PGMDESC
        {
            get
            {
                return ResourceManager.GetString("PROP_OBJ_CTRL_PGMDESC", resourceCulture);
            }
        }

        public static string PROP_OBJ_CTRL_PGMNAME
        {
            get
            {
                return ResourceManager.GetString("PROP_OBJ_CTRL_PGMNAME", resourceCulture);
            }
        }

        public static string PROP_RNT_CAPTION
        {
            get
            {
                return ResourceManager.GetString("PROP_RNT_CAPTION", resourceCulture);
            }
        }

        public static string PROP_RPT_ATT_FONT
        {
            get
            {
                return ResourceManager.GetString("PROP_RPT_ATT_FONT", resourceCulture);
            }
        }

        public static string PROP_RPT_TEXT_FONT
        {
            get
            {
                return ResourceManager.GetString("PROP_RPT_TEXT_FONT", resourceCulture);
            }
        }

        public static string PROP_SFL_GRID_ORDER
        {
            get
            {
                return ResourceManager.GetString("PROP_SFL_GRID_ORDER", resourceCulture);
            }
        }

        public static string PROP_TEXT_FONT
        {
            get
            {
                return ResourceManager.GetString("PROP_TEXT_FONT", resourceCulture);
            }
        }

        public static string PROP_THEME_COLUMN_HEADER_CLASS_OBJ
        {
            get
            {
                return ResourceManager.GetString("PROP_THEME_COLUMN_HEADER_CLASS_OBJ", resourceCulture);
            }
        }

        public static string PROTOTYPE_BUILD
        {
            get
            {
                return ResourceManager.GetString("PROTOTYPE_BUILD", resourceCulture);
            }
        }

        public static string PRT_DDS
        {
            get
            {
                return ResourceManager.GetString("PRT_DDS", resourceCulture);
            }
        }

        public static string PSEUDO_CHECK
        {
            get
            {
                return ResourceManager.GetString("PSEUDO_CHECK", resourceCulture);
            }
        }

        public static string PSEUDO_CHECK_ALL
        {
            get
            {
                return ResourceManager.GetString("PSEUDO_CHECK_ALL", resourceCulture);
            }
        }

        public static string PWFAnnotationText
        {
            get
            {
                return ResourceManager.GetString("PWFAnnotationText", resourceCulture);
            }
        }

        public static string PWFApiXpzTimestamp
        {
            get
            {
                return ResourceManager.GetString("PWFApiXpzTimestamp", resourceCulture);
            }
        }

        public static string PWFArtifactName
        {
            get
            {
                return ResourceManager.GetString("PWFArtifactName", resourceCulture);
            }
        }

        public static string PWFAttConst
        {
            get
            {
                return ResourceManager.GetString("PWFAttConst", resourceCulture);
            }
        }

        public static string PWFAttDim
        {
            get
            {
                return ResourceManager.GetString("PWFAttDim", resourceCulture);
            }
        }

        public static string PWFAttDType
        {
            get
            {
                return ResourceManager.GetString("PWFAttDType", resourceCulture);
            }
        }

        public static string PWFAttId
        {
            get
            {
                return ResourceManager.GetString("PWFAttId", resourceCulture);
            }
        }

        public static string PWFAttInitValue
        {
            get
            {
                return ResourceManager.GetString("PWFAttInitValue", resourceCulture);
            }
        }

        public static string PWFAttIsParameter
        {
            get
            {
                return ResourceManager.GetString("PWFAttIsParameter", resourceCulture);
            }
        }

        public static string PWFAttLen
        {
            get
            {
                return ResourceManager.GetString("PWFAttLen", resourceCulture);
            }
        }

        public static string PWFAttParamAccess
        {
            get
            {
                return ResourceManager.GetString("PWFAttParamAccess", resourceCulture);
            }
        }

        public static string PWFBackendStyleOverride
        {
            get
            {
                return ResourceManager.GetString("PWFBackendStyleOverride", resourceCulture);
            }
        }

        public static string PWFBPDeployCreatesNewVersion
        {
            get
            {
                return ResourceManager.GetString("PWFBPDeployCreatesNewVersion", resourceCulture);
            }
        }

        public static string PWFBPDeployOnBuild
        {
            get
            {
                return ResourceManager.GetString("PWFBPDeployOnBuild", resourceCulture);
            }
        }

        public static string PWFCallable
        {
            get
            {
                return ResourceManager.GetString("PWFCallable", resourceCulture);
            }
        }

        public static string PWFDataStore
        {
            get
            {
                return ResourceManager.GetString("PWFDataStore", resourceCulture);
            }
        }

        public static string PWFDefaultNotificationTemplate
        {
            get
            {
                return ResourceManager.GetString("PWFDefaultNotificationTemplate", resourceCulture);
            }
        }

        public static string PWFDocCreateEnabled
        {
            get
            {
                return ResourceManager.GetString("PWFDocCreateEnabled", resourceCulture);
            }
        }

        public static string PWFDocCreateRequired
        {
            get
            {
                return ResourceManager.GetString("PWFDocCreateRequired", resourceCulture);
            }
        }

        public static string PWFDocDeleteEnabled
        {
            get
            {
                return ResourceManager.GetString("PWFDocDeleteEnabled", resourceCulture);
            }
        }

        public static string PWFDocDeleteRequired
        {
            get
            {
                return ResourceManager.GetString("PWFDocDeleteRequired", resourceCulture);
            }
        }

        public static string PWFDocDigSigReq
        {
            get
            {
                return ResourceManager.GetString("PWFDocDigSigReq", resourceCulture);
            }
        }

        public static string PWFDocFullTextSearch
        {
            get
            {
                return ResourceManager.GetString("PWFDocFullTextSearch", resourceCulture);
            }
        }

        public static string PWFDocReadEnabled
        {
            get
            {
                return ResourceManager.GetString("PWFDocReadEnabled", resourceCulture);
            }
        }

        public static string PWFDocReadRequired
        {
            get
            {
                return ResourceManager.GetString("PWFDocReadRequired", resourceCulture);
            }
        }

        public static string PWFDocRef
        {
            get
            {
                return ResourceManager.GetString("PWFDocRef", resourceCulture);
            }
        }

        public static string PWFDocTpl
        {
            get
            {
                return ResourceManager.GetString("PWFDocTpl", resourceCulture);
            }
        }

        public static string PWFDocType
        {
            get
            {
                return ResourceManager.GetString("PWFDocType", resourceCulture);
            }
        }

        public static string PWFDocUpdateEnabled
        {
            get
            {
                return ResourceManager.GetString("PWFDocUpdateEnabled", resourceCulture);
            }
        }

        public static string PWFDocUpdateRequired
        {
            get
            {
                return ResourceManager.GetString("PWFDocUpdateRequired", resourceCulture);
            }
        }

        public static string PWFEnableCloudStorage
        {
            get
            {
                return ResourceManager.GetString("PWFEnableCloudStorage", resourceCulture);
            }
        }

        public static string PWFEnableGamRolesSynchronization
        {
            get
            {
                return ResourceManager.GetString("PWFEnableGamRolesSynchronization", resourceCulture);
            }
        }

        public static string PWFEventActivityToCom
        {
            get
            {
                return ResourceManager.GetString("PWFEventActivityToCom", resourceCulture);
            }
        }

        public static string PWFEventCalendar
        {
            get
            {
                return ResourceManager.GetString("PWFEventCalendar", resourceCulture);
            }
        }

        public static string PWFEventCndApp
        {
            get
            {
                return ResourceManager.GetString("PWFEventCndApp", resourceCulture);
            }
        }

        public static string PWFEventCndRuleTxt
        {
            get
            {
                return ResourceManager.GetString("PWFEventCndRuleTxt", resourceCulture);
            }
        }

        public static string PWFEventCndType
        {
            get
            {
                return ResourceManager.GetString("PWFEventCndType", resourceCulture);
            }
        }

        public static string PWFEventErrorCode
        {
            get
            {
                return ResourceManager.GetString("PWFEventErrorCode", resourceCulture);
            }
        }

        public static string PWFEventInterrupts
        {
            get
            {
                return ResourceManager.GetString("PWFEventInterrupts", resourceCulture);
            }
        }

        public static string PWFEventIsThrow
        {
            get
            {
                return ResourceManager.GetString("PWFEventIsThrow", resourceCulture);
            }
        }

        public static string PWFEventSbmCalendar
        {
            get
            {
                return ResourceManager.GetString("PWFEventSbmCalendar", resourceCulture);
            }
        }

        public static string PWFEventTimerDateExprApp
        {
            get
            {
                return ResourceManager.GetString("PWFEventTimerDateExprApp", resourceCulture);
            }
        }

        public static string PWFEventTimerDefinition
        {
            get
            {
                return ResourceManager.GetString("PWFEventTimerDefinition", resourceCulture);
            }
        }

        public static string PWFEventTimerDefinitionExprType
        {
            get
            {
                return ResourceManager.GetString("PWFEventTimerDefinitionExprType", resourceCulture);
            }
        }

        public static string PWFEventTimerLapseExprApp
        {
            get
            {
                return ResourceManager.GetString("PWFEventTimerLapseExprApp", resourceCulture);
            }
        }

        public static string PWFEventTimerLapseExprRuleTxt
        {
            get
            {
                return ResourceManager.GetString("PWFEventTimerLapseExprRuleTxt", resourceCulture);
            }
        }

        public static string PWFEventTimerLapseExprType
        {
            get
            {
                return ResourceManager.GetString("PWFEventTimerLapseExprType", resourceCulture);
            }
        }

        public static string PWFEventTimerType
        {
            get
            {
                return ResourceManager.GetString("PWFEventTimerType", resourceCulture);
            }
        }

        public static string PWFEventTimeUnit
        {
            get
            {
                return ResourceManager.GetString("PWFEventTimeUnit", resourceCulture);
            }
        }

        public static string PWFEventTrigger
        {
            get
            {
                return ResourceManager.GetString("PWFEventTrigger", resourceCulture);
            }
        }

        public static string PWFExecutionMode
        {
            get
            {
                return ResourceManager.GetString("PWFExecutionMode", resourceCulture);
            }
        }

        public static string PWFExteralAuthProc
        {
            get
            {
                return ResourceManager.GetString("PWFExteralAuthProc", resourceCulture);
            }
        }

        public static string PWFGatewayType
        {
            get
            {
                return ResourceManager.GetString("PWFGatewayType", resourceCulture);
            }
        }

        public static string PWFGenerateMetadataDomains
        {
            get
            {
                return ResourceManager.GetString("PWFGenerateMetadataDomains", resourceCulture);
            }
        }

        public static string PWFGenerator
        {
            get
            {
                return ResourceManager.GetString("PWFGenerator", resourceCulture);
            }
        }

        public static string PWFAldanixVersion
        {
            get
            {
                return ResourceManager.GetString("PWFAldanixVersion", resourceCulture);
            }
        }

        public static string PWFLangsXpzTimestamp
        {
            get
            {
                return ResourceManager.GetString("PWFLangsXpzTimestamp", resourceCulture);
            }
        }

        public static string PWFNetOptType
        {
            get
            {
                return ResourceManager.GetString("PWFNetOptType", resourceCulture);
            }
        }

        public static string PWFNodeGuid
        {
            get
            {
                return ResourceManager.GetString("PWFNodeGuid", resourceCulture);
            }
        }

        public static string PWFNSCndPrg
        {
            get
            {
                return ResourceManager.GetString("PWFNSCndPrg", resourceCulture);
            }
        }

        public static string PWFOnActionPerformed
        {
            get
            {
                return ResourceManager.GetString("PWFOnActionPerformed", resourceCulture);
            }
        }

        public static string PWFOnAssignmentChange
        {
            get
            {
                return ResourceManager.GetString("PWFOnAssignmentChange", resourceCulture);
            }
        }

        public static string PWFOnDataChange
        {
            get
            {
                return ResourceManager.GetString("PWFOnDataChange", resourceCulture);
            }
        }

        public static string PWFOnDeadline
        {
            get
            {
                return ResourceManager.GetString("PWFOnDeadline", resourceCulture);
            }
        }

        public static string PWFOnError
        {
            get
            {
                return ResourceManager.GetString("PWFOnError", resourceCulture);
            }
        }

        public static string PWFOnNewInstance
        {
            get
            {
                return ResourceManager.GetString("PWFOnNewInstance", resourceCulture);
            }
        }

        public static string PWFOnPriorityChange
        {
            get
            {
                return ResourceManager.GetString("PWFOnPriorityChange", resourceCulture);
            }
        }

        public static string PWFOnResourceNonAvailable
        {
            get
            {
                return ResourceManager.GetString("PWFOnResourceNonAvailable", resourceCulture);
            }
        }

        public static string PWFOnStateChange
        {
            get
            {
                return ResourceManager.GetString("PWFOnStateChange", resourceCulture);
            }
        }

        public static string PWFOnUnsatisfiedCondition
        {
            get
            {
                return ResourceManager.GetString("PWFOnUnsatisfiedCondition", resourceCulture);
            }
        }

        public static string PWFOnWarning
        {
            get
            {
                return ResourceManager.GetString("PWFOnWarning", resourceCulture);
            }
        }

        public static string PWFPrcAdHoc
        {
            get
            {
                return ResourceManager.GetString("PWFPrcAdHoc", resourceCulture);
            }
        }

        public static string PWFPrcCal
        {
            get
            {
                return ResourceManager.GetString("PWFPrcCal", resourceCulture);
            }
        }

        public static string PWFPrcDead
        {
            get
            {
                return ResourceManager.GetString("PWFPrcDead", resourceCulture);
            }
        }

        public static string PWFPrcDeployNotificationTemplate
        {
            get
            {
                return ResourceManager.GetString("PWFPrcDeployNotificationTemplate", resourceCulture);
            }
        }

        public static string PWFPrcDln
        {
            get
            {
                return ResourceManager.GetString("PWFPrcDln", resourceCulture);
            }
        }

        public static string PWFPrcDocPropagate
        {
            get
            {
                return ResourceManager.GetString("PWFPrcDocPropagate", resourceCulture);
            }
        }

        public static string PWFPrcDocumentsTxt
        {
            get
            {
                return ResourceManager.GetString("PWFPrcDocumentsTxt", resourceCulture);
            }
        }

        public static string PWFPrcEstDur
        {
            get
            {
                return ResourceManager.GetString("PWFPrcEstDur", resourceCulture);
            }
        }

        public static string PWFPrcGuid
        {
            get
            {
                return ResourceManager.GetString("PWFPrcGuid", resourceCulture);
            }
        }

        public static string PWFPrcId
        {
            get
            {
                return ResourceManager.GetString("PWFPrcId", resourceCulture);
            }
        }

        public static string PWFPrcMain
        {
            get
            {
                return ResourceManager.GetString("PWFPrcMain", resourceCulture);
            }
        }

        public static string PWFPrcSbmCal
        {
            get
            {
                return ResourceManager.GetString("PWFPrcSbmCal", resourceCulture);
            }
        }

        public static string PWFPrcSendNotificationOnDeploy
        {
            get
            {
                return ResourceManager.GetString("PWFPrcSendNotificationOnDeploy", resourceCulture);
            }
        }

        public static string PWFPrcTimUnt
        {
            get
            {
                return ResourceManager.GetString("PWFPrcTimUnt", resourceCulture);
            }
        }

        public static string PWFPrcWrn
        {
            get
            {
                return ResourceManager.GetString("PWFPrcWrn", resourceCulture);
            }
        }

        public static string PWFProcessesNamespace
        {
            get
            {
                return ResourceManager.GetString("PWFProcessesNamespace", resourceCulture);
            }
        }

        public static string PWFRuntimeURL
        {
            get
            {
                return ResourceManager.GetString("PWFRuntimeURL", resourceCulture);
            }
        }

        public static string PWFSeqConnCndCode
        {
            get
            {
                return ResourceManager.GetString("PWFSeqConnCndCode", resourceCulture);
            }
        }

        public static string PWFSeqConnCndPrg
        {
            get
            {
                return ResourceManager.GetString("PWFSeqConnCndPrg", resourceCulture);
            }
        }

        public static string PWFSeqConnCndRuleTxt
        {
            get
            {
                return ResourceManager.GetString("PWFSeqConnCndRuleTxt", resourceCulture);
            }
        }

        public static string PWFSeqConnCndType
        {
            get
            {
                return ResourceManager.GetString("PWFSeqConnCndType", resourceCulture);
            }
        }

        public static string PWFSeqConnSubProcessMappings
        {
            get
            {
                return ResourceManager.GetString("PWFSeqConnSubProcessMappings", resourceCulture);
            }
        }

        public static string PWFSeqConnText
        {
            get
            {
                return ResourceManager.GetString("PWFSeqConnText", resourceCulture);
            }
        }

        public static string PWFSeqConnType
        {
            get
            {
                return ResourceManager.GetString("PWFSeqConnType", resourceCulture);
            }
        }

        public static string PWFTaskAAAttId
        {
            get
            {
                return ResourceManager.GetString("PWFTaskAAAttId", resourceCulture);
            }
        }

        public static string PWFTaskAAOne
        {
            get
            {
                return ResourceManager.GetString("PWFTaskAAOne", resourceCulture);
            }
        }

        public static string PWFTaskAAPO
        {
            get
            {
                return ResourceManager.GetString("PWFTaskAAPO", resourceCulture);
            }
        }

        public static string PWFTaskAAPTaskCod
        {
            get
            {
                return ResourceManager.GetString("PWFTaskAAPTaskCod", resourceCulture);
            }
        }

        public static string PWFTaskAAPUsr
        {
            get
            {
                return ResourceManager.GetString("PWFTaskAAPUsr", resourceCulture);
            }
        }

        public static string PWFTaskAAULW
        {
            get
            {
                return ResourceManager.GetString("PWFTaskAAULW", resourceCulture);
            }
        }

        public static string PWFTaskAdHoc
        {
            get
            {
                return ResourceManager.GetString("PWFTaskAdHoc", resourceCulture);
            }
        }

        public static string PWFTaskAHApp
        {
            get
            {
                return ResourceManager.GetString("PWFTaskAHApp", resourceCulture);
            }
        }

        public static string PWFTaskAHHTMLApp
        {
            get
            {
                return ResourceManager.GetString("PWFTaskAHHTMLApp", resourceCulture);
            }
        }

        public static string PWFTaskAHSel
        {
            get
            {
                return ResourceManager.GetString("PWFTaskAHSel", resourceCulture);
            }
        }

        public static string PWFTaskAloClb
        {
            get
            {
                return ResourceManager.GetString("PWFTaskAloClb", resourceCulture);
            }
        }

        public static string PWFTaskAloDlg
        {
            get
            {
                return ResourceManager.GetString("PWFTaskAloDlg", resourceCulture);
            }
        }

        public static string PWFTaskAssApp
        {
            get
            {
                return ResourceManager.GetString("PWFTaskAssApp", resourceCulture);
            }
        }

        public static string PWFTaskAssHTMLApp
        {
            get
            {
                return ResourceManager.GetString("PWFTaskAssHTMLApp", resourceCulture);
            }
        }

        public static string PWFTaskAutRsgn
        {
            get
            {
                return ResourceManager.GetString("PWFTaskAutRsgn", resourceCulture);
            }
        }

        public static string PWFTaskBatchPrcTxt
        {
            get
            {
                return ResourceManager.GetString("PWFTaskBatchPrcTxt", resourceCulture);
            }
        }

        public static string PWFTaskBchAsync
        {
            get
            {
                return ResourceManager.GetString("PWFTaskBchAsync", resourceCulture);
            }
        }

        public static string PWFTaskClbApp
        {
            get
            {
                return ResourceManager.GetString("PWFTaskClbApp", resourceCulture);
            }
        }

        public static string PWFTaskClbHTMLApp
        {
            get
            {
                return ResourceManager.GetString("PWFTaskClbHTMLApp", resourceCulture);
            }
        }

        public static string PWFTaskClbPRst
        {
            get
            {
                return ResourceManager.GetString("PWFTaskClbPRst", resourceCulture);
            }
        }

        public static string PWFTaskClbRolCod
        {
            get
            {
                return ResourceManager.GetString("PWFTaskClbRolCod", resourceCulture);
            }
        }

        public static string PWFTaskClbType
        {
            get
            {
                return ResourceManager.GetString("PWFTaskClbType", resourceCulture);
            }
        }

        public static string PWFTaskCmpAsync
        {
            get
            {
                return ResourceManager.GetString("PWFTaskCmpAsync", resourceCulture);
            }
        }

        public static string PWFTaskCnsHTMLAppTxt
        {
            get
            {
                return ResourceManager.GetString("PWFTaskCnsHTMLAppTxt", resourceCulture);
            }
        }

        public static string PWFTaskCnsSDAppTxt
        {
            get
            {
                return ResourceManager.GetString("PWFTaskCnsSDAppTxt", resourceCulture);
            }
        }

        public static string PWFTaskCnt
        {
            get
            {
                return ResourceManager.GetString("PWFTaskCnt", resourceCulture);
            }
        }

        public static string PWFTaskCntData
        {
            get
            {
                return ResourceManager.GetString("PWFTaskCntData", resourceCulture);
            }
        }

        public static string PWFTaskComm
        {
            get
            {
                return ResourceManager.GetString("PWFTaskComm", resourceCulture);
            }
        }

        public static string PWFTaskComTrn
        {
            get
            {
                return ResourceManager.GetString("PWFTaskComTrn", resourceCulture);
            }
        }

        public static string PWFTaskConAftDln
        {
            get
            {
                return ResourceManager.GetString("PWFTaskConAftDln", resourceCulture);
            }
        }

        public static string PWFTaskDead
        {
            get
            {
                return ResourceManager.GetString("PWFTaskDead", resourceCulture);
            }
        }

        public static string PWFTaskDefaultNotificationTemplate
        {
            get
            {
                return ResourceManager.GetString("PWFTaskDefaultNotificationTemplate", resourceCulture);
            }
        }

        public static string PWFTaskDesNxt
        {
            get
            {
                return ResourceManager.GetString("PWFTaskDesNxt", resourceCulture);
            }
        }

        public static string PWFTaskDim
        {
            get
            {
                return ResourceManager.GetString("PWFTaskDim", resourceCulture);
            }
        }

        public static string PWFTaskDimDiscriminant
        {
            get
            {
                return ResourceManager.GetString("PWFTaskDimDiscriminant", resourceCulture);
            }
        }

        public static string PWFTaskDlgApp
        {
            get
            {
                return ResourceManager.GetString("PWFTaskDlgApp", resourceCulture);
            }
        }

        public static string PWFTaskDlgHTMLApp
        {
            get
            {
                return ResourceManager.GetString("PWFTaskDlgHTMLApp", resourceCulture);
            }
        }

        public static string PWFTaskDlgMax
        {
            get
            {
                return ResourceManager.GetString("PWFTaskDlgMax", resourceCulture);
            }
        }

        public static string PWFTaskDlgPRst
        {
            get
            {
                return ResourceManager.GetString("PWFTaskDlgPRst", resourceCulture);
            }
        }

        public static string PWFTaskDlgRolCod
        {
            get
            {
                return ResourceManager.GetString("PWFTaskDlgRolCod", resourceCulture);
            }
        }

        public static string PWFTaskDlgType
        {
            get
            {
                return ResourceManager.GetString("PWFTaskDlgType", resourceCulture);
            }
        }

        public static string PWFTaskDln
        {
            get
            {
                return ResourceManager.GetString("PWFTaskDln", resourceCulture);
            }
        }

        public static string PWFTaskDlnIdData
        {
            get
            {
                return ResourceManager.GetString("PWFTaskDlnIdData", resourceCulture);
            }
        }

        public static string PWFTaskDocumentsTxt
        {
            get
            {
                return ResourceManager.GetString("PWFTaskDocumentsTxt", resourceCulture);
            }
        }

        public static string PWFTaskDynFormAppRelevantData
        {
            get
            {
                return ResourceManager.GetString("PWFTaskDynFormAppRelevantData", resourceCulture);
            }
        }

        public static string PWFTaskDynFormAppTxt
        {
            get
            {
                return ResourceManager.GetString("PWFTaskDynFormAppTxt", resourceCulture);
            }
        }

        public static string PWFTaskDynFormConsultRelevantData
        {
            get
            {
                return ResourceManager.GetString("PWFTaskDynFormConsultRelevantData", resourceCulture);
            }
        }

        public static string PWFTaskDynFormConsultTxt
        {
            get
            {
                return ResourceManager.GetString("PWFTaskDynFormConsultTxt", resourceCulture);
            }
        }

        public static string PWFTaskDynFormDeclType
        {
            get
            {
                return ResourceManager.GetString("PWFTaskDynFormDeclType", resourceCulture);
            }
        }

        public static string PWFTaskDynFormPreviewRelevantData
        {
            get
            {
                return ResourceManager.GetString("PWFTaskDynFormPreviewRelevantData", resourceCulture);
            }
        }

        public static string PWFTaskDynFormPreviewTxt
        {
            get
            {
                return ResourceManager.GetString("PWFTaskDynFormPreviewTxt", resourceCulture);
            }
        }

        public static string PWFTaskEMail
        {
            get
            {
                return ResourceManager.GetString("PWFTaskEMail", resourceCulture);
            }
        }

        public static string PWFTaskEstDur
        {
            get
            {
                return ResourceManager.GetString("PWFTaskEstDur", resourceCulture);
            }
        }

        public static string PWFTaskExeAuto
        {
            get
            {
                return ResourceManager.GetString("PWFTaskExeAuto", resourceCulture);
            }
        }

        public static string PWFTaskHTMLAppTxt
        {
            get
            {
                return ResourceManager.GetString("PWFTaskHTMLAppTxt", resourceCulture);
            }
        }

        public static string PWFTaskLevAsd
        {
            get
            {
                return ResourceManager.GetString("PWFTaskLevAsd", resourceCulture);
            }
        }

        public static string PWFTaskLoc
        {
            get
            {
                return ResourceManager.GetString("PWFTaskLoc", resourceCulture);
            }
        }

        public static string PWFTaskLopApp
        {
            get
            {
                return ResourceManager.GetString("PWFTaskLopApp", resourceCulture);
            }
        }

        public static string PWFTaskLopCndType
        {
            get
            {
                return ResourceManager.GetString("PWFTaskLopCndType", resourceCulture);
            }
        }

        public static string PWFTaskLopMax
        {
            get
            {
                return ResourceManager.GetString("PWFTaskLopMax", resourceCulture);
            }
        }

        public static string PWFTaskLopRuleTxt
        {
            get
            {
                return ResourceManager.GetString("PWFTaskLopRuleTxt", resourceCulture);
            }
        }

        public static string PWFTaskLopTestTime
        {
            get
            {
                return ResourceManager.GetString("PWFTaskLopTestTime", resourceCulture);
            }
        }

        public static string PWFTaskLopType
        {
            get
            {
                return ResourceManager.GetString("PWFTaskLopType", resourceCulture);
            }
        }

        public static string PWFTaskMetadata
        {
            get
            {
                return ResourceManager.GetString("PWFTaskMetadata", resourceCulture);
            }
        }

        public static string PWFTaskMIApp
        {
            get
            {
                return ResourceManager.GetString("PWFTaskMIApp", resourceCulture);
            }
        }

        public static string PWFTaskMICpxExprType
        {
            get
            {
                return ResourceManager.GetString("PWFTaskMICpxExprType", resourceCulture);
            }
        }

        public static string PWFTaskMICpxFlowCnd
        {
            get
            {
                return ResourceManager.GetString("PWFTaskMICpxFlowCnd", resourceCulture);
            }
        }

        public static string PWFTaskMICpxFlowRuleTxt
        {
            get
            {
                return ResourceManager.GetString("PWFTaskMICpxFlowRuleTxt", resourceCulture);
            }
        }

        public static string PWFTaskMIExprType
        {
            get
            {
                return ResourceManager.GetString("PWFTaskMIExprType", resourceCulture);
            }
        }

        public static string PWFTaskMIFlowCond
        {
            get
            {
                return ResourceManager.GetString("PWFTaskMIFlowCond", resourceCulture);
            }
        }

        public static string PWFTaskMIOrd
        {
            get
            {
                return ResourceManager.GetString("PWFTaskMIOrd", resourceCulture);
            }
        }

        public static string PWFTaskMIRuleTxt
        {
            get
            {
                return ResourceManager.GetString("PWFTaskMIRuleTxt", resourceCulture);
            }
        }

        public static string PWFTaskMulChoice
        {
            get
            {
                return ResourceManager.GetString("PWFTaskMulChoice", resourceCulture);
            }
        }

        public static string PWFTaskName
        {
            get
            {
                return ResourceManager.GetString("PWFTaskName", resourceCulture);
            }
        }

        public static string PWFTaskNxtAuto
        {
            get
            {
                return ResourceManager.GetString("PWFTaskNxtAuto", resourceCulture);
            }
        }

        public static string PWFTaskObj
        {
            get
            {
                return ResourceManager.GetString("PWFTaskObj", resourceCulture);
            }
        }

        public static string PWFTaskPCApp
        {
            get
            {
                return ResourceManager.GetString("PWFTaskPCApp", resourceCulture);
            }
        }

        public static string PWFTaskPCMsg
        {
            get
            {
                return ResourceManager.GetString("PWFTaskPCMsg", resourceCulture);
            }
        }

        public static string PWFTaskPrcIsTrn
        {
            get
            {
                return ResourceManager.GetString("PWFTaskPrcIsTrn", resourceCulture);
            }
        }

        public static string PWFTaskPrcNested
        {
            get
            {
                return ResourceManager.GetString("PWFTaskPrcNested", resourceCulture);
            }
        }

        public static string PWFTaskPreHTMLAppTxt
        {
            get
            {
                return ResourceManager.GetString("PWFTaskPreHTMLAppTxt", resourceCulture);
            }
        }

        public static string PWFTaskPreSDAppTxt
        {
            get
            {
                return ResourceManager.GetString("PWFTaskPreSDAppTxt", resourceCulture);
            }
        }

        public static string PWFTaskRoles
        {
            get
            {
                return ResourceManager.GetString("PWFTaskRoles", resourceCulture);
            }
        }

        public static string PWFTaskSbjRuleTxt
        {
            get
            {
                return ResourceManager.GetString("PWFTaskSbjRuleTxt", resourceCulture);
            }
        }

        public static string PWFTaskSbmCal
        {
            get
            {
                return ResourceManager.GetString("PWFTaskSbmCal", resourceCulture);
            }
        }

        public static string PWFTaskSDAppTxt
        {
            get
            {
                return ResourceManager.GetString("PWFTaskSDAppTxt", resourceCulture);
            }
        }

        public static string PWFTaskSkip
        {
            get
            {
                return ResourceManager.GetString("PWFTaskSkip", resourceCulture);
            }
        }

        public static string PWFTaskSubprocessTxt
        {
            get
            {
                return ResourceManager.GetString("PWFTaskSubprocessTxt", resourceCulture);
            }
        }

        public static string PWFTaskTimUnt
        {
            get
            {
                return ResourceManager.GetString("PWFTaskTimUnt", resourceCulture);
            }
        }
    }
}
