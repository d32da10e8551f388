/*
 * Image, button and text-block widget elements for a query dashboard each keep their settings in
 * typed fields, load them from a PatternInstanceElement's attribute bag and write them back to it.
 * Every setting is paired with a flag that says whether it still holds its default. Setters clear
 * that flag, and LoadFrom copies it from the element. SaveTo writes a setting only when its flag
 * is false and its value is non-null, so settings left untouched stay absent from the stored
 * element. LoadFrom resets the object with Initialize before reading. SaveTo initializes the
 * target, writes base and extra properties, then the named settings.
 */
using System;
using System.Collections.Generic;
using System.Globalization;

using Jalnora.Packages.Patterns;
using Jalnora.Packages.Patterns.Objects;

using Jalnora.Architecture.Common.Objects;
using Jalnora.Common.Properties;
using Jalnora.Elderen.Common.Types;
using Jalnora.Elderen.Common.Objects;
using Image = Jalnora.Elderen.Common.Objects.Image;
using Jalnora.Elderen.Common.CustomTypes;

namespace Jalnora.Patterns.QueryDashboard
{
    /// <summary>
    /// Image widget. The image is kept both as a resolved Image object and as a KBObjectReference,
    /// so it can be loaded and saved without resolving it. The theme-class and visibility settings
    /// are shaped the same way as in the other two widgets.
    /// </summary>
    public class ImageElement : WidgetElement, IQueryDashboardInstanceElement
    {
        /// <summary>
        /// Cache of the resolved image. It is null until the Image getter resolves m_ImageReference
        /// or a caller assigns Image.
        /// </summary>
        Image m_Image;
        /// <summary>
        /// Stored form of the image. LoadFrom reads this field and SaveTo writes it under the
        /// "ImageReference" key; m_Image is never saved directly.
        /// </summary>
        KBObjectReference m_ImageReference;
        /// <summary>
        /// True while the image has not been assigned here and was default in the loaded element;
        /// SaveTo skips the reference while this is true. Each m_Is...Default field below plays the
        /// same role for the value declared just before it.
        /// </summary>
        bool m_IsImageDefault;
        bool m_LanguageDependant;
        bool m_IsLanguageDependantDefault;
        bool m_ThemeDependant;
        bool m_IsThemeDependantDefault;
        string m_Sources;
        bool m_IsSourcesDefault;
        string m_AlternateText;
        bool m_IsAlternateTextDefault;
        ImageThemeClassReference m_Class;
        bool m_IsClassDefault;
        SectionThemeClassReference m_ContainerClass;
        bool m_IsContainerClassDefault;
        SectionThemeClassReference m_FrameClass;
        bool m_IsFrameClassDefault;
        SectionThemeClassReference m_FrameTitleClass;
        bool m_IsFrameTitleClassDefault;
        SectionThemeClassReference m_FrameBodyClass;
        bool m_IsFrameBodyClassDefault;
        bool m_Visible;
        bool m_IsVisibleDefault;

        /// <summary>
        /// Parameterless form used by Clone. Initialize gives every setting its default value and
        /// marks each one as default.
        /// </summary>
        public ImageElement()
        {
            Initialize();
        }

        /// <summary>
        /// ControlName is assigned after Initialize, so the new element starts with defaults plus
        /// this name.
        /// </summary>
        public ImageElement(string controlName)
        {
            this.Initialize();
            this.ControlName = controlName;
        }

        /// <summary>
        /// Restores defaults: strings become empty, the image, reference and theme classes become
        /// null, the two dependency flags become false, Visible becomes true, and every default
        /// flag becomes true. LoadFrom also calls this, which drops any m_Image cached from an
        /// earlier image before the new reference is read.
        /// </summary>
        public override void Initialize()
        {
            base.Initialize();

            this.m_Image = null;
            this.m_ImageReference = null;
            this.m_IsImageDefault = true;
            this.m_LanguageDependant = false;
            this.m_IsLanguageDependantDefault = true;
            this.m_ThemeDependant = false;
            this.m_IsThemeDependantDefault = true;
            this.m_Sources = "";
            this.m_IsSourcesDefault = true;
            this.m_AlternateText = "";
            this.m_IsAlternateTextDefault = true;
            this.m_Class = null;
            this.m_IsClassDefault = true;
            this.m_ContainerClass = null;
            this.m_IsContainerClassDefault = true;
            this.m_FrameClass = null;
            this.m_IsFrameClassDefault = true;
            this.m_FrameTitleClass = null;
            this.m_IsFrameTitleClassDefault = true;
            this.m_FrameBodyClass = null;
            this.m_IsFrameBodyClassDefault = true;
            this.m_Visible = true;
            this.m_IsVisibleDefault = true;
        }

        public Image Image
        {
            get
            {
                // Resolves only when nothing is cached and a reference exists, using
                // this.Instance.Model, so Instance must be set by the first read after LoadFrom.
                // Once a value is cached, later reads return it without looking at the reference
                // again.
                if (this.m_Image == null && this.m_ImageReference != null)
                {
                    this.m_Image = (Image)this.m_ImageReference.GetKBObject(this.Instance.Model);
                }
                return this.m_Image;
            }
            set
            {
                this.m_Image = value;
                // Keeps the reference in step with the object, and null clears both. Assigning
                // null still marks the setting non-default, but SaveAttribute skips null values,
                // so nothing is written.
                this.m_ImageReference = (value != null) ? new KBObjectReference(value) : null;
                this.m_IsImageDefault = false;
            }
        }

        /// <summary>
        /// Reading this can trigger the lazy resolution in the Image getter. It returns null when
        /// there is neither an image nor a reference.
        /// </summary>
        public string ImageName
        {
            get
            {
                return (this.Image != null) ? this.Image.Name : null;
            }
        }

        /// <summary>
        /// The setter marks the value non-default even when it is assigned its current value. For
        /// example, assigning false here makes SaveTo write "LanguageDependant" as false, which an
        /// untouched element would not do.
        /// </summary>
        public bool LanguageDependant
        {
            get
            {
                return this.m_LanguageDependant;
            }
            set
            {
                this.m_LanguageDependant = value;
                this.m_IsLanguageDependantDefault = false;
            }
        }

        /// <summary>
        /// Works like LanguageDependant: any assignment makes SaveTo write the value.
        /// </summary>
        public bool ThemeDependant
        {
            get
            {
                return this.m_ThemeDependant;
            }
            set
            {
                this.m_ThemeDependant = value;
                this.m_IsThemeDependantDefault = false;
            }
        }

        /// <summary>
        /// Any assignment, including an empty string, makes the value eligible for saving.
        /// Assigning null clears the default flag, yet SaveAttribute still writes nothing for a
        /// null value.
        /// </summary>
        public string Sources
        {
            get
            {
                return this.m_Sources;
            }
            set
            {
                this.m_Sources = value;
                this.m_IsSourcesDefault = false;
            }
        }

        public string AlternateText
        {
            get
            {
                return this.m_AlternateText;
            }
            set
            {
                this.m_AlternateText = value;
                this.m_IsAlternateTextDefault = false;
            }
        }

        /// <summary>
        /// Image-specific theme class. The container and frame settings that follow use
        /// SectionThemeClassReference instead.
        /// </summary>
        public ImageThemeClassReference Class
        {
            get
            {
                return this.m_Class;
            }
            set
            {
                this.m_Class = value;
                this.m_IsClassDefault = false;
            }
        }

        public SectionThemeClassReference ContainerClass
        {
            get
            {
                return this.m_ContainerClass;
            }
            set
            {
                this.m_ContainerClass = value;
                this.m_IsContainerClassDefault = false;
            }
        }

        public SectionThemeClassReference FrameClass
        {
            get
            {
                return this.m_FrameClass;
            }
            set
            {
                this.m_FrameClass = value;
                this.m_IsFrameClassDefault = false;
            }
        }

        public SectionThemeClassReference FrameTitleClass
        {
            get
            {
                return this.m_FrameTitleClass;
            }
            set
            {
                this.m_FrameTitleClass = value;
                this.m_IsFrameTitleClassDefault = false;
            }
        }

        public SectionThemeClassReference FrameBodyClass
        {
            get
            {
                return this.m_FrameBodyClass;
            }
            set
            {
                this.m_FrameBodyClass = value;
                this.m_IsFrameBodyClassDefault = false;
            }
        }

        /// <summary>
        /// Defaults to true, unlike the two dependency flags, which start false.
        /// </summary>
        public bool Visible
        {
            get
            {
                return this.m_Visible;
            }
            set
            {
                this.m_Visible = value;
                this.m_IsVisibleDefault = false;
            }
        }

        /// <summary>
        /// Rebuilds this object from a stored element. It checks the type, resets to defaults, lets
        /// the base class load shared settings, then reads each value together with its default
        /// flag.
        /// </summary>
        internal override void LoadFrom(PatternInstanceElement element)
        {
            this.InternalPath = element.InternalPath;

            if (element == null)
            {
                throw new ArgumentNullException("element");
            }
            // The type test is an exact, case-sensitive string comparison. For example, an element
            // whose Type is "Button" makes this throw PatternInstanceException naming this class
            // and "Image".
            if (element.Type != "Image")
            {
                throw new PatternInstanceException(string.Format("Objects of class '{0}' can only be loaded from elements of type '{1}'", this.GetType().FullName, "Image"));
            }

            // Resetting first clears m_Image, so the Image getter resolves the reference read
            // below on its next access.
            this.Initialize();
            base.LoadFrom(element);
            this.m_ElementName = element.Name;
            // Only the reference is read here; the Image object itself is resolved lazily later.
            this.m_ImageReference = element.Attributes.GetPropertyValue<KBObjectReference>("ImageReference");
            // The default flags come from the element, so saving right after a load writes back
            // only the settings the element held as non-default.
            this.m_IsImageDefault = element.Attributes.IsPropertyDefault("Image");
            this.m_LanguageDependant = element.Attributes.GetPropertyValue<bool>("LanguageDependant");
            this.m_IsLanguageDependantDefault = element.Attributes.IsPropertyDefault("LanguageDependant");
            this.m_ThemeDependant = element.Attributes.GetPropertyValue<bool>("ThemeDependant");
            this.m_IsThemeDependantDefault = element.Attributes.IsPropertyDefault("ThemeDependant");
            this.m_Sources = element.Attributes.GetPropertyValue<string>("Sources");
            this.m_IsSourcesDefault = element.Attributes.IsPropertyDefault("Sources");
            this.m_AlternateText = element.Attributes.GetPropertyValue<string>("AlternateText");
            this.m_IsAlternateTextDefault = element.Attributes.IsPropertyDefault("AlternateText");
            this.m_Class = element.Attributes.GetPropertyValue<ImageThemeClassReference>("Class");
            this.m_IsClassDefault = element.Attributes.IsPropertyDefault("Class");
            this.m_ContainerClass = element.Attributes.GetPropertyValue<SectionThemeClassReference>("ContainerClass");
            this.m_IsContainerClassDefault = element.Attributes.IsPropertyDefault("ContainerClass");
            this.m_FrameClass = element.Attributes.GetPropertyValue<SectionThemeClassReference>("FrameClass");
            this.m_IsFrameClassDefault = element.Attributes.IsPropertyDefault("FrameClass");
            this.m_FrameTitleClass = element.Attributes.GetPropertyValue<SectionThemeClassReference>("FrameTitleClass");
            this.m_IsFrameTitleClassDefault = element.Attributes.IsPropertyDefault("FrameTitleClass");
            this.m_FrameBodyClass = element.Attributes.GetPropertyValue<SectionThemeClassReference>("FrameBodyClass");
            this.m_IsFrameBodyClassDefault = element.Attributes.IsPropertyDefault("FrameBodyClass");
            this.m_Visible = element.Attributes.GetPropertyValue<bool>("Visible");
            this.m_IsVisibleDefault = element.Attributes.IsPropertyDefault("Visible");
        }

        /// <summary>
        /// Writes this object into a stored element. It checks the type, initializes the target,
        /// lets the base class write shared settings, then writes extra and named attributes while
        /// the "PatternInstanceElementIsSerializing" flag is set.
        /// </summary>
        internal override void SaveTo(PatternInstanceElement element)
        {
            if (element == null)
            {
                throw new ArgumentNullException("element");
            }
            if (element.Type != "Image")
            {
                throw new PatternInstanceException(string.Format("Objects of class '{0}' can only be saved to elements of type '{1}'", this.GetType().FullName, "Image"));
            }

            element.Initialize();
            base.SaveTo(element);

            // This flag is set before any attribute of this class is written and is reset as the
            // last step.
            element.Attributes.SilentSetPropertyValue("PatternInstanceElementIsSerializing", true);
            // Extra properties from m_XProperties are passed with isAttDefault false, so each
            // non-null value is stored and each null value is skipped. They are written before the
            // named attributes.
            foreach (KeyValuePair<string, object> kv in this.m_XProperties)
            {
                this.SaveAttribute(element, kv.Key, kv.Value, false);
            }

            // The key "ImageReference" stores the reference rather than the Image object.
            this.SaveAttribute(element, "ImageReference", this.m_ImageReference, this.m_IsImageDefault);
            this.SaveAttribute(element, "LanguageDependant", this.m_LanguageDependant, this.m_IsLanguageDependantDefault);
            this.SaveAttribute(element, "ThemeDependant", this.m_ThemeDependant, this.m_IsThemeDependantDefault);
            this.SaveAttribute(element, "Sources", this.m_Sources, this.m_IsSourcesDefault);
            this.SaveAttribute(element, "AlternateText", this.m_AlternateText, this.m_IsAlternateTextDefault);
            this.SaveAttribute(element, "Class", this.m_Class, this.m_IsClassDefault);
            this.SaveAttribute(element, "ContainerClass", this.m_ContainerClass, this.m_IsContainerClassDefault);
            this.SaveAttribute(element, "FrameClass", this.m_FrameClass, this.m_IsFrameClassDefault);
            this.SaveAttribute(element, "FrameTitleClass", this.m_FrameTitleClass, this.m_IsFrameTitleClassDefault);
            this.SaveAttribute(element, "FrameBodyClass", this.m_FrameBodyClass, this.m_IsFrameBodyClassDefault);
            this.SaveAttribute(element, "Visible", this.m_Visible, this.m_IsVisibleDefault);
            // InternalPath is taken from the element after all attributes are written.
            this.InternalPath = element.InternalPath;

            element.Attributes.SilentResetProperty("PatternInstanceElementIsSerializing");
        }

        /// <summary>
        /// Writes an attribute only when it is non-default and non-null. For example, Sources set
        /// to "" is written, while untouched Sources is skipped. Boxed bools are never null, so
        /// they are written whenever they are non-default.
        /// </summary>
        void SaveAttribute(PatternInstanceElement element, string attName, object attValue, bool isAttDefault)
        {
            if (!isAttDefault && attValue != null)
            {
                element.Attributes.SilentSetPropertyValue(attName, attValue);
            }
        }

        /// <summary>
        /// Copies through the public setters, so every copied setting is non-default in the clone
        /// even when it was default here. For example, an untouched Visible of true becomes an
        /// explicit Visible that the clone's SaveTo writes. Copying Image goes through the getter,
        /// which may resolve the reference using this.Instance.Model; the clone then builds its own
        /// KBObjectReference from the result. If that result is null, the clone has no reference at
        /// all.
        /// </summary>
        public ImageElement Clone()
        {
            return new ImageElement()
            {
                ElementId = this.ElementId,
                ControlName = this.ControlName,
                FrameVisible = this.FrameVisible,
                FrameTitle = this.FrameTitle,
                FrameAllowCollapsing = this.FrameAllowCollapsing,
                FrameCollapsed = this.FrameCollapsed,
                Parameters = this.Parameters,
                Image = this.Image,
                LanguageDependant = this.LanguageDependant,
                ThemeDependant = this.ThemeDependant,
                Sources = this.Sources,
                AlternateText = this.AlternateText,
                Class = this.Class,
                ContainerClass = this.ContainerClass,
                FrameClass = this.FrameClass,
                FrameTitleClass = this.FrameTitleClass,
                FrameBodyClass = this.FrameBodyClass,
                Visible = this.Visible,
            };
        }
        /// <summary>
        /// The interface form returns the typed clone.
        /// </summary>
        IQueryDashboardInstanceElement IQueryDashboardInstanceElement.Clone()
        {
            return this.Clone();
        }

        /// <summary>
        /// These elements are leaves. An empty path returns this element; any other path throws,
        /// naming its first segment. For example, ["Title"] gives "Child 'Title' not found in
        /// 'Jalnora.Patterns.QueryDashboard.ImageElement'."
        /// </summary>
        internal override object GetElement(List<string> path)
        {
            if (path.Count == 0)
            {
                return this;
            }
            string name = path[0];
            throw new PatternInstanceException(string.Format("Child '{0}' not found in '{1}'.", name, this.GetType()));
        }

        /// <summary>
        /// Shows only ControlName. A null ControlName formats as an empty string.
        /// </summary>
        public override string ToString()
        {
            return string.Format(CultureInfo.CurrentCulture, "{0}", this.ControlName);
        }
    }
    /// <summary>
    /// Button widget. It holds a caption, a ButtonThemeClassReference and the same container, frame
    /// and visibility settings, loaded, saved and cloned in the same way as ImageElement but
    /// without an image.
    /// </summary>
    public class ButtonElement : WidgetElement, IQueryDashboardInstanceElement
    {
        /// <summary>
        /// Caption text. It starts as "" with m_IsCaptionDefault true, so a fresh button saves no
        /// caption.
        /// </summary>
        string m_Caption;
        bool m_IsCaptionDefault;
        ButtonThemeClassReference m_Class;
        bool m_IsClassDefault;
        SectionThemeClassReference m_ContainerClass;
        bool m_IsContainerClassDefault;
        SectionThemeClassReference m_FrameClass;
        bool m_IsFrameClassDefault;
        SectionThemeClassReference m_FrameTitleClass;
        bool m_IsFrameTitleClassDefault;
        SectionThemeClassReference m_FrameBodyClass;
        bool m_IsFrameBodyClassDefault;
        bool m_Visible;
        bool m_IsVisibleDefault;

        /// <summary>
        /// Used by Clone. It starts from defaults with every flag marked default.
        /// </summary>
        public ButtonElement()
        {
            Initialize();
        }

        public ButtonElement(string controlName)
        {
            this.Initialize();
            this.ControlName = controlName;
        }

        /// <summary>
        /// Same reset as in ImageElement, limited to caption, classes and visibility. Visible is
        /// the only setting that defaults to true.
        /// </summary>
        public override void Initialize()
        {
            base.Initialize();

            this.m_Caption = "";
            this.m_IsCaptionDefault = true;
            this.m_Class = null;
            this.m_IsClassDefault = true;
            this.m_ContainerClass = null;
            this.m_IsContainerClassDefault = true;
            this.m_FrameClass = null;
            this.m_IsFrameClassDefault = true;
            this.m_FrameTitleClass = null;
            this.m_IsFrameTitleClassDefault = true;
            this.m_FrameBodyClass = null;
            this.m_IsFrameBodyClassDefault = true;
            this.m_Visible = true;
            this.m_IsVisibleDefault = true;
        }

        /// <summary>
        /// Assigning any caption, even "", makes SaveTo write it. A null caption is skipped by
        /// SaveAttribute.
        /// </summary>
        public string Caption
        {
            get
            {
                return this.m_Caption;
            }
            set
            {
                this.m_Caption = value;
                this.m_IsCaptionDefault = false;
            }
        }

        /// <summary>
        /// Button-specific theme class. The remaining four class settings share
        /// SectionThemeClassReference.
        /// </summary>
        public ButtonThemeClassReference Class
        {
            get
            {
                return this.m_Class;
            }
            set
            {
                this.m_Class = value;
                this.m_IsClassDefault = false;
            }
        }

        public SectionThemeClassReference ContainerClass
        {
            get
            {
                return this.m_ContainerClass;
            }
            set
            {
                this.m_ContainerClass = value;
                this.m_IsContainerClassDefault = false;
            }
        }

        public SectionThemeClassReference FrameClass
        {
            get
            {
                return this.m_FrameClass;
            }
            set
            {
                this.m_FrameClass = value;
                this.m_IsFrameClassDefault = false;
            }
        }

        public SectionThemeClassReference FrameTitleClass
        {
            get
            {
                return this.m_FrameTitleClass;
            }
            set
            {
                this.m_FrameTitleClass = value;
                this.m_IsFrameTitleClassDefault = false;
            }
        }

        public SectionThemeClassReference FrameBodyClass
        {
            get
            {
                return this.m_FrameBodyClass;
            }
            set
            {
                this.m_FrameBodyClass = value;
                this.m_IsFrameBodyClassDefault = false;
            }
        }

        /// <summary>
        /// Any assignment, including true, marks it non-default and causes it to be saved.
        /// </summary>
        public bool Visible
        {
            get
            {
                return this.m_Visible;
            }
            set
            {
                this.m_Visible = value;
                this.m_IsVisibleDefault = false;
            }
        }

        /// <summary>
        /// Loads from an element whose Type is exactly "Button". Any other type throws before this
        /// object is reset.
        /// </summary>
        internal override void LoadFrom(PatternInstanceElement element)
        {
            this.InternalPath = element.InternalPath;

            if (element == null)
            {
                throw new ArgumentNullException("element");
            }
            if (element.Type != "Button")
            {
                throw new PatternInstanceException(string.Format("Objects of class '{0}' can only be loaded from elements of type '{1}'", this.GetType().FullName, "Button"));
            }

            // The reset runs before any value is read, so every field below ends up with the
            // element's value and default flag.
            this.Initialize();
            base.LoadFrom(element);
            this.m_ElementName = element.Name;
            // Each value is read together with its default flag, so a later SaveTo writes back
            // only what was explicit in the element.
            this.m_Caption = element.Attributes.GetPropertyValue<string>("Caption");
            this.m_IsCaptionDefault = element.Attributes.IsPropertyDefault("Caption");
            this.m_Class = element.Attributes.GetPropertyValue<ButtonThemeClassReference>("Class");
            this.m_IsClassDefault = element.Attributes.IsPropertyDefault("Class");
            this.m_ContainerClass = element.Attributes.GetPropertyValue<SectionThemeClassReference>("ContainerClass");
            this.m_IsContainerClassDefault = element.Attributes.IsPropertyDefault("ContainerClass");
            this.m_FrameClass = element.Attributes.GetPropertyValue<SectionThemeClassReference>("FrameClass");
            this.m_IsFrameClassDefault = element.Attributes.IsPropertyDefault("FrameClass");
            this.m_FrameTitleClass = element.Attributes.GetPropertyValue<SectionThemeClassReference>("FrameTitleClass");
            this.m_IsFrameTitleClassDefault = element.Attributes.IsPropertyDefault("FrameTitleClass");
            this.m_FrameBodyClass = element.Attributes.GetPropertyValue<SectionThemeClassReference>("FrameBodyClass");
            this.m_IsFrameBodyClassDefault = element.Attributes.IsPropertyDefault("FrameBodyClass");
            this.m_Visible = element.Attributes.GetPropertyValue<bool>("Visible");
            this.m_IsVisibleDefault = element.Attributes.IsPropertyDefault("Visible");
        }

        /// <summary>
        /// The same write sequence as ImageElement.SaveTo, for elements of type "Button".
        /// </summary>
        internal override void SaveTo(PatternInstanceElement element)
        {
            if (element == null)
            {
                throw new ArgumentNullException("element");
            }
            if (element.Type != "Button")
            {
                throw new PatternInstanceException(string.Format("Objects of class '{0}' can only be saved to elements of type '{1}'", this.GetType().FullName, "Button"));
            }

            element.Initialize();
            base.SaveTo(element);

            // Set before any of this class's attributes are written and reset after the last one.
            element.Attributes.SilentSetPropertyValue("PatternInstanceElementIsSerializing", true);
            // Extra properties are written first and always count as non-default; only null
            // entries are skipped.
            foreach (KeyValuePair<string, object> kv in this.m_XProperties)
            {
                this.SaveAttribute(element, kv.Key, kv.Value, false);
            }

            // Named settings follow in a fixed order and are subject to the default and null rule
            // in SaveAttribute.
            this.SaveAttribute(element, "Caption", this.m_Caption, this.m_IsCaptionDefault);
            this.SaveAttribute(element, "Class", this.m_Class, this.m_IsClassDefault);
            this.SaveAttribute(element, "ContainerClass", this.m_ContainerClass, this.m_IsContainerClassDefault);
            this.SaveAttribute(element, "FrameClass", this.m_FrameClass, this.m_IsFrameClassDefault);
            this.SaveAttribute(element, "FrameTitleClass", this.m_FrameTitleClass, this.m_IsFrameTitleClassDefault);
            this.SaveAttribute(element, "FrameBodyClass", this.m_FrameBodyClass, this.m_IsFrameBodyClassDefault);
            this.SaveAttribute(element, "Visible", this.m_Visible, this.m_IsVisibleDefault);
            this.InternalPath = element.InternalPath;

            element.Attributes.SilentResetProperty("PatternInstanceElementIsSerializing");
        }

        /// <summary>
        /// Writes only values that are both non-default and non-null. For example, a Visible loaded
        /// as default is not written, while a Caption assigned "" is.
        /// </summary>
        void SaveAttribute(PatternInstanceElement element, string attName, object attValue, bool isAttDefault)
        {
            if (!isAttDefault && attValue != null)
            {
                element.Attributes.SilentSetPropertyValue(attName, attValue);
            }
        }

        /// <summary>
        /// Going through the setters marks every copied setting non-default in the clone, so its
        /// SaveTo can write values that this element would skip. Parameters and the class
        /// references are assigned as they are.
        /// </summary>
        public ButtonElement Clone()
        {
            return new ButtonElement()
            {
                ElementId = this.ElementId,
                ControlName = this.ControlName,
                FrameVisible = this.FrameVisible,
                FrameTitle = this.FrameTitle,
                FrameAllowCollapsing = this.FrameAllowCollapsing,
                FrameCollapsed = this.FrameCollapsed,
                Parameters = this.Parameters,
                Caption = this.Caption,
                Class = this.Class,
                ContainerClass = this.ContainerClass,
                FrameClass = this.FrameClass,
                FrameTitleClass = this.FrameTitleClass,
                FrameBodyClass = this.FrameBodyClass,
                Visible = this.Visible,
            };
        }
        /// <summary>
        /// Interface form of the typed Clone.
        /// </summary>
        IQueryDashboardInstanceElement IQueryDashboardInstanceElement.Clone()
        {
            return this.Clone();
        }

        /// <summary>
        /// A button has no child elements. An empty path returns this element, and any non-empty
        /// path throws PatternInstanceException naming its first segment.
        /// </summary>
        internal override object GetElement(List<string> path)
        {
            if (path.Count == 0)
            {
                return this;
            }
            string name = path[0];
            throw new PatternInstanceException(string.Format("Child '{0}' not found in '{1}'.", name, this.GetType()));
        }

        /// <summary>
        /// Displays the button by its ControlName.
        /// </summary>
        public override string ToString()
        {
            return string.Format(CultureInfo.CurrentCulture, "{0}", this.ControlName);
        }
    }
    /// <summary>
    /// Text-block widget. It has the same shape as ButtonElement, with the caption holding the
    /// block's text and a TextBlockThemeClassReference for its own theme class.
    /// </summary>
    public class TextBlockElement : WidgetElement, IQueryDashboardInstanceElement
    {
        /// <summary>
        /// Text shown by the block. It defaults to "" and is marked default until it is assigned or
        /// loaded as explicit.
        /// </summary>
        string m_Caption;
        bool m_IsCaptionDefault;
        TextBlockThemeClassReference m_Class;
        bool m_IsClassDefault;
        SectionThemeClassReference m_ContainerClass;
        bool m_IsContainerClassDefault;
        SectionThemeClassReference m_FrameClass;
        bool m_IsFrameClassDefault;
        SectionThemeClassReference m_FrameTitleClass;
        bool m_IsFrameTitleClassDefault;
        SectionThemeClassReference m_FrameBodyClass;
        bool m_IsFrameBodyClassDefault;
        bool m_Visible;
        bool m_IsVisibleDefault;

        public TextBlockElement()
        {
            Initialize();
        }

        public TextBlockElement(string controlName)
        {
            this.Initialize();
            this.ControlName = controlName;
        }

        /// <summary>
        /// Resets caption, class references and visibility to the same defaults ButtonElement uses,
        /// after base.Initialize.
        /// </summary>
        public override void Initialize()
        {
            base.Initialize();

            this.m_Caption = "";
            this.m_IsCaptionDefault = true;
            this.m_Class = null;
            this.m_IsClassDefault = true;
            this.m_ContainerClass = null;
            this.m_IsContainerClassDefault = true;
            this.m_FrameClass = null;
            this.m_IsFrameClassDefault = true;
            this.m_FrameTitleClass = null;
            this.m_IsFrameTitleClassDefault = true;
            this.m_FrameBodyClass = null;
            this.m_IsFrameBodyClassDefault = true;
            this.m_Visible = true;
            this.m_IsVisibleDefault = true;
        }

        /// <summary>
        /// Any assignment clears m_IsCaptionDefault, so SaveTo then writes the caption unless it is
        /// null.
        /// </summary>
        public string Caption
        {
            get
            {
                return this.m_Caption;
            }
            set
            {
                this.m_Caption = value;
                this.m_IsCaptionDefault = false;
            }
        }

        /// <summary>
        /// Typed TextBlockThemeClassReference. It is saved under the same "Class" key the other
        /// widgets use.
        /// </summary>
        public TextBlockThemeClassReference Class
        {
            get
            {
                return this.m_Class;
            }
            set
            {
                this.m_Class = value;
                this.m_IsClassDefault = false;
            }
        }

        public SectionThemeClassReference ContainerClass
        {
            get
            {
                return this.m_ContainerClass;
            }
            set
            {
                this.m_ContainerClass = value;
                this.m_IsContainerClassDefault = false;
            }
        }

        public SectionThemeClassReference FrameClass
        {
            get
            {
                return this.m_FrameClass;
            }
            set
            {
                this.m_FrameClass = value;
                this.m_IsFrameClassDefault = false;
            }
        }

        public SectionThemeClassReference FrameTitleClass
        {
            get
            {
                return this.m_FrameTitleClass;
            }
            set
            {
                this.m_FrameTitleClass = value;
                this.m_IsFrameTitleClassDefault = false;
            }
        }

        public SectionThemeClassReference FrameBodyClass
        {
            get
            {
                return this.m_FrameBodyClass;
            }
            set
            {
                this.m_FrameBodyClass = value;
                this.m_IsFrameBodyClassDefault = false;
            }
        }

        /// <summary>
        /// Starts as true and default. Assigning a value records it as explicit.
        /// </summary>
        public bool Visible
        {
            get
            {
                return this.m_Visible;
            }
            set
            {
                this.m_Visible = value;
                this.m_IsVisibleDefault = false;
            }
        }

        /// <summary>
        /// Requires an element whose Type is exactly "TextBlock", then resets this object and reads
        /// every value with its default flag.
        /// </summary>
        internal override void LoadFrom(PatternInstanceElement element)
        {
            this.InternalPath = element.InternalPath;

            if (element == null)
            {
                throw new ArgumentNullException("element");
            }
            if (element.Type != "TextBlock")
            {
                throw new PatternInstanceException(string.Format("Objects of class '{0}' can only be loaded from elements of type '{1}'", this.GetType().FullName, "TextBlock"));
            }

            // The reset comes before base.LoadFrom and before every field read.
            this.Initialize();
            base.LoadFrom(element);
            this.m_ElementName = element.Name;
            this.m_Caption = element.Attributes.GetPropertyValue<string>("Caption");
            this.m_IsCaptionDefault = element.Attributes.IsPropertyDefault("Caption");
            this.m_Class = element.Attributes.GetPropertyValue<TextBlockThemeClassReference>("Class");
            this.m_IsClassDefault = element.Attributes.IsPropertyDefault("Class");
            this.m_ContainerClass = element.Attributes.GetPropertyValue<SectionThemeClassReference>("ContainerClass");
            this.m_IsContainerClassDefault = element.Attributes.IsPropertyDefault("ContainerClass");
            this.m_FrameClass = element.Attributes.GetPropertyValue<SectionThemeClassReference>("FrameClass");
            this.m_IsFrameClassDefault = element.Attributes.IsPropertyDefault("FrameClass");
            this.m_FrameTitleClass = element.Attributes.GetPropertyValue<SectionThemeClassReference>("FrameTitleClass");
            this.m_IsFrameTitleClassDefault = element.Attributes.IsPropertyDefault("FrameTitleClass");
            this.m_FrameBodyClass = element.Attributes.GetPropertyValue<SectionThemeClassReference>("FrameBodyClass");
            this.m_IsFrameBodyClassDefault = element.Attributes.IsPropertyDefault("FrameBodyClass");
            this.m_Visible = element.Attributes.GetPropertyValue<bool>("Visible");
            this.m_IsVisibleDefault = element.Attributes.IsPropertyDefault("Visible");
        }

        /// <summary>
        /// Mirrors ButtonElement.SaveTo, rejecting elements whose Type is not "TextBlock".
        /// </summary>
        internal override void SaveTo(PatternInstanceElement element)
        {
            if (element == null)
            {
                throw new ArgumentNullException("element");
            }
            if (element.Type != "TextBlock")
            {
                throw new PatternInstanceException(string.Format("Objects of class '{0}' can only be saved to elements of type '{1}'", this.GetType().FullName, "TextBlock"));
            }

            // The target is initialized and base settings are written before the serializing flag
            // is set.
            element.Initialize();
            base.SaveTo(element);

            element.Attributes.SilentSetPropertyValue("PatternInstanceElementIsSerializing", true);
            // Extra properties go first. A null value is skipped even though these are never
            // treated as default.
            foreach (KeyValuePair<string, object> kv in this.m_XProperties)
            {
                this.SaveAttribute(element, kv.Key, kv.Value, false);
            }

            // Named settings are written after the extras.
            this.SaveAttribute(element, "Caption", this.m_Caption, this.m_IsCaptionDefault);
            this.SaveAttribute(element, "Class", this.m_Class, this.m_IsClassDefault);
            this.SaveAttribute(element, "ContainerClass", this.m_ContainerClass, this.m_IsContainerClassDefault);
            this.SaveAttribute(element, "FrameClass", this.m_FrameClass, this.m_IsFrameClassDefault);
            this.SaveAttribute(element, "FrameTitleClass", this.m_FrameTitleClass, this.m_IsFrameTitleClassDefault);
            this.SaveAttribute(element, "FrameBodyClass", this.m_FrameBodyClass, this.m_IsFrameBodyClassDefault);
            this.SaveAttribute(element, "Visible", this.m_Visible, this.m_IsVisibleDefault);
            this.InternalPath = element.InternalPath;

            element.Attributes.SilentResetProperty("PatternInstanceElementIsSerializing");
        }

        /// <summary>
        /// The same rule as in the other widgets: it writes only when the value is non-default and
        /// non-null.
        /// </summary>
        void SaveAttribute(PatternInstanceElement element, string attName, object attValue, bool isAttDefault)
        {
            if (!isAttDefault && attValue != null)
            {
                element.Attributes.SilentSetPropertyValue(attName, attValue);
            }
        }

        /// <summary>
        /// The clone's settings are all marked non-default because they are set through the
        /// setters.
        /// </summary>
        public TextBlockElement Clone()
        {
            return new TextBlockElement()
            {
                ElementId = this.ElementId,
                ControlName = this.ControlName,
                FrameVisible = this.FrameVisible,
                FrameTitle = this.FrameTitle,
                FrameAllowCollapsing = this.FrameAllowCollapsing,
                FrameCollapsed = this.FrameCollapsed,
                Parameters = this.Parameters,
                Caption = this.Caption,
                Class = this.Class,
                ContainerClass = this.ContainerClass,
                FrameClass = this.FrameClass,
                FrameTitleClass = this.FrameTitleClass,
                FrameBodyClass = this.FrameBodyClass,
                Visible = this.Visible,
            };
        }
        IQueryDashboardInstanceElement IQueryDashboardInstanceElement.Clone()
        {
            return this.Clone();
        }

        /// <summary>
        /// Text blocks are leaves: an empty path returns this element and any other path throws.
        /// </summary>
        internal override object GetElement(List<string> path)
        {
            if (path.Count == 0)
            {
                return this;
            }
            string name = path[0];
            throw new PatternInstanceException(string.Format("Child '{0}' not found in '{1}'.", name, this.GetType()));
        }

        /// <summary>
        /// Uses ControlName as the display text, formatted with the current culture.
        /// </summary>
        public override string ToString()
        {
            return string.Format(CultureInfo.CurrentCulture, "{0}", this.ControlName);
        }
    }
}
