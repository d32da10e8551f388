namespace Jalnora.Elderen.UI.Resources {
    using System;
    
    
    /// <summary>
    ///   Clase de recurso fuertemente tipado para buscar cadenas traducidas, etc.
    /// </summary>
    // Esta clase la generó automáticamente la clase StronglyTypedResourceBuilder
    // a través de una herramienta como ResGen o Visual Studio.
    // Para agregar o quitar un miembro, edite el archivo .ResX y, a continuación, vuelva a ejecutar ResGen
    // con la opción /str o recompile su proyecto de VS.
    public static partial class Properties {

        public static string WorkWithDevices_selectionFlag {
            get {
                return ResourceManager.GetString("WorkWithDevices_selectionFlag", resourceCulture);
            }
        }

        public static string WorkWithDevices_selectionFlagFieldSpecifier {
            get {
                return ResourceManager.GetString("WorkWithDevices_selectionFlagFieldSpecifier", resourceCulture);
            }
        }

        public static string WorkWithDevices_selectionType {
            get {
                return ResourceManager.GetString("WorkWithDevices_selectionType", resourceCulture);
            }
        }

        public static string WorkWithDevices_share {
            get {
                return ResourceManager.GetString("WorkWithDevices_share", resourceCulture);
            }
        }

        /// <summary>
        ///   Busca una cadena traducida similar a Show Ads.
        /// </summary>
        public static string WorkWithDevices_showAds {
            get {
                return ResourceManager.GetString("WorkWithDevices_showAds", resourceCulture);
            }
        }

        /// <summary>
        ///   Busca una cadena traducida similar a Show Application Bars.
        /// </summary>
        public static string WorkWithDevices_showApplicationBars {
            get {
                return ResourceManager.GetString("WorkWithDevices_showApplicationBars", resourceCulture);
            }
        }

        /// <summary>
        ///   Busca una cadena traducida similar a Show Section Title.
        /// </summary>
        public static string WorkWithDevices_showSectionTitle {
            get {
                return ResourceManager.GetString("WorkWithDevices_showSectionTitle", resourceCulture);
            }
        }

        /// <summary>
        ///   Busca una cadena traducida similar a Show Selector Always.
        /// </summary>
        public static string WorkWithDevices_showSelector {
            get {
                return ResourceManager.GetString("WorkWithDevices_showSelector", resourceCulture);
            }
        }

        /// <summary>
        ///   Busca una cadena traducida similar a Size.
        /// </summary>
        public static string WorkWithDevices_Size {
            get {
                return ResourceManager.GetString("WorkWithDevices_Size", resourceCulture);
            }
        }

        public static string WorkWithDevices_stencilRef {
            get {
                return ResourceManager.GetString("WorkWithDevices_stencilRef", resourceCulture);
            }
        }

        public static string WorkWithDevices_tabsBehavior {
            get {
                return ResourceManager.GetString("WorkWithDevices_tabsBehavior", resourceCulture);
            }
        }

        /// <summary>
        ///   Busca una cadena traducida similar a Class.
        /// </summary>
        public static string WorkWithDevices_tabSectionClass {
            get {
                return ResourceManager.GetString("WorkWithDevices_tabSectionClass", resourceCulture);
            }
        }

        /// <summary>
        ///   Busca una cadena traducida similar a Tabs For Parallel Transactions.
        /// </summary>
        public static string WorkWithDevices_TabsForParallelTransactions {
            get {
                return ResourceManager.GetString("WorkWithDevices_TabsForParallelTransactions", resourceCulture);
            }
        }

        /// <summary>
        ///   Busca una cadena traducida similar a Tabs Navigation.
        /// </summary>
        public static string WorkWithDevices_tabsNavigation {
            get {
                return ResourceManager.GetString("WorkWithDevices_tabsNavigation", resourceCulture);
            }
        }

        /// <summary>
        ///   Busca una cadena traducida similar a Text.
        /// </summary>
        public static string WorkWithDevices_text {
            get {
                return ResourceManager.GetString("WorkWithDevices_text", resourceCulture);
            }
        }

        /// <summary>
        ///   Busca una cadena traducida similar a Theme.
        /// </summary>
        public static string WorkWithDevices_Theme {
            get {
                return ResourceManager.GetString("WorkWithDevices_Theme", resourceCulture);
            }
        }

        public static string WorkWithDevices_timeInviteMessage {
            get {
                return ResourceManager.GetString("WorkWithDevices_timeInviteMessage", resourceCulture);
            }
        }

        public static string WorkWithDevices_titleExp {
            get {
                return ResourceManager.GetString("WorkWithDevices_titleExp", resourceCulture);
            }
        }

        /// <summary>
        ///   Busca una cadena traducida similar a Type.
        /// </summary>
        public static string WorkWithDevices_Type {
            get {
                return ResourceManager.GetString("WorkWithDevices_Type", resourceCulture);
            }
        }

        /// <summary>
        ///   Busca una cadena traducida similar a Unique.
        /// </summary>
        public static string WorkWithDevices_unique {
            get {
                return ResourceManager.GetString("WorkWithDevices_unique", resourceCulture);
            }
        }

        /// <summary>
        ///   Busca una cadena traducida similar a Unselected Image.
        /// </summary>
        public static string WorkWithDevices_unselectedImage {
            get {
                return ResourceManager.GetString("WorkWithDevices_unselectedImage", resourceCulture);
            }
        }

        /// <summary>
        ///   Busca una cadena traducida similar a Bottom.
        /// </summary>
        public static string WorkWithDevices_userBottom {
            get {
                return ResourceManager.GetString("WorkWithDevices_userBottom", resourceCulture);
            }
        }

        /// <summary>
        ///   Busca una cadena traducida similar a Height.
        /// </summary>
        public static string WorkWithDevices_userHeight {
            get {
                return ResourceManager.GetString("WorkWithDevices_userHeight", resourceCulture);
            }
        }

        /// <summary>
        ///   Busca una cadena traducida similar a Left.
        /// </summary>
        public static string WorkWithDevices_userLeft {
            get {
                return ResourceManager.GetString("WorkWithDevices_userLeft", resourceCulture);
            }
        }

        /// <summary>
        ///   Busca una cadena traducida similar a Right.
        /// </summary>
        public static string WorkWithDevices_userRight {
            get {
                return ResourceManager.GetString("WorkWithDevices_userRight", resourceCulture);
            }
        }

        /// <summary>
        ///   Busca una cadena traducida similar a Top.
        /// </summary>
        public static string WorkWithDevices_userTop {
            get {
                return ResourceManager.GetString("WorkWithDevices_userTop", resourceCulture);
            }
        }

        /// <summary>
        ///   Busca una cadena traducida similar a Width.
        /// </summary>
        public static string WorkWithDevices_userWidth {
            get {
                return ResourceManager.GetString("WorkWithDevices_userWidth", resourceCulture);
            }
        }

        /// <summary>
        ///   Busca una cadena traducida similar a Vertical Align.
        /// </summary>
        public static string WorkWithDevices_vAlign {
            get {
                return ResourceManager.GetString("WorkWithDevices_vAlign", resourceCulture);
            }
        }

        /// <summary>
        ///   Busca una cadena traducida similar a Version.
        /// </summary>
        public static string WorkWithDevices_Version {
            get {
                return ResourceManager.GetString("WorkWithDevices_Version", resourceCulture);
            }
        }

        /// <summary>
        ///   Busca una cadena traducida similar a Visible.
        /// </summary>
        public static string WorkWithDevices_visible {
            get {
                return ResourceManager.GetString("WorkWithDevices_visible", resourceCulture);
            }
        }

        /// <summary>
        ///   Busca una cadena traducida similar a Work With for Web.
        /// </summary>
        public static string WorkWithDevices_webObject {
            get {
                return ResourceManager.GetString("WorkWithDevices_webObject", resourceCulture);
            }
        }

        /// <summary>
        ///   Busca una cadena traducida similar a Width.
        /// </summary>
        public static string WorkWithDevices_width {
            get {
                return ResourceManager.GetString("WorkWithDevices_width", resourceCulture);
            }
        }

        public static string WorkWithDevices_WorkWithTitle {
            get {
                return ResourceManager.GetString("WorkWithDevices_WorkWithTitle", resourceCulture);
            }
        }

        /// <summary>
        ///   Busca una cadena traducida similar a Zoom Factor.
        /// </summary>
        public static string WorkWithDevices_ZoomFactor {
            get {
                return ResourceManager.GetString("WorkWithDevices_ZoomFactor", resourceCulture);
            }
        }

        /// <summary>
        ///   Busca una cadena traducida similar a Z-Index.
        /// </summary>
        public static string WorkWithDevices_zOrder {
            get {
                return ResourceManager.GetString("WorkWithDevices_zOrder", resourceCulture);
            }
        }
        
        public static string WP_RESIZE {
            get {
                return ResourceManager.GetString("WP_RESIZE", resourceCulture);
            }
        }
        
        public static string WP_SKIP {
            get {
                return ResourceManager.GetString("WP_SKIP", resourceCulture);
            }
        }
        
        public static string Wrap {
            get {
                return ResourceManager.GetString("Wrap", resourceCulture);
            }
        }
        
        public static string WS_Delete {
            get {
                return ResourceManager.GetString("WS_Delete", resourceCulture);
            }
        }
        
        public static string WS_Insert {
            get {
                return ResourceManager.GetString("WS_Insert", resourceCulture);
            }
        }
        
        public static string WS_Update {
            get {
                return ResourceManager.GetString("WS_Update", resourceCulture);
            }
        }
        
        public static string WS_View {
            get {
                return ResourceManager.GetString("WS_View", resourceCulture);
            }
        }
        
        public static string YEAR_LIMIT {
            get {
                return ResourceManager.GetString("YEAR_LIMIT", resourceCulture);
            }
        }
        
        public static string z_index {
            get {
                return ResourceManager.GetString("z_index", resourceCulture);
            }
        }
        
        public static string ZoomOutsideControl {
            get {
                return ResourceManager.GetString("ZoomOutsideControl", resourceCulture);
            }
        }
    }
}
