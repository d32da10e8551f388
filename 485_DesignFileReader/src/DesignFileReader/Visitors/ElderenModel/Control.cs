using EldeRen.DesignOps.LayoutEngines;
using System.Collections.Generic;
using DesignFileReader.Interfaces;
using SystemDrawing = System.Drawing;
using System.IO;
using DesignToGxml.Core;
using EldeRen.DesignOps.LayoutEngines.Utils;
using System.Linq;

namespace DesignFileReader.Visitors.ElderenModel
{
	/// <summary>
	/// Clase base evvidex para todos los controles.
	/// </summary>
	public abstract class Control : LayoutEngines.IRectangle
	{
		private IEnumerable<string> m_Folders;

		private string m_Directory;

		public bool CreatingMargins { get; protected set; }

		internal IList<IDesignFileOverrideValue> OverridesValues { get; set; }
		internal Dictionary<string, object> Overrides { get; set; } = new Dictionary<string, object>();

		/// <summary>
		/// El ID del master.
		/// </summary>
		public string StencilMaster { get; internal set; }

		public IStencilProvider StencilProvider { get; internal set; }

		/// <summary>
		/// Los events del control.
		/// </summary>
		public Dictionary<string, string> Events { get; set; } = new Dictionary<string, string>();

		/// <summary>
		/// Los folders del objeto Design.
		/// </summary>
		public IEnumerable<string> Folders
		{
			get => m_Folders;
			internal set
			{
				// Clearing the cached directory makes Directory rebuild it from the new folders on
				// next read.
				m_Directory = "";
				m_Folders = value;
			}
		}

		/// <summary>
		/// El nombre del directorio del objeto Design.
		/// </summary>
		public string Directory
		{
			get
			{
				// Cache is rebuilt whenever empty, so a control with no stencil tag and no folders
				// recomputes "" on every read.
				if (string.IsNullOrEmpty(m_Directory))
				{
					// Stencil masters live under "Stencils"; each folder name is cleaned and
					// appended, e.g. folders ["A","B"] on a master give Stencils\A\B.
					m_Directory = Tag is IDesignFileSymbolMaster ? "Stencils" : "";
					if (Folders != null)
					{
						foreach (var name in Folders)
						{
							m_Directory = System.IO.Path.Combine(m_Directory, ControlFactory.ReplaceInvalidCharacters(name));
						}
					}
				}

				return m_Directory;
			}
		}

		/// <summary>
		/// La imagen de preview del objeto Design.
		/// </summary>
		public SystemDrawing.Image PreviewImage { get; internal set; }

        /// <summary>
        /// Vecino más lejano del padre común a la jerarquía del control.
        /// </summary>
        public Control RootObject
        {
            get
            {
                // Walks up while the parent is a Control; a non-Control container ends the walk at
                // this control.
                if (Parent is Control parent)
                    return parent.RootObject;
                else
                    return this;
            }
        }

        /// <summary>
        /// Obtiene el grado de tolerancia establecido en Design
        /// </summary>
        public int Tolerance
		{
			get
			{
				// A control under 4 units wide or high in absolute terms gets no tolerance, even
				// when a parent has one.
				if ((this.Width.UnitType == UnitType.Absolute && this.Width.Value < 4) 
					|| (this.Height.UnitType == UnitType.Absolute && this.Height.Value < 4))
				{
					return 0;
				}

				if (this.Parent is Control parent)
				{
					return parent.Tolerance;
				}

				// Only the root of the Control chain reads tolerance from its design object;
				// without one it falls back to 4.
				if (Tag is not IDesignFileObject designFileObj)
					return 4;

				return ControlFactory.GetTolerance(designFileObj);
			}
		}

		/// <summary>
		/// El nombre del <code>Control</code>.
		/// </summary>
		public string Name
		{
			get { return m_Name; }
			set { m_Name = value; }
		}

        /// <summary>
        /// El nombre fully qualifed de la variable del Control.
        /// </summary>
        public string QualifiedName
        {
            get { return ControlFactory.QualifyName(Name, Module); }
        }

        /// <summary>
        /// Module (Component) name for the control.
        /// </summary>
        public string Module { get; set; }

		/// <summary>
		/// La posición horizontal del <code>Control</code> respecto de su padre.
		/// </summary>
		public IUnit X
		{
			get { return m_X; }
			set { m_X = value; }
		}

		private string m_Name;
		private IUnit m_X;

		/// <summary>
		/// La posición vertical del <code>Control</code> respecto de su padre.
		/// </summary>
		public IUnit Y
		{
			get { return m_Y; }
			set { m_Y = value; }
		}

		private IUnit m_Y;

		/// <summary>
		/// El ancho del <code>Control</code>.
		/// </summary>
		public virtual IUnit Width
		{
			get { return m_Width; }
			set { m_Width = value; }
		}

		private IUnit m_Width;

		/// <summary>
		/// El alto del <code>Control</code>.
		/// </summary>
		public virtual IUnit Height
		{
			get { return m_Height; }
			set { m_Height = value; }
		}

		private IUnit m_Height;

		public int ZOrder { get; set; } = -1;
        

		/// <summary>
		/// La rotación del <code>Control</code>, en grados.
		/// </summary>
		public int Rotation { get; set; }

		/// <summary>
		/// El padre del <code>Control</code>.
		/// </summary>
		public IRectangleContainer Parent { get; set; }

		protected VerticalAlignment? m_VerticalAlignment;

		/// <summary>
		/// La alineación vertical del <code>Control</code> respecto de su padre.
		/// </summary>
		public virtual VerticalAlignment VerticalAlignment
		{
			// When the parent shares this control's Tag (as with a wrapping table) an unset
			// alignment is taken from the parent; otherwise it comes from the factory's cell rule.
			get { return (Parent is Control parent && parent.Tag == this.Tag) ? m_VerticalAlignment ?? parent.VerticalAlignment : m_VerticalAlignment ?? ControlFactory.GetCellVerticalAlignment(this); }
			set { m_VerticalAlignment = value; }
		}

		protected HorizontalAlignment? m_HorizontalAlignment;

		/// <summary>
		/// La alineación horizontal del <code>Control</code> respecto de su padre.
		/// </summary>
		public virtual HorizontalAlignment HorizontalAlignment
		{
			get { return (Parent is Control parent && parent.Tag == this.Tag) ? m_HorizontalAlignment ?? parent.HorizontalAlignment : m_HorizontalAlignment ?? ControlFactory.GetCellHorizontalAlignment(this); }
			set { m_HorizontalAlignment = value; }
		}

		/// <summary>
		/// Los márgenes del <code>Control</code> respecto de su padre.
		/// </summary>
		public ISpacing Margin { get; set; }

		/// <summary>
		/// El padding del <code>Control</code> respecto de su padre.
		/// </summary>
		public ISpacing Padding { get; set; }

		/// <summary>
		/// Las reglas de posicionamiento de hijos frente a cambio de dimensiones del padre de estos.
		/// </summary>
		public LayoutEngines.Constraints Constraints { get; set; }

        public abstract string ToGxml(bool outputForWeb);
        public abstract string ToGxml(bool outputForWeb, Dictionary<string, object> overrides);

		public Control InitializeFrom(IDesignFileObject obj)
		{
            // Frame values are taken as absolute units; the cast assumes every design object here
            // also implements IDesignPath, else InvalidCastException.
            ID = obj.Id;
			Constraints = ControlFactory.ConvertToConstraints(obj.ResizingConstraint);
            Height = LayoutUnit.Absolute(obj.FrameHeight);
			Width = LayoutUnit.Absolute(obj.FrameWidth);
			X = LayoutUnit.Absolute(obj.FrameX);
            Y = LayoutUnit.Absolute(obj.FrameY);
            ZOrder = ((IDesignPath)obj).ZOrder;
			Rotation = obj.Rotation;
			// An empty theme class from the design keeps the class set by the constructor.
			if (!string.IsNullOrEmpty(obj.ThemeClass))
			{
				this.ThemeClass = obj.ThemeClass;
			}
            this.HasFixedPosition = obj.HasFixedPosition;
            Tag = obj;
            return this;
		}

		/// <summary>
		/// El ID de la entidad asociada con el control.
		/// </summary>
		public string ID { get; set; }

		/// <summary>
		/// Atributos sintácticos.
		/// </summary>
		public string Attributes { get; set; }

		private string m_ThemeClass;

		public string ThemeClass
		{
			get { return m_ThemeClass; }
			set
			{
				// Null or empty values are ignored, so a theme class can be replaced but never
				// cleared.
				if (value?.Length > 0)
				{
					m_ThemeClass = value;
				}
			}
		}

		private string m_CellStyleClass;

		public string CellStyleClass
		{
			// With no class set, the plain table cell class is used.
			get => m_CellStyleClass ?? $"{BaseStyle.ExternalDesignTableCell}";
			set => m_CellStyleClass = value;
		}

        /// <summary>
        /// Información de entidad asociada al control.
        /// </summary>
        public object Tag { get; set; }

        public bool HasFixedPosition { get; internal set; }

		public string GetStencilRef(IStencilProvider provider)
		{
			// With no master or a provider lacking it, the result is empty rather than null.
			if (StencilMaster != null)
			{
				if (provider.HasStencil(StencilMaster))
				{
					return provider.GetStencil(StencilMaster);
				}
			}

			return string.Empty;
		}

		public static bool IsStatic(string name)
		{
			// Only the first underscore-separated part is checked, case-insensitively, e.g.
			// "Static_Logo" is static. A name with no non-empty parts makes First throw.
			return SerializeAssets.GetValidName(name).Split(new[] { '_' }, System.StringSplitOptions.RemoveEmptyEntries).First().Equals("static", System.StringComparison.OrdinalIgnoreCase);
		}

		public virtual int MaximumNestedStencilDepth()
		{
			return 0;
		}

		public virtual string ToRect()
		{
			return $"<rect x='{X.Value}' y='{Y.Value}' width='{Width.Value}' height='{Height.Value}' />";
		}

		public override string ToString()
		{
			return $"{this.GetType().ToString()}:{X.ToString()},{Y.ToString()},{Width.ToString()},{Height.ToString()}";
		}

		public void AddEventsFrom(Control ctrl)
		{
			if (ctrl.Events == null || Events == null)
                return;

            // Except compares whole key-value pairs, so a key with a different value from ctrl
            // overwrites this control's value.
            foreach (var kv in ctrl.Events.Except(Events))
            {
                Events[kv.Key] = kv.Value;
            }
        }
	}
}
