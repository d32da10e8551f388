/*
 * Provides a reference to a master web panel, meaning one whose WEB_COMP property is "Master",
 * together with the converter that lists, parses and formats it. References compare by ObjData,
 * which is the key id as text, or "0" when there is no key. Two keys with the same id but
 * different types therefore count as equal. A shared NoneRef with id 0 stands for no selection,
 * and each text-parsing path that cannot resolve a panel returns it. Conversions depend on the
 * culture: the invariant culture reads and writes the numeric id, while other cultures use
 * qualified names resolved in the current module.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Globalization;
using Jalnora.Architecture.Common.Descriptors;
using Jalnora.Architecture.Common.Helpers;
using Jalnora.Architecture.Common.Objects;
using Jalnora.Common.Properties;
using Jalnora.Common.Helpers.Types;
using Jalnora.Elderen.Common.Helpers;
using Jalnora.Elderen.Common.Objects;
using Jalnora.Elderen.Common.Parts.WebForm;
using Jalnora.Udm.Framework;
using Jalnora.Udm.Framework.References;
using KBObjectHelper = Jalnora.Elderen.Common.Helpers.KBObjectHelper;

namespace Jalnora.Elderen.Common.CustomTypes
{
    [TypeConverter(typeof(WebPanelConverter)), Serializable]
    public class WebPanelReference : IHasEntityReferences
    {
        /// <summary>
        /// Text returned by both name getters when there is no key, the id is zero, there is no
        /// model or no object is found.
        /// </summary>
        private const string NONE = "(none)";
        /// <summary>
        /// Public and mutable; a null key and an id of 0 both count as no reference in the getters
        /// and in GetReferences.
        /// </summary>
        public EntityKey ObjKey;

        public WebPanelReference() { }
        public WebPanelReference(WebPanel webPanel) : this(webPanel.Key) { }
        public WebPanelReference(EntityKey wpKey)
        {
            this.ObjKey = wpKey;
        }

        public static WebPanelReference NoneRef
        {
            // Forwards to the converter's single shared instance; Equals also matches any
            // reference with id 0 or with no key.
            get { return WebPanelConverter.NoneRef; }
        }

        public string ObjData
        {
            get
            {
                if (ObjKey != null) return ObjKey.Id.ToString();
                else return "0";
            }
        }

        public string GetName(KBModel model)
        {
            if (ObjKey != null && ObjKey.Id != 0 && model != null)
            {
                KBObject obj = model.Objects.Get(ObjKey);
                if (obj != null)
                {
                    return Jalnora.Architecture.Common.Modules.ObjectNameResolver.Qualify(model, null, obj);
                }
            }
            return NONE;
        }

        public string GetFullQualifyName(KBModel model)
        {
            if (ObjKey != null && ObjKey.Id != 0 && model != null)
            {
                // Unlike GetName, this asks the model for the stored name entry of the key instead
                // of fetching the object, and it returns that entry's full qualified name.
                KBObjectNameKey key = model.Objects.GetName(ObjKey);
                if (key != null) return key.QualifiedName.ToString();
            }
            return NONE;
        }

        #region IHasEntityReferences Members

        public IEnumerable<EntityReferenceTo> GetReferences(ITypeDescriptorContext context)
        {
            if (ObjKey != null && ObjKey.Id!=0 )
            {
                // A master page link is reported as a hard reference to the standard part, unlike
                // the weak references reported by WeakKBObjectReference.
                yield return new EntityReferenceTo(this.ObjKey, (int)ObjectPartTypes.Standard, ReferenceType.Hard);
            }
        }

        #endregion

        public override bool Equals(object obj)
        {
            if (!(obj is WebPanelReference)) return false;
            return (this.ObjData.Equals(((WebPanelReference)obj).ObjData));
        }

        public override int GetHashCode()
        {
            return this.ObjData.GetHashCode();
        }
    }

    internal class WebPanelConverter : TypeConverter
    {
        private static readonly WebPanelReference m_NoneRef;

        static WebPanelConverter()
        {
            // NoneRef gets an empty type guid and id 0, so its ObjData is "0" and it reports no
            // references.
            m_NoneRef = new WebPanelReference();
            m_NoneRef.ObjKey = new EntityKey(Guid.Empty, 0);
        }

        public static WebPanelReference NoneRef
        {
            get
            {
                return m_NoneRef;
            }
        }

        public override bool GetStandardValuesSupported(ITypeDescriptorContext context)
        {
            return true;
        }

        public override bool GetStandardValuesExclusive(ITypeDescriptorContext context)
        {
            // Exclusive, so the grid offers only the listed panels plus the none entry.
            return true;
        }

        public override StandardValuesCollection GetStandardValues(ITypeDescriptorContext context)
        {
            KBObjectReferenceSettingsAttribute settings = KBObjectReferenceHelper.GetSettings(context);

            List<WebPanelReference> wpList = new List<WebPanelReference>();
            KBModel model = Jalnora.Elderen.Common.Parts.WebForm.ContextProperty.GetModel(context);
            // Switches to the design model only when the reference settings ask for it; a null
            // model or null settings skip the switch.
            if (model != null && settings != null && settings.UseDesignModel)
            {
                model = model.GetDesignModel();
            }

            WebPanel wp = context.Instance as WebPanel;
            // NoneRef always comes first in the list.
            wpList.Add(NoneRef);


            foreach (WebPanel obj in model.Objects.GetByPropertyValue("WEB_COMP", "Master"))
            {
                // Leaves out the panel being edited so it cannot pick itself as its own master;
                // when the instance is not a web panel, the null-conditional compares null with an
                // id, which is always unequal, so every master panel is kept.
                if (wp?.Key.Id != obj.Key.Id)
                {
                    wpList.Add(new WebPanelReference() { ObjKey = obj.Key });
                }
            }
                     

            return new StandardValuesCollection(wpList);
        }

        public override bool CanConvertFrom(ITypeDescriptorContext context,
            Type sourceType)
        {
            return
                sourceType == typeof(string) ||
                sourceType == typeof(KMString);
        }

        public override bool CanConvertTo(ITypeDescriptorContext context,
            Type destinationType)
        {
            return destinationType == typeof(string) ||
                destinationType == typeof(SpecString) ||
                destinationType == typeof(KMString);
        }

        public override object ConvertFrom(ITypeDescriptorContext context,
            CultureInfo culture, object value)
        {
            // Exact type checks, so subclasses of these types are not parsed and any other type
            // gives null.
            if (value.GetType() == typeof(string) ||
                value.GetType() == typeof(KMString))
            {
                string data = value.ToString();
                KBModel model = KBObjectReferenceHelper.GetModel(context);
                // Without a model from the helper, the model is taken from the object held in a
                // property of the context instance, and again switched to the design model when
                // the settings ask for it.
                if (model == null)
                {
                    KBObjectReferenceSettingsAttribute settings = KBObjectReferenceHelper.GetSettings(context);
                    model = ((KBObject)PropertiesObject.GetFrom(context.Instance).GetPropertyValue("GeneXusObject")).Model;
                    if (model != null && settings.UseDesignModel)
                    {
                        model = model.GetDesignModel();
                    }
                }

                WebPanelReference reference = new WebPanelReference();
                // Reference equality with the invariant culture selects the stored-format path.
                // Numeric text is treated as a web panel id, so "42" becomes key (WebPanel, 42)
                // only if that panel exists; "0", negative or missing ids fall back to NoneRef.
                // Any other text is resolved as a name.
                if (culture == CultureInfo.InvariantCulture)
                {
                    EntityKey key = null;
                    int result;
                    if (int.TryParse(data, out result))
                    {
                        if (result > 0 && model.Objects.Exists(ObjClass.WebPanel, result))
                        {
                            key = new EntityKey(ObjClass.WebPanel, result);
                        }
                    }
                    else
                    {
                        ResolveKeyResult keyResult;
                        if (model.Objects.ResolveName(null, ObjClass.WebPanel, data, out keyResult))
                        {
                            // Only a resolve result flagged as IsMatch supplies the key; otherwise
                            // the key stays null.
                            if (keyResult.IsMatch) key = keyResult.Match;
                        }
                    }
                    if (key != null)
                    {
                        reference.ObjKey = key;
                    }
                    else
                    {
                        // The invariant path accepts any existing web panel by id or name; the
                        // master check applies only to display-culture text.
                        reference = WebPanelConverter.NoneRef;
                    }
                }
                else
                {
                    // Display text is resolved in the context's module and must name a panel whose
                    // WEB_COMP is exactly "Master".
                    WebPanel webPanel = WebPanel.ResolveName(KBObjectReferenceHelper.GetModule(context), data);
                    if (webPanel != null && ((PropertiesObject)webPanel).GetPropertyValue<string>("WEB_COMP") == "Master")
                    {
                        reference.ObjKey = webPanel.Key;
                    }
                    else
                    {
                        return WebPanelConverter.NoneRef;
                    }
                }
                return reference;
            }
            return null;
        }

        public override object ConvertTo(ITypeDescriptorContext context, CultureInfo culture, object value, Type destinationType)
        {
            WebPanelReference reference = value as WebPanelReference;
            // For a null value, string gives the "(none)" text and SpecString gives its default;
            // other destinations, and values that are not a WebPanelReference, give null.
            if (value == null)
            {
                if (destinationType == typeof(string)) return WebPanelConverter.NoneRef.GetName(null);
                else if (destinationType == typeof(SpecString)) return SpecString.Default;
            }
            if (value == null || reference == null) return null;

            if (destinationType == typeof(string))
            {
                // Invariant output is the id text, such as "42", which the invariant path of
                // ConvertFrom parses back; other cultures get the qualified name.
                if (culture == CultureInfo.InvariantCulture)
                {
                    return reference.ObjData;
                }
                KBModel model = KBObjectReferenceHelper.GetModel(context);
                return reference.GetName(model);
            }
            else if (destinationType == typeof(KMString))
            {
                KBModel model = KBObjectReferenceHelper.GetModel(context);
                // KMString carries the full qualified name from the model's name entry rather than
                // the name produced by GetName.
                return new KMString(reference.GetFullQualifyName(model));
            }
            else if (destinationType == typeof(SpecString))
            {
                string description;
                // No key, or an id of zero or less, gives an empty description, so NoneRef becomes
                // an empty SpecString tagged "object".
                if (reference.ObjKey == null || reference.ObjKey.Id <= 0)
                {
                    description = string.Empty;
                }
                else
                {
                    KBModel model = KBObjectReferenceHelper.GetModel(context);
                    KBObject obj = model.Objects.Get(reference.ObjKey);
                    // The object's significant qualified name is converted for the key's type
                    // before it is tagged as "object".
                    description = KBObjectHelper.ConvertObjectReferenceForType<SpecString>(reference.ObjKey.Type, obj.GetSignificantQualifiedNameString());
                }
                return new SpecString(description, "object");
            }
            return null;
        }
    }
}
