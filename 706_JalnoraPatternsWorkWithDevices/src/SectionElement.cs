/*
 * Describes one section of a detail, with its caption, code, link class and selected and
 * unselected images, and acts as a panel and non-collection data source sharing the detail's
 * level. A section's identity in paths is its Code, so Path and ToString both embed it. Each
 * attribute has a default flag that its setter clears and that LoadFrom reads from the stored
 * element; SaveTo writes only non-default, non-null values. Images are persisted as object
 * references and resolved against the instance's model the first time they are read, then cached.
 * GetElement routes child paths into layouts and grid data only.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using Jalnora.Architecture.Common.Objects;
using Jalnora.Elderen.Common.Objects;
using Jalnora.Packages.Patterns;
using Jalnora.Packages.Patterns.Objects;
using Jalnora.Packages.Patterns.Specification;
using Jalnora.Patterns.WorkWithDevices.Helpers;

namespace Jalnora.Patterns.WorkWithDevices
{
    public class SectionElement : PanelElement, IDataSource, IDataView, IElementWithPath, IWorkWithDevicesInstanceElement
    {
        /// <summary>
        /// Each m_Is…Default flag pairs with the field before it; public setters clear it,
        /// Initialize sets it, and LoadFrom copies it from the stored element.
        /// </summary>
        private string m_Caption;
        private bool m_IsCaptionDefault;
        private string m_Code;
        private bool m_IsCodeDefault;
        /// <summary>
        /// Held as a theme class reference; the string LinkClass property converts to and from it
        /// using the instance model.
        /// </summary>
        private PatternThemeClassReference m_LinkClass;
        private bool m_IsLinkClassDefault;
        /// <summary>
        /// The Image object is a lazily filled cache; the KBObjectReference is what gets saved and
        /// loaded, and the getter resolves the cache from it.
        /// </summary>
        private Image m_Image;
        private KBObjectReference m_ImageReference;
        private bool m_IsImageDefault;
        private Image m_UnselectedImage;
        private KBObjectReference m_UnselectedImageReference;
        private bool m_IsUnselectedImageDefault;
        /// <summary>
        /// Sections have no level of their own: Parent is the DetailElement, and its Parent is the
        /// level that serves as the data scope.
        /// </summary>
        LevelElement IDataSource.Level
            => this.Parent.Parent;

        /// <summary>
        /// IsCollection is always false, so this getter always throws InvalidOperationException.
        /// </summary>
        string IDataSource.SdtCollectionName
        {
            get
            {
                if (!((IDataSource)this).IsCollection)
                {
                    throw new InvalidOperationException();
                }
                return ObjectNames.Sdt(this);
            }
        }

        /// <summary>
        /// With IsCollection false, this always takes the non-collection branch and returns
        /// ObjectNames.Sdt.
        /// </summary>
        string IDataSource.SdtItemName
            => ((IDataSource)this).IsCollection ? ObjectNames.SdtItem(this) : ObjectNames.Sdt(this);

        bool IDataSource.IsCollection
            => false;

        /// <summary>
        /// The Code is passed through XPathUtils.ToLiteral, so a section is addressed by its code
        /// under the detail's "/sections/section" path rather than by position.
        /// </summary>
        public string Path
            => this.Parent.Path + "/sections/section[@code=" + Jalnora.Common.Helpers.Xml.XPathUtils.ToLiteral(this.Code) + "]";

        public SectionElement()
        {
            this.Initialize();
        }

        /// <summary>
        /// Assigns through the Code setter, so the code is marked non-default and SaveTo writes it
        /// even when empty.
        /// </summary>
        public SectionElement(string code)
        {
            this.Initialize();
            this.Code = code;
        }

        /// <summary>
        /// Clears every attribute to its empty or null value and marks each as default, including
        /// both cached images and their references.
        /// </summary>
        public override void Initialize()
        {
            base.Initialize();
            this.m_Caption = "";
            this.m_IsCaptionDefault = true;
            this.m_Code = "";
            this.m_IsCodeDefault = true;
            this.m_LinkClass = null;
            this.m_IsLinkClassDefault = true;
            this.m_Image = null;
            this.m_ImageReference = null;
            this.m_IsImageDefault = true;
            this.m_UnselectedImage = null;
            this.m_UnselectedImageReference = null;
            this.m_IsUnselectedImageDefault = true;
        }

        /// <summary>
        /// Casts the base parent to DetailElement, so reading it throws InvalidCastException when
        /// the section sits under any other parent type.
        /// </summary>
        public new DetailElement Parent
        {
            get { return (DetailElement)base.Parent; }
            internal set { base.Parent = value; }
        }

        public string Caption
        {
            get { return this.m_Caption; }
            set { this.m_Caption = value; this.m_IsCaptionDefault = false; }
        }

        public string Code
        {
            get { return this.m_Code; }
            set { this.m_Code = value; this.m_IsCodeDefault = false; }
        }

        public PatternThemeClassReference LinkClassReference
        {
            get { return this.m_LinkClass; }
            set { this.m_LinkClass = value; this.m_IsLinkClassDefault = false; }
        }

        /// <summary>
        /// Returns an empty string when no class is set; assigning null is ignored and leaves both
        /// the reference and its default flag unchanged.
        /// </summary>
        public string LinkClass
        {
            get { return (this.m_LinkClass != null) ? this.m_LinkClass.ToString(this.Instance.Model) : string.Empty; }
            set
            {
                if (value != null)
                {
                    this.m_LinkClass = new PatternThemeClassReference(this.Instance.Model, value);
                    this.m_IsLinkClassDefault = false;
                }
            }
        }

        public Image Image
        {
            // On first read after LoadFrom only the reference is set, so the image is fetched from
            // the instance model and cached for later reads.
            get
            {
                if (this.m_Image == null && this.m_ImageReference != null)
                {
                    this.m_Image = (Image)this.m_ImageReference.GetKBObject(this.Instance.Model);
                }
                return this.m_Image;
            }
            // Setting null also clears the reference, so SaveTo then skips imageReference because
            // the value is null.
            set
            {
                this.m_Image = value;
                this.m_ImageReference = (this.m_Image != null) ? new KBObjectReference(value) : null;
                this.m_IsImageDefault = false;
            }
        }

        /// <summary>
        /// Reading this can trigger the lazy lookup in Image; it returns null when no image is set
        /// or the reference resolves to null.
        /// </summary>
        public string ImageName
        {
            get
            {
                if (Image != null)
                {
                    return this.Image.Name;
                }
                return null;
            }
        }

        public Image UnselectedImage
        {
            get
            {
                if (this.m_UnselectedImage == null && this.m_UnselectedImageReference != null)
                {
                    this.m_UnselectedImage = (Image)this.m_UnselectedImageReference.GetKBObject(this.Instance.Model);
                }
                return this.m_UnselectedImage;
            }
            set
            {
                this.m_UnselectedImage = value;
                this.m_UnselectedImageReference = (this.m_UnselectedImage != null) ? new KBObjectReference(value) : null;
                this.m_IsUnselectedImageDefault = false;
            }
        }

        public string UnselectedImageName
        {
            get
            {
                if (UnselectedImage != null)
                {
                    return this.UnselectedImage.Name;
                }
                return null;
            }
        }

        /// <summary>
        /// Rebuilds the section from a stored element whose Type must be "Section", after resetting
        /// all fields through Initialize.
        /// </summary>
        internal override void LoadFrom(PatternInstanceElement element)
        {
            this.InternalPath = element.InternalPath;
            if (element == null)
            {
                throw new ArgumentNullException("element");
            }

            if (element.Type != "Section")
            {
                throw new PatternInstanceException(string.Format("Objects of class '{0}' can only be loaded from elements of type '{1}'", this.GetType().FullName, "Section"));
            }

            this.Initialize();
            base.LoadFrom(element);

            this.m_ElementName = element.Name;
            this.m_Caption = element.Attributes.GetPropertyValue<string>("caption");
            this.m_IsCaptionDefault = element.Attributes.IsPropertyDefault("caption");
            this.m_Code = element.Attributes.GetPropertyValue<string>("code");
            this.m_IsCodeDefault = element.Attributes.IsPropertyDefault("code");
            this.m_LinkClass = element.Attributes.GetPropertyValue<PatternThemeClassReference>("linkClass");
            this.m_IsLinkClassDefault = element.Attributes.IsPropertyDefault("linkClass");
            // Only the image reference is restored; m_Image stays null from Initialize until the
            // Image getter resolves it.
            this.m_ImageReference = element.Attributes.GetPropertyValue<KBObjectReference>("imageReference");
            this.m_IsImageDefault = element.Attributes.IsPropertyDefault("image");
            this.m_UnselectedImageReference = element.Attributes.GetPropertyValue<KBObjectReference>("unselectedImageReference");
            this.m_IsUnselectedImageDefault = element.Attributes.IsPropertyDefault("unselectedImage");
        }

        /// <summary>
        /// Writes this section into a "Section" element after clearing it; base.SaveTo runs first
        /// and the attributes below are added on top.
        /// </summary>
        internal override void SaveTo(PatternInstanceElement element)
        {
            if (element == null)
            {
                throw new ArgumentNullException("element");
            }

            if (element.Type != "Section")
            {
                throw new PatternInstanceException(string.Format("Objects of class '{0}' can only be saved to elements of type '{1}'", this.GetType().FullName, "Section"));
            }

            element.Initialize();
            base.SaveTo(element);
            element.Attributes.SilentSetPropertyValue("PatternInstanceElementIsSerializing", true);

            // Save xproperties
            foreach (KeyValuePair<string, object> item in base.m_XProperties)
            {
                this.SaveAttribute(element, item.Key, item.Value, false);
            }
            // Save element attributes
            this.SaveAttribute(element, "caption", this.m_Caption, this.m_IsCaptionDefault);
            this.SaveAttribute(element, "code", this.m_Code, this.m_IsCodeDefault);
            this.SaveAttribute(element, "linkClass", this.m_LinkClass, this.m_IsLinkClassDefault);
            // Images are saved as references only, so an image that was set but never resolved
            // still round-trips through its reference.
            this.SaveAttribute(element, "imageReference", this.m_ImageReference, this.m_IsImageDefault);
            this.SaveAttribute(element, "unselectedImageReference", this.m_UnselectedImageReference, this.m_IsUnselectedImageDefault);

            this.InternalPath = element.InternalPath;
            element.Attributes.SilentResetProperty("PatternInstanceElementIsSerializing");
        }

        /// <summary>
        /// Skips default or null values, so a caption set to null through the setter is still
        /// omitted.
        /// </summary>
        private void SaveAttribute(PatternInstanceElement element, string attName, object attValue, bool isAttDefault)
        {
            if ((!isAttDefault) && (attValue != null))
            {
                element.Attributes.SilentSetPropertyValue(attName, attValue);
            }
        }

        /// <summary>
        /// Builds a new section, copies the panel settings and section attributes through their
        /// setters, and adds a clone of each layout and grid data item.
        /// </summary>
        public SectionElement Clone()
        {
          SectionElement ret = new SectionElement();

          // base class definition
          ret.Variables = this.Variables;
          ret.DataSelector = this.DataSelector;
          ret.DataSelectorParameters = this.DataSelectorParameters;
          ret.AutoRefreshTime = this.AutoRefreshTime;
          ret.Events = this.Events;
          ret.Rules = this.Rules;
          ret.Conditions = this.Conditions;
          ret.ShowAds = this.ShowAds;
          ret.AdsPosition = this.AdsPosition;
          ret.Share = this.Share;

          ret.PanelType = this.PanelType;

          ret.Caption = this.Caption;
          ret.Code = this.Code;
          ret.LinkClassReference = this.LinkClassReference;
          // Going through the Image getter resolves a reference-only image first, so the clone
          // receives a loaded image and builds its own reference from it.
          ret.Image = this.Image;
          ret.UnselectedImage = this.UnselectedImage;

          foreach (LayoutElement item in this.Layouts)
          {
              ret.Layouts.Add ((LayoutElement)item.Clone ());
          }

          foreach (GridDataElement item in this.GridDatas)
          {
              ret.GridDatas.Add ((GridDataElement)item.Clone ());
          }


          return ret;

        }

        IWorkWithDevicesInstanceElement IWorkWithDevicesInstanceElement.Clone()
        {
            return this.Clone ();
        }

        /// <summary>
        /// Consumes the first path segment and passes the remainder to a layout or grid data item;
        /// an out-of-range index yields null.
        /// </summary>
        internal override object GetElement(List<string> path)
        {
            if (path.Count == 0)
                return this;
            string childName;
            int accessor;
            WorkWithDevicesInstance.ParseChildPath(path[0], out childName, out accessor);
            path.RemoveAt(0);

            if (childName == "layout")
            {
                if (Layouts != null && accessor >= 0 && accessor < Layouts.Count)
                    return Layouts[accessor].GetElement(path);
            }
            else if (childName == "gridData")
            {
                if (GridDatas != null && accessor >= 0 && accessor < GridDatas.Count)
                    return GridDatas[accessor].GetElement(path);
            }
            else
            {
                // Sections have no nested children other than layouts and grid data, so any other
                // name throws.
                throw new PatternInstanceException($"Child '{childName}' not found in '{GetType()}'.");
            }
            return null;
        }

        public override string ToString()
        {
            // With Code "main", this returns "Section (main)"; formatting uses the current
            // culture.
            return string.Format(CultureInfo.CurrentCulture, "Section ({0})", this.Code);
        }
    }
}
