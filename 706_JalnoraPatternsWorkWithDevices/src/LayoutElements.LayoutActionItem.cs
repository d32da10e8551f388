/*
 * Models one action item in a device work-with pattern layout: a leaf element that holds a control
 * name, click event, size, caption, styling, visibility, images and accessibility settings. Each
 * setting is a value plus an "is default" flag. Initialize resets every pair, the public setters
 * clear the flag, LoadFrom fills both from a PatternInstanceElement's attributes, and SaveTo
 * writes back only the pairs that are not default. Images are kept as knowledge base object
 * references and turned into Image objects on first read through the parent's instance model, so
 * Parent must be set before Image, DisabledImage or Class are read. Extra name/value pairs stored
 * with SetPropertyValue are written out ahead of the known attributes.
 */
using System;
using System.Collections.Generic;
using System.Globalization;

using Jalnora.Architecture.Common.Objects;
using Jalnora.Common.Properties;
using Jalnora.Elderen.Common.Objects;
using Jalnora.Elderen.Common.CustomTypes;
using Jalnora.Packages.Patterns;
using Jalnora.Packages.Patterns.Objects;
using Jalnora.Packages.Patterns.Specification;

namespace Jalnora.Patterns.WorkWithDevices
{

	/// <summary>
	/// A leaf in the layout tree: Items yields nothing and GetElement accepts only an empty path,
	/// so no element can sit below an action item.
	/// </summary>
	public class LayoutActionItemElement : ILayoutElement, IWorkWithDevicesInstanceElement
   	{

      #region Name and Properties

      /// <summary>
      /// Name of the pattern element this object was loaded from; it stays "&lt;Unknown&gt;" until
      /// LoadFrom runs.
      /// </summary>
      protected string m_ElementName;
      /// <summary>
      /// Extra attributes keyed by name, set only through SetPropertyValue; SaveTo writes every
      /// entry unconditionally, ahead of the known properties.
      /// </summary>
      protected IDictionary<string, object> m_XProperties;

      #endregion

      #region ILayoutElement

      /// <summary>
      /// The layout identity is the control name, so two items with the same control name share an
      /// Id.
      /// </summary>
      string ILayoutElement.Id { get { return ControlName; } }
      IEnumerable<ILayoutElement> ILayoutElement.Items
      {
         get
         {
            // An empty sequence, because an action item has no child layout elements.
            yield break;
         }
      }

      /// <summary>
      /// Raw custom-property data read while loading; it is not written back by SaveTo and not
      /// copied by Clone.
      /// </summary>
      public string ST_CustomProperties { get; private set; }

      #endregion

			#region Constructor and Initialize

      public LayoutActionItemElement()
      {
         Initialize();
      }

      public LayoutActionItemElement(string controlName)
      {
         // Initialize runs first so that the ControlName setter then marks only the control name
         // as non-default.
         Initialize();
         this.ControlName = controlName;
      }

      /// <summary>
      /// Sets every field back to its default and marks each one as default. LoadFrom calls it
      /// again before reading, so no value from an earlier load survives. The string defaults match
      /// the constants in the nested value classes: "Keep Space", "Text", "Above Text" and
      /// "Custom".
      /// </summary>
      public void Initialize()
      {
         m_ElementName = "<Unknown>";
         // A new dictionary each time, so calling Initialize again drops any extra attributes
         // stored before.
         m_XProperties = new Dictionary<string, object>();
				 m_ControlName = "";
				 m_IsControlNameDefault = true;
				 m_OnClickEvent = null;
				 m_IsOnClickEventDefault = true;
				 m_Width = 0;
				 m_IsWidthDefault = true;
				 m_Height = 0;
				 m_IsHeightDefault = true;
				 m_Caption = "";
				 m_IsCaptionDefault = true;
				 m_ControlType = null;
				 m_IsControlTypeDefault = true;
				 m_Class = null;
				 m_IsClassDefault = true;
				 m_Visible = true;
				 m_IsVisibleDefault = true;
				 m_InvisibleMode = "Keep Space";
				 m_IsInvisibleModeDefault = true;
				 m_Enabled = true;
				 m_IsEnabledDefault = true;
				 m_Format = "Text";
				 m_IsFormatDefault = true;
				 m_Image = null;
				 m_ImageReference = null;
				 m_IsImageDefault = true;
				 m_DisabledImage = null;
				 m_DisabledImageReference = null;
				 m_IsDisabledImageDefault = true;
				 m_ImagePosition = "Above Text";
				 m_IsImagePositionDefault = true;
				 m_AccessibleName = "Custom";
				 m_IsAccessibleNameDefault = true;
				 m_AccessibleNameControl = null;
				 m_IsAccessibleNameControlDefault = true;
				 m_AccessibleNameCustom = "";
				 m_IsAccessibleNameCustomDefault = true;
      }

			#endregion

			#region Access

      /// <summary>
      /// Goes through Parent, so it throws a NullReferenceException when no parent has been
      /// assigned; Class and the lazy image getters depend on it.
      /// </summary>
      public WorkWithDevicesInstance Instance { get { return Parent.Instance; } }
      public IWorkWithDevicesInstanceElement Parent
      {
         get { return m_Parent; }
         // Internal setter: the owning element links itself here; Clone does not copy the link.
         internal set { m_Parent = value; }
      }
      IWorkWithDevicesInstanceElement IWorkWithDevicesInstanceElement.Parent { get { return Parent; } }
      internal string ElementName { get { return m_ElementName; } }

      /// <summary>
      /// Overwrites any earlier value stored under the same name.
      /// </summary>
      public void SetPropertyValue(string name, object val)
      {
         m_XProperties[name] = val;
      }
      public bool TryGetPropertyValue(string name, out object val)
      {
         return m_XProperties.TryGetValue(name, out val);
      }

			#region Properties

			public string ControlName
			{
				get { return m_ControlName; }
				// Like every setter below, assigning any value, even the default one, clears the
				// default flag, so SaveTo will write it.
				set { m_ControlName = value; m_IsControlNameDefault = false; }
			}

			public GxEventReference OnClickEvent
			{
				get { return m_OnClickEvent; }
				set { m_OnClickEvent = value; m_IsOnClickEventDefault = false; }
			}

			public int Width
			{
				get { return m_Width; }
				set { m_Width = value; m_IsWidthDefault = false; }
			}

			public int Height
			{
				get { return m_Height; }
				set { m_Height = value; m_IsHeightDefault = false; }
			}

			public string Caption
			{
				get { return m_Caption; }
				set { m_Caption = value; m_IsCaptionDefault = false; }
			}

			public StringValue ControlType
			{
				get { return m_ControlType; }
				set { m_ControlType = value; m_IsControlTypeDefault = false; }
			}

	    /// <summary>
	    /// Gives direct access to the stored theme class reference, with no need for Instance;
	    /// Clone copies through this property so that it never resolves the class name.
	    /// </summary>
	    public PatternThemeClassReference ClassReference
      {
         get { return m_Class; }
         set { m_Class = value; m_IsClassDefault = false; }
      }

		  public string Class
			{
				// Turns the stored reference into text through the instance model and returns an
				// empty string when no class is set.
				get { return m_Class != null ? m_Class.ToString(Instance.Model) : string.Empty; }
				set
				{
					// A null value is ignored: the old reference and its default flag stay as they
					// were, so Class cannot clear a class; assign null to ClassReference for that.
					if (value != null)
					{
						m_Class = new PatternThemeClassReference(Instance.Model, value);
						m_IsClassDefault = false;
					}
				}
			}

			public bool Visible
			{
				get { return m_Visible; }
				set { m_Visible = value; m_IsVisibleDefault = false; }
			}

			public string InvisibleMode
			{
				get { return m_InvisibleMode; }
				set { m_InvisibleMode = value; m_IsInvisibleModeDefault = false; }
			}

			public bool Enabled
			{
				get { return m_Enabled; }
				set { m_Enabled = value; m_IsEnabledDefault = false; }
			}

			public string Format
			{
				get { return m_Format; }
				set { m_Format = value; m_IsFormatDefault = false; }
			}

			/// <summary>
			/// Backed by both an Image and a KBObjectReference: loading sets only the reference,
			/// and the object is fetched on first read.
			/// </summary>
			public Image Image
			{
        get
        {
          // Lazy resolve: it runs only while the cached image is null and a reference exists, and
          // the result is cached for later reads.
          if (m_Image == null && m_ImageReference != null)
          {
            m_Image = (Image) m_ImageReference.GetKBObject(Instance.Model);
          }
          return m_Image;
        }
        set
        {
          m_Image = value;
          // Keeps the reference in step with the object, so SaveTo, which writes the reference,
          // sees the new image; null clears both.
          m_ImageReference = (value != null) ? new KBObjectReference(value) : null;
          m_IsImageDefault = false;
        }
			}

			public string ImageName
			{
        // Reads through Image, so it may trigger the lazy lookup and needs Parent to be set.
        get { return (Image != null) ? Image.Name : null; }
			}

      /// <summary>
      /// Works like Image, with its own cache and reference.
      /// </summary>
      public Image DisabledImage
      {
        get
        {
          if (m_DisabledImage == null && m_DisabledImageReference != null)
          {
            m_DisabledImage = (Image) m_DisabledImageReference.GetKBObject(Instance.Model);
          }
          return m_DisabledImage;
        }
        set
        {
          m_DisabledImage = value;
          m_DisabledImageReference = (value != null) ? new KBObjectReference(value) : null;
          m_IsDisabledImageDefault = false;
        }
      }

      public string DisabledImageName
      {
        get { return (DisabledImage != null) ? DisabledImage.Name : null; }
      }

			public string ImagePosition
			{
				get { return m_ImagePosition; }
				set { m_ImagePosition = value; m_IsImagePositionDefault = false; }
			}

			public string AccessibleName
			{
				get { return m_AccessibleName; }
				set { m_AccessibleName = value; m_IsAccessibleNameDefault = false; }
			}

			public string AccessibleNameControl
			{
				get { return m_AccessibleNameControl; }
				set { m_AccessibleNameControl = value; m_IsAccessibleNameControlDefault = false; }
			}

			public string AccessibleNameCustom
			{
				get { return m_AccessibleNameCustom; }
				set { m_AccessibleNameCustom = value; m_IsAccessibleNameCustomDefault = false; }
			}

			/// <summary>
			/// Path of the pattern element this item was last loaded from or saved to.
			/// </summary>
			public string InternalPath
			{
				get { return m_InternalPath; }
				internal set { m_InternalPath = value; }
			}

			#endregion

      #endregion

      #region Load and Save

      /// <summary>
      /// Fills every property and its default flag from an element whose Type is
      /// "LayoutActionItem", then reads the custom properties. Any other type raises
      /// PatternInstanceException.
      /// </summary>
      internal void LoadFrom(PatternInstanceElement element)
      {
         InternalPath = element.InternalPath;

         if (element == null) throw new ArgumentNullException("element");
         if (element.Type != "LayoutActionItem")
         {
            throw new PatternInstanceException(string.Format("Objects of class '{0}' can only be loaded from elements of type '{1}'", GetType().FullName, "LayoutActionItem"));
         }

         // Clears earlier state, including the extra attributes and any cached Image objects, so
         // that the lazy getters resolve the newly loaded references.
         Initialize();

         m_ElementName = element.Name;
				m_ControlName = element.Attributes.GetPropertyValue<string>("controlName");
				m_IsControlNameDefault = element.Attributes.IsPropertyDefault("controlName");
				m_OnClickEvent = element.Attributes.GetPropertyValue<GxEventReference>("onClickEvent");
				m_IsOnClickEventDefault = element.Attributes.IsPropertyDefault("onClickEvent");
				m_Width = element.Attributes.GetPropertyValue<int>("width");
				m_IsWidthDefault = element.Attributes.IsPropertyDefault("width");
				m_Height = element.Attributes.GetPropertyValue<int>("height");
				m_IsHeightDefault = element.Attributes.IsPropertyDefault("height");
				m_Caption = element.Attributes.GetPropertyValue<string>("caption");
				m_IsCaptionDefault = element.Attributes.IsPropertyDefault("caption");
				m_ControlType = element.Attributes.GetPropertyValue<StringValue>("ControlType");
				m_IsControlTypeDefault = element.Attributes.IsPropertyDefault("ControlType");
				m_Class = element.Attributes.GetPropertyValue<PatternThemeClassReference>("class");
				m_IsClassDefault = element.Attributes.IsPropertyDefault("class");
				m_Visible = element.Attributes.GetPropertyValue<bool>("visible");
				m_IsVisibleDefault = element.Attributes.IsPropertyDefault("visible");
				m_InvisibleMode = element.Attributes.GetPropertyValue<string>("invisibleMode");
				m_IsInvisibleModeDefault = element.Attributes.IsPropertyDefault("invisibleMode");
				m_Enabled = element.Attributes.GetPropertyValue<bool>("enabled");
				m_IsEnabledDefault = element.Attributes.IsPropertyDefault("enabled");
				m_Format = element.Attributes.GetPropertyValue<string>("format");
				m_IsFormatDefault = element.Attributes.IsPropertyDefault("format");
				// Only the reference is loaded; m_Image stays null until the Image getter resolves
				// it. The default flag is read under the name "image" while the value comes from
				// "imageReference".
				m_ImageReference = element.Attributes.GetPropertyValue<KBObjectReference>("imageReference");
				m_IsImageDefault = element.Attributes.IsPropertyDefault("image");
				m_DisabledImageReference = element.Attributes.GetPropertyValue<KBObjectReference>("disabledImageReference");
				m_IsDisabledImageDefault = element.Attributes.IsPropertyDefault("disabledImage");
				m_ImagePosition = element.Attributes.GetPropertyValue<string>("imagePosition");
				m_IsImagePositionDefault = element.Attributes.IsPropertyDefault("imagePosition");
				m_AccessibleName = element.Attributes.GetPropertyValue<string>("accessibleName");
				m_IsAccessibleNameDefault = element.Attributes.IsPropertyDefault("accessibleName");
				m_AccessibleNameControl = element.Attributes.GetPropertyValue<string>("accessibleNameControl");
				m_IsAccessibleNameControlDefault = element.Attributes.IsPropertyDefault("accessibleNameControl");
				m_AccessibleNameCustom = element.Attributes.GetPropertyValue<string>("accessibleNameCustom");
				m_IsAccessibleNameCustomDefault = element.Attributes.IsPropertyDefault("accessibleNameCustom");

				// Runs after all known attributes are set.
				OnLoadedFrom(element);
			}

		  private void OnLoadedFrom(PatternInstanceElement element)
		  {
			  // The parsing itself is delegated to LayoutDataItemElement.ReadCustomProperties.
			  ST_CustomProperties = LayoutDataItemElement.ReadCustomProperties(element);
		  }

		  /// <summary>
		  /// Writes this item into an element of type "LayoutActionItem" and rejects a null element
		  /// or any other type. The element is re-initialized first, and then the extra attributes
		  /// and the non-default known attributes are set while the serializing flag is raised.
		  /// </summary>
		  internal void SaveTo(PatternInstanceElement element)
      {
	      if ( element == null )
	         throw new ArgumentNullException( "element" );
	      if ( element.Type != "LayoutActionItem"  )
	      {
	         throw new PatternInstanceException(String.Format("Objects of class '{0}' can only be saved to elements of type '{1}'",
                                             this.GetType().FullName, "LayoutActionItem"));
	      }

	      // Clears what the element held before, so attributes left at default are absent from the
	      // result, not stale.
	      element.Initialize();

	      // The flag is set before any attribute is written and reset at the end, so it is present
	      // during every write below.
	      element.Attributes.SilentSetPropertyValue("PatternInstanceElementIsSerializing", true);

	      //Save unkown properties first
	      foreach ( KeyValuePair<string, object> pair in m_XProperties )
	      {
		      // Passed as non-default, so every extra entry with a non-null value is written.
		      SaveAttribute(element, pair.Key, pair.Value, false);
	      }

				// Known attributes come after the extra ones, so when names collide the known
				// value is the last one written.
				SaveAttribute(element, "controlName", m_ControlName   , m_IsControlNameDefault);
				SaveAttribute(element, "onClickEvent", m_OnClickEvent   , m_IsOnClickEventDefault);
				SaveAttribute(element, "width", m_Width   , m_IsWidthDefault);
				SaveAttribute(element, "height", m_Height   , m_IsHeightDefault);
				SaveAttribute(element, "caption", m_Caption   , m_IsCaptionDefault);
				SaveAttribute(element, "ControlType", m_ControlType   , m_IsControlTypeDefault);
				SaveAttribute(element, "class", m_Class   , m_IsClassDefault);
				SaveAttribute(element, "visible", m_Visible   , m_IsVisibleDefault);
				SaveAttribute(element, "invisibleMode", m_InvisibleMode   , m_IsInvisibleModeDefault);
				SaveAttribute(element, "enabled", m_Enabled   , m_IsEnabledDefault);
				SaveAttribute(element, "format", m_Format   , m_IsFormatDefault);
				SaveAttribute(element, "imageReference", m_ImageReference   , m_IsImageDefault);
				SaveAttribute(element, "disabledImageReference", m_DisabledImageReference   , m_IsDisabledImageDefault);
				SaveAttribute(element, "imagePosition", m_ImagePosition   , m_IsImagePositionDefault);
				SaveAttribute(element, "accessibleName", m_AccessibleName   , m_IsAccessibleNameDefault);
				SaveAttribute(element, "accessibleNameControl", m_AccessibleNameControl   , m_IsAccessibleNameControlDefault);
				SaveAttribute(element, "accessibleNameCustom", m_AccessibleNameCustom   , m_IsAccessibleNameCustomDefault);

        // Taken after the writes, so it reflects the element as saved.
        InternalPath = element.InternalPath;

		  element.Attributes.SilentResetProperty("PatternInstanceElementIsSerializing");
      }

	  /// <summary>
	  /// Writes an attribute only when it is not default and its value is not null. Example: Width
	  /// left at 0 by Initialize is default and is skipped, while Width set to 0 is written as 0. A
	  /// boxed int or bool is never null, so value types are written whenever they are not default.
	  /// </summary>
	  private void SaveAttribute(PatternInstanceElement element, string attName, object attValue, bool isAttDefault)
	  {
      if ( !isAttDefault )
      {
        if (attValue != null)
		    	element.Attributes.SilentSetPropertyValue(attName, attValue);
      }
	  }
      #endregion

      #region Misc

      /// <summary>
      /// Copies values through the public setters, so every property in the copy is marked
      /// non-default and will be saved, even if it was default in the source. Parent, InternalPath,
      /// ElementName, the extra attributes and ST_CustomProperties are not copied. Reading Image
      /// and DisabledImage here may trigger the lazy lookup, which needs Parent.
      /// </summary>
      public LayoutActionItemElement Clone()
      {
        return new LayoutActionItemElement()
        {
        	ControlName = this.ControlName,
        	OnClickEvent = this.OnClickEvent,
        	Width = this.Width,
        	Height = this.Height,
        	Caption = this.Caption,
        	ControlType = this.ControlType,
        	ClassReference = this.ClassReference,
        	Visible = this.Visible,
        	InvisibleMode = this.InvisibleMode,
        	Enabled = this.Enabled,
        	Format = this.Format,
        	Image = this.Image,
        	DisabledImage = this.DisabledImage,
        	ImagePosition = this.ImagePosition,
        	AccessibleName = this.AccessibleName,
        	AccessibleNameControl = this.AccessibleNameControl,
        	AccessibleNameCustom = this.AccessibleNameCustom,
        };
      }
      /// <summary>
      /// The interface version returns the same typed copy.
      /// </summary>
      IWorkWithDevicesInstanceElement IWorkWithDevicesInstanceElement.Clone()
      {
         return Clone();
      }

      /// <summary>
      /// Path resolution for a leaf: an empty path means this item.
      /// </summary>
      internal object GetElement(List<string> path)
      {
         if (path.Count == 0) return this;

         string childName = path[0];

         // Any remaining segment fails, because an action item has no named children; the message
         // names the first missing child.
         throw new PatternInstanceException(String.Format("Child '{0}' not found in '{1}'.", childName, GetType()));
      }

      public override string ToString()
      {
		  // String.Format turns a null control name into an empty string.
		  return String.Format(CultureInfo.CurrentCulture, "{0}", ControlName);
      }

      #endregion

      #region Enumerations

	 /// <summary>
	 /// Allowed InvisibleMode values; KeepSpace is the one Initialize sets.
	 /// </summary>
	 public static class InvisibleModeValue
	 {
		/// <summary>
		/// Keep Space
		/// </summary>
		public const string KeepSpace = "Keep Space";
		/// <summary>
		/// Collapse Space
		/// </summary>
		public const string CollapseSpace = "Collapse Space";
	 }

	 /// <summary>
	 /// Allowed Format values; Text is the one Initialize sets.
	 /// </summary>
	 public static class FormatValue
	 {
		/// <summary>
		/// Text
		/// </summary>
		public const string Text = "Text";
		/// <summary>
		/// HTML
		/// </summary>
		public const string HTML = "HTML";
	 }

	 /// <summary>
	 /// Allowed ImagePosition values; AboveText is the one Initialize sets.
	 /// </summary>
	 public static class ImagePositionValue
	 {
		/// <summary>
		/// Above Text
		/// </summary>
		public const string AboveText = "Above Text";
		/// <summary>
		/// Below Text
		/// </summary>
		public const string BelowText = "Below Text";
		/// <summary>
		/// Before Text
		/// </summary>
		public const string BeforeText = "Before Text";
		/// <summary>
		/// After Text
		/// </summary>
		public const string AfterText = "After Text";
		/// <summary>
		/// Behind Text
		/// </summary>
		public const string BehindText = "Behind Text";
	 }

	 /// <summary>
	 /// Allowed AccessibleName values. Initialize sets Custom, which goes with
	 /// AccessibleNameCustom, while BasedOnControl goes with AccessibleNameControl.
	 /// </summary>
	 public static class AccessibleNameValue
	 {
		/// <summary>
		/// Based on Control
		/// </summary>
		public const string BasedOnControl = "Based on Control";
		/// <summary>
		/// Custom
		/// </summary>
		public const string Custom = "Custom";
	 }

		#endregion

		#region Atributtes

	  /// <summary>
	  /// Each value field below is paired with an Is...Default flag, which SaveAttribute checks to
	  /// decide whether to write it.
	  /// </summary>
	  private string m_ControlName;
	 private bool m_IsControlNameDefault;
	 private GxEventReference m_OnClickEvent;
	 private bool m_IsOnClickEventDefault;
	 private int m_Width;
	 private bool m_IsWidthDefault;
	 private int m_Height;
	 private bool m_IsHeightDefault;
	 private string m_Caption;
	 private bool m_IsCaptionDefault;
	  private StringValue m_ControlType;
	 private bool m_IsControlTypeDefault;
		private PatternThemeClassReference m_Class;
		private bool m_IsClassDefault;
	 private bool m_Visible;
	 private bool m_IsVisibleDefault;
	 private string m_InvisibleMode;
	 private bool m_IsInvisibleModeDefault;
	 private bool m_Enabled;
	 private bool m_IsEnabledDefault;
	 private string m_Format;
	 private bool m_IsFormatDefault;
	  private Image m_Image;
	  private KBObjectReference m_ImageReference;
	 private bool m_IsImageDefault;
	  private Image m_DisabledImage;
	  private KBObjectReference m_DisabledImageReference;
	 private bool m_IsDisabledImageDefault;
	 private string m_ImagePosition;
	 private bool m_IsImagePositionDefault;
	 private string m_AccessibleName;
	 private bool m_IsAccessibleNameDefault;
	 private string m_AccessibleNameControl;
	 private bool m_IsAccessibleNameControlDefault;
	 private string m_AccessibleNameCustom;
	 private bool m_IsAccessibleNameCustomDefault;
	 /// <summary>
	 /// Set by the owning element; Instance, Class and the image getters need it to be non-null.
	 /// </summary>
	 private IWorkWithDevicesInstanceElement m_Parent;
	 private string m_InternalPath;

	 #endregion
	   }
}
