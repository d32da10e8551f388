namespace Jalnora.Common.Controls {
    /// <summary>
    ///   Una clase de recurso fuertemente tipado, para buscar cadenas traducidas, etc.
    /// </summary>
    // StronglyTypedResourceBuilder\ generó automáticamente esta clase
    // a través de una herramienta como ResGen o Visual Studio.
    // Para agregar o quitar un miembro, edite el archivo .ResX y, a continuación, vuelva a ejecutar en ResGen
    // con la opción /str, o recompile su proyecto de VS.
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Resources.Tools.StronglyTypedResourceBuilder", "16.0.0.0")]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    internal class ColorPickerResources {

        private static global::System.Resources.ResourceManager resourceMan;

        private static global::System.Globalization.CultureInfo resourceCulture;

        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        internal ColorPickerResources() {
        }

        /// <summary>
        ///   Devuelve la instancia de ResourceManager almacenada en caché utilizada por esta clase.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        internal static global::System.Resources.ResourceManager ResourceManager {
            get {
                if (object.ReferenceEquals(resourceMan, null)) {
                    global::System.Resources.ResourceManager temp = new global::System.Resources.ResourceManager("Jalnora.Common.Controls.Editors.ColorEditor.ColorPickerResources", typeof(ColorPickerResources).Assembly);
                    resourceMan = temp;
                }
                return resourceMan;
            }
        }

        /// <summary>
        ///   Reemplaza la propiedad CurrentUICulture del elemento de subproceso actual de la clase de recurso,
        ///   para todas las búsquedas de recursos que utilicen esta clase de recurso fuertemente tipado.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        internal static global::System.Globalization.CultureInfo Culture {
            get {
                return resourceCulture;
            }
            set {
                resourceCulture = value;
            }
        }

        /// <summary>
        ///   Busca un recurso de tipo System.Drawing.Bitmap al que se accede localmente.
        /// </summary>
        internal static System.Drawing.Bitmap alpha_arrow {
            get {
                object obj = ResourceManager.GetObject("alpha_arrow", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        /// <summary>
        ///   Busca un recurso de tipo System.Drawing.Bitmap al que se accede localmente.
        /// </summary>
        internal static System.Drawing.Bitmap alpha_background {
            get {
                object obj = ResourceManager.GetObject("alpha_background", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        /// <summary>
        ///   Busca un recurso de tipo System.Drawing.Bitmap al que se accede localmente.
        /// </summary>
        internal static System.Drawing.Bitmap bar_blue_bl {
            get {
                object obj = ResourceManager.GetObject("bar_blue_bl", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        /// <summary>
        ///   Busca un recurso de tipo System.Drawing.Bitmap al que se accede localmente.
        /// </summary>
        internal static System.Drawing.Bitmap bar_blue_br {
            get {
                object obj = ResourceManager.GetObject("bar_blue_br", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        /// <summary>
        ///   Busca un recurso de tipo System.Drawing.Bitmap al que se accede localmente.
        /// </summary>
        internal static System.Drawing.Bitmap bar_blue_tl {
            get {
                object obj = ResourceManager.GetObject("bar_blue_tl", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        /// <summary>
        ///   Busca un recurso de tipo System.Drawing.Bitmap al que se accede localmente.
        /// </summary>
        internal static System.Drawing.Bitmap bar_blue_tr {
            get {
                object obj = ResourceManager.GetObject("bar_blue_tr", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        /// <summary>
        ///   Busca un recurso de tipo System.Drawing.Bitmap al que se accede localmente.
        /// </summary>
        internal static System.Drawing.Bitmap bar_brightness {
            get {
                object obj = ResourceManager.GetObject("bar_brightness", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        /// <summary>
        ///   Busca un recurso de tipo System.Drawing.Bitmap al que se accede localmente.
        /// </summary>
        internal static System.Drawing.Bitmap bar_green_bl {
            get {
                object obj = ResourceManager.GetObject("bar_green_bl", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        /// <summary>
        ///   Busca un recurso de tipo System.Drawing.Bitmap al que se accede localmente.
        /// </summary>
        internal static System.Drawing.Bitmap bar_green_br {
            get {
                object obj = ResourceManager.GetObject("bar_green_br", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        /// <summary>
        ///   Busca un recurso de tipo System.Drawing.Bitmap al que se accede localmente.
        /// </summary>
        internal static System.Drawing.Bitmap bar_green_tl {
            get {
                object obj = ResourceManager.GetObject("bar_green_tl", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        /// <summary>
        ///   Busca un recurso de tipo System.Drawing.Bitmap al que se accede localmente.
        /// </summary>
        internal static System.Drawing.Bitmap bar_green_tr {
            get {
                object obj = ResourceManager.GetObject("bar_green_tr", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        /// <summary>
        ///   Busca un recurso de tipo System.Drawing.Bitmap al que se accede localmente.
        /// </summary>
        internal static System.Drawing.Bitmap bar_hue {
            get {
                object obj = ResourceManager.GetObject("bar_hue", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        /// <summary>
        ///   Busca un recurso de tipo System.Drawing.Bitmap al que se accede localmente.
        /// </summary>
        internal static System.Drawing.Bitmap bar_red_bl {
            get {
                object obj = ResourceManager.GetObject("bar_red_bl", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        /// <summary>
        ///   Busca un recurso de tipo System.Drawing.Bitmap al que se accede localmente.
        /// </summary>
        internal static System.Drawing.Bitmap bar_red_br {
            get {
                object obj = ResourceManager.GetObject("bar_red_br", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        /// <summary>
        ///   Busca un recurso de tipo System.Drawing.Bitmap al que se accede localmente.
        /// </summary>
        internal static System.Drawing.Bitmap bar_red_tl {
            get {
                object obj = ResourceManager.GetObject("bar_red_tl", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        /// <summary>
        ///   Busca un recurso de tipo System.Drawing.Bitmap al que se accede localmente.
        /// </summary>
        internal static System.Drawing.Bitmap bar_red_tr {
            get {
                object obj = ResourceManager.GetObject("bar_red_tr", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        /// <summary>
        ///   Busca un recurso de tipo System.Drawing.Bitmap al que se accede localmente.
        /// </summary>
        internal static System.Drawing.Bitmap bar_saturation {
            get {
                object obj = ResourceManager.GetObject("bar_saturation", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        /// <summary>
        ///   Busca un recurso de tipo System.Drawing.Bitmap al que se accede localmente.
        /// </summary>
        internal static System.Drawing.Bitmap map_blue_max {
            get {
                object obj = ResourceManager.GetObject("map_blue_max", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        /// <summary>
        ///   Busca un recurso de tipo System.Drawing.Bitmap al que se accede localmente.
        /// </summary>
        internal static System.Drawing.Bitmap map_blue_min {
            get {
                object obj = ResourceManager.GetObject("map_blue_min", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        /// <summary>
        ///   Busca un recurso de tipo System.Drawing.Bitmap al que se accede localmente.
        /// </summary>
        internal static System.Drawing.Bitmap map_brightness {
            get {
                object obj = ResourceManager.GetObject("map_brightness", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        /// <summary>
        ///   Busca un recurso de tipo System.Drawing.Bitmap al que se accede localmente.
        /// </summary>
        internal static System.Drawing.Bitmap map_green_max {
            get {
                object obj = ResourceManager.GetObject("map_green_max", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        /// <summary>
        ///   Busca un recurso de tipo System.Drawing.Bitmap al que se accede localmente.
        /// </summary>
        internal static System.Drawing.Bitmap map_green_min {
            get {
                object obj = ResourceManager.GetObject("map_green_min", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        /// <summary>
        ///   Busca un recurso de tipo System.Drawing.Bitmap al que se accede localmente.
        /// </summary>
        internal static System.Drawing.Bitmap map_hue {
            get {
                object obj = ResourceManager.GetObject("map_hue", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        /// <summary>
        ///   Busca un recurso de tipo System.Drawing.Bitmap al que se accede localmente.
        /// </summary>
        internal static System.Drawing.Bitmap map_red_max {
            get {
                object obj = ResourceManager.GetObject("map_red_max", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        /// <summary>
        ///   Busca un recurso de tipo System.Drawing.Bitmap al que se accede localmente.
        /// </summary>
        internal static System.Drawing.Bitmap map_red_min {
            get {
                object obj = ResourceManager.GetObject("map_red_min", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        /// <summary>
        ///   Busca un recurso de tipo System.Drawing.Bitmap al que se accede localmente.
        /// </summary>
        internal static System.Drawing.Bitmap map_saturation {
            get {
                object obj = ResourceManager.GetObject("map_saturation", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        /// <summary>
        ///   Busca un recurso de tipo System.Drawing.Bitmap al que se accede localmente.
        /// </summary>
        internal static System.Drawing.Bitmap map_saturation_overlay {
            get {
                object obj = ResourceManager.GetObject("map_saturation_overlay", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        /// <summary>
        ///   Busca un recurso de tipo System.Drawing.Bitmap al que se accede localmente.
        /// </summary>
        internal static System.Drawing.Bitmap mappoint {
            get {
                object obj = ResourceManager.GetObject("mappoint", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        /// <summary>
        ///   Busca un recurso de tipo System.Drawing.Bitmap al que se accede localmente.
        /// </summary>
        internal static System.Drawing.Bitmap rangearrows {
            get {
                object obj = ResourceManager.GetObject("rangearrows", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
    }
}
