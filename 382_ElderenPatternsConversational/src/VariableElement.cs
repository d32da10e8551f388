/*
 * Models one variable of a conversational pattern as a set of settings, each paired with a flag
 * that records whether it still holds its default. Values come from three places: Initialize, the
 * public setters (which clear the flag), or LoadFrom, which reads them from a
 * PatternInstanceElement. SaveTo writes back only explicit, non-null values, plus any extra
 * properties and the child input conditions. A parallel set of DataMember properties gives a flat
 * serialized view, turning semicolon-joined message strings into lists and back. GetElement
 * follows a path of child segments down to an input condition, and Clone copies settings and
 * conditions into a new instance.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using Jalnora.Common.Properties;
using Jalnora.Packages.Patterns.Objects;
using Jalnora.Packages.Patterns;
using Jalnora.Common.Collections;
using Jalnora.Elderen.Common;
using Jalnora.Elderen.Common.CustomTypes;
using Jalnora.Elderen.Common.Helpers;
using System.Runtime.Serialization;

namespace Elderen.Patterns.Conversational
{
   /// <summary>
   /// Only the DataMember-marked Internal* properties define the serialized shape; the default
   /// flags, extra properties, parent and path are not part of it.
   /// </summary>
   [DataContract]
   public class VariableElement : IAttributesItem, IConversationalInstanceElement
   {
      /// <summary>
      /// Initialize sets this to "&lt;Unknown&gt;", and LoadFrom replaces it with the source
      /// element's name.
      /// </summary>
      protected string m_ElementName;
      /// <summary>
      /// Holds extra name/value pairs from SetPropertyValue. SaveTo writes them before the named
      /// settings. Initialize, and therefore LoadFrom, replaces this with an empty dictionary.
      /// </summary>
      protected IDictionary<string, object> m_XProperties;

      /// <summary>
      /// Each setting below has an m_Is...Default partner. Initialize sets it true, the public
      /// setter clears it, and LoadFrom reads it from the element. SaveTo skips any setting whose
      /// partner is still true.
      /// </summary>
      private string m_Name;
      private bool m_IsNameDefault;
      private bool m_AutoInferred;
      private bool m_IsAutoInferredDefault;
      private string m_Description;
      private bool m_IsDescriptionDefault;
      private bool m_QuickRepliesAllow;
      private bool m_IsQuickRepliesAllowDefault;
      private bool m_IsFilterable;
      private bool m_IsIsFilterableDefault;
      private bool m_IsOrderable;
      private bool m_IsIsOrderableDefault;
      private bool m_IsRequired;
      private bool m_IsIsRequiredDefault;
      private string m_DataType;
      private bool m_IsDataTypeDefault;
      private bool m_MatchWithEntity;
      private bool m_IsMatchWithEntityDefault;
      private string m_Entity;
      private bool m_IsEntityDefault;
      private bool m_AskAgain;
      private bool m_IsAskAgainDefault;
      private int m_TryLimit;
      private bool m_IsTryLimitDefault;
      private bool m_NotIsInView;
      private bool m_IsNotIsInViewDefault;
      private bool m_IsCollection;
      private bool m_IsIsCollectionDefault;
      private StringValue m_AskMessages;
      private bool m_IsAskMessagesDefault;
      private StringValue m_OnErrormessages;
      private bool m_IsOnErrormessagesDefault;
      private bool m_CleanInContext;
      private bool m_IsCleanInContextDefault;

      /// <summary>
      /// Created by Initialize with its Parent pointing back to this element.
      /// </summary>
      private InputConditionsElement m_InputConditions;

      [DataMember(Name = "Conditions")]
      public List<InputConditionElement> InternalConditions
      {
         // Builds a new list on every read, so adding to or removing from the returned list leaves
         // the element's conditions unchanged.
         get
         {
            List<InputConditionElement> ret = new List<InputConditionElement>();
            if (m_InputConditions != null)
            {
               m_InputConditions.ForEach(cond => ret.Add(cond));
            }
            return ret;
         }

         // Appends each incoming condition to the existing ones rather than replacing them; value
         // must not be null.
         set { value.ForEach(cond => m_InputConditions.Add(cond)); }
      }

      /// <summary>
      /// Derived from Name on each read through Variables.VariableName.
      /// </summary>
      public string VariableName
      {
         get { return Variables.VariableName(Name); }
      }

      /// <summary>
      /// Like the other Internal* setters, this writes the field directly and leaves its default
      /// flag untouched. SaveTo therefore still treats the setting as default unless the public
      /// property was used.
      /// </summary>
      [DataMember(Name = "Variable")]
      public string InternalVariable
      {
         get { return m_Name; }
         set { m_Name = value; }
      }

      [DataMember(Name = "Description")]
      public string InternalDescription
      {
         get { return m_Description; }
         set { m_Description = value; }
      }


      [DataMember(Name = "IsRequired")]
      public bool InternalIsRequired
      {
         get { return m_IsRequired; }
         set { m_IsRequired = value; }
      }

      [DataMember(Name = "IsCollection")]
      public bool InternalIsCollection
      {
         get { return m_IsCollection; }
         set { m_IsCollection = value; }
      }

      [DataMember(Name = "QuickRepliesAllow")]
      public bool InternalQuickRepliesAllow
      {
         get { return m_QuickRepliesAllow; }
         set { m_QuickRepliesAllow = value; }
      }

      [DataMember(Name = "IsFilterable")]
      public bool InternalIsFilterable
      {
         get { return m_IsFilterable; }
         set { m_IsFilterable = value; }
      }

      [DataMember(Name = "IsOrderable")]
      public bool InternalIsOrderable
      {
         get { return m_IsOrderable; }
         set { m_IsOrderable = value; }
      }

      [DataMember(Name = "RequiredMessages")]
      public List<string> InternalRequiredMessages
      {
         // Splits the stored text on ';', drops empty pieces and trims the rest. For example, "a;
         // b;;" yields "a" and "b".
         get
         {
            List<string> e = new List<string>();
            if (m_AskMessages != null)
            {
               foreach (string s in m_AskMessages.ToString().Split(';'))
               {
                  if (!s.Equals(""))
                  {
                     e.Add(s.Trim());
                  }
               }
               ;
            }

            return e;
         }
         // Appends each message after a ';'. Starting from null, {0} formats as empty, so "x" then
         // "y" give ";x;y", which the getter reads back as "x" and "y". Existing messages are kept
         // and the ask-message default flag is not cleared.
         set
         {
            value.ForEach(m => m_AskMessages = new StringValue(string.Format("{0};{1}", m_AskMessages, m)));
         }
      }

      /// <summary>
      /// Reads the same way as the required messages, but goes through the OnErrormessages
      /// property.
      /// </summary>
      [DataMember(Name = "ErrorMessages")]
      public List<string> InternalErrorMessages
      {
         get
         {
            List<string> e = new List<string>();
            if (OnErrormessages != null)
            {
               foreach (string s in OnErrormessages.ToString().Split(';'))
               {
                  if (!s.Equals(""))
                  {
                     e.Add(s.Trim());
                  }
               }
               ;
            }

            return e;
         }
         // Because each append goes through the OnErrormessages setter, this clears the
         // error-message default flag, so SaveTo will write it.
         set { value.ForEach(m => OnErrormessages = new StringValue(string.Format("{0};{1}", OnErrormessages, m))); }
      }

      /// <summary>
      /// When MatchWithEntity is false, reading returns the upper-cased data type instead of
      /// m_Entity: the default "VarChar" reads as "VARCHAR". That read needs m_DataType to be
      /// non-null. Writing always stores into m_Entity.
      /// </summary>
      [DataMember(Name = "Entity")]
      public string InternalEntity
      {
         get
         {
            if (!m_MatchWithEntity)
               return m_DataType.ToUpper();
            else
               return m_Entity;
         }

         set { m_Entity = value; }
      }

      /// <summary>
      /// Upper-cases on read but stores as given, so a stored "VarChar" serializes as "VARCHAR".
      /// </summary>
      [DataMember(Name = "DataType")]
      public string InternalDataType
      {
         get { return m_DataType.ToUpper(); }
         set { m_DataType = value; }
      }

      /// <summary>
      /// Defaults to 2 after Initialize.
      /// </summary>
      [DataMember(Name = "TryLimit")]
      public int InternaTryLimit
      {
         get { return m_TryLimit; }
         set { m_TryLimit = value; }
      }

      [DataMember(Name = "AskAgain")]
      public bool InternaAskAgain
      {
         get { return m_AskAgain; }
         set { m_AskAgain = value; }
      }

      [DataMember(Name = "CleanInContext")]
      public bool InternaCleanInContext
      {
         get { return m_CleanInContext; }
         set { m_CleanInContext = value; }
      }

      #region IAttributesItem Members

      /// <summary>
      /// Id is computed from Name by Variables.VariableId. Name, BasedOn and Description below all
      /// return VariableName, not m_Description.
      /// </summary>
      string IAttributesItem.Id
      {
         get { return Variables.VariableId(Name); }
      }

      string IAttributesItem.Name
      {
         get { return VariableName; }
      }

      ITypedObject IAttributesItem.TypeInfo
      {
         // This is an explicit cast of the string's runtime Type object. It succeeds only if that
         // object implements ITypedObject; otherwise it throws InvalidCastException.
         get { return (ITypedObject)VariableName.GetType(); }
      }

      string IAttributesItem.BasedOn
      {
         get { return VariableName; }
      }

      /// <summary>
      /// IsEnum and SupportsLink are fixed at false for every variable.
      /// </summary>
      bool IAttributesItem.IsEnum
      {
         get { return false; }
      }

      string IAttributesItem.Description
      {
         get { return VariableName; }
      }

      bool IAttributesItem.SupportsLink
      {
         get { return false; }
      }

      #endregion

      private string m_ResolvedDescription = string.Empty;

      /// <summary>
      /// Leaves every setting at its default, so SaveTo on a fresh instance writes no named
      /// attributes.
      /// </summary>
      public VariableElement()
      {
         Initialize();
      }

      /// <summary>
      /// Sets the name through the Name property, which marks it as explicit so SaveTo writes it.
      /// </summary>
      public VariableElement(string name)
      {
         Initialize();
         Name = name;
      }

      /// <summary>
      /// Resets every setting to its default and every flag to true, and replaces the extras and
      /// the input conditions with new empty ones. Defaults are true for QuickRepliesAllow,
      /// IsFilterable, IsOrderable, IsRequired and NotIsInView, "VarChar" for DataType, 2 for
      /// TryLimit and null for both message sets.
      /// </summary>
      public void Initialize()
      {
         m_ElementName = "<Unknown>";
         m_XProperties = new Dictionary<string, object>();
         m_Name = "";
         m_IsNameDefault = true;
         m_AutoInferred = false;
         m_IsAutoInferredDefault = true;
         m_Description = "";
         m_IsDescriptionDefault = true;
         m_QuickRepliesAllow = true;
         m_IsQuickRepliesAllowDefault = true;
         m_IsFilterable = true;
         m_IsIsFilterableDefault = true;
         m_IsOrderable = true;
         m_IsIsOrderableDefault = true;
         m_IsRequired = true;
         m_IsIsRequiredDefault = true;
         m_DataType = "VarChar";
         m_IsDataTypeDefault = true;
         m_MatchWithEntity = false;
         m_IsMatchWithEntityDefault = true;
         m_Entity = "";
         m_IsEntityDefault = true;
         m_AskAgain = false;
         m_IsAskAgainDefault = true;
         m_TryLimit = 2;
         m_IsTryLimitDefault = true;
         m_NotIsInView = true;
         m_IsNotIsInViewDefault = true;
         m_IsCollection = false;
         m_IsIsCollectionDefault = true;
         m_AskMessages = null;
         m_IsAskMessagesDefault = true;
         m_OnErrormessages = null;
         m_IsOnErrormessagesDefault = true;
         m_CleanInContext = false;
         m_IsCleanInContextDefault = true;
         // The new collection is wired back to this element and named "InputConditions", matching
         // the child name LoadFrom and SaveTo use.
         m_InputConditions = new InputConditionsElement();
         m_InputConditions.Parent = this;
         m_InputConditions.ElementName = "InputConditions";
      }

      /// <summary>
      /// Requires Parent to be set through the internal setter; the instance is read from the
      /// parent's IConversationalInstanceElement view.
      /// </summary>
      public ConversationalInstance Instance
      {
         get { return ((IConversationalInstanceElement)Parent).Instance; }
      }

      private AttributesElement m_Parent;

      public AttributesElement Parent
      {
         get { return m_Parent; }
         internal set { m_Parent = value; }
      }

      IConversationalInstanceElement IConversationalInstanceElement.Parent
      {
         get { return Parent; }
      }

      internal string ElementName
      {
         get { return m_ElementName; }
      }

      /// <summary>
      /// Adds or replaces an extra value under the given name; the named settings below are not
      /// affected.
      /// </summary>
      public void SetPropertyValue(string name, object val)
      {
         m_XProperties[name] = val;
      }

      /// <summary>
      /// Looks only in the extra values, never at the named settings.
      /// </summary>
      public bool TryGetPropertyValue(string name, out object val)
      {
         return m_XProperties.TryGetValue(name, out val);
      }

      public string Name
      {
         get { return m_Name; }
         // Assigning a value, even one equal to the default, clears the flag; for example, setting
         // TryLimit to 2 still makes SaveTo write "tryLimit". The other setters below follow the
         // same rule.
         set
         {
            m_Name = value;
            m_IsNameDefault = false;
         }
      }

      public bool AutoInferred
      {
         get { return m_AutoInferred; }
         set
         {
            m_AutoInferred = value;
            m_IsAutoInferredDefault = false;
         }
      }

      public string Description
      {
         get { return m_Description; }
         set
         {
            m_Description = value;
            m_IsDescriptionDefault = false;
         }
      }

      public bool QuickRepliesAllow
      {
         get { return m_QuickRepliesAllow; }
         set
         {
            m_QuickRepliesAllow = value;
            m_IsQuickRepliesAllowDefault = false;
         }
      }

      public bool IsFilterable
      {
         get { return m_IsFilterable; }
         set
         {
            m_IsFilterable = value;
            m_IsIsFilterableDefault = false;
         }
      }

      public bool IsOrderable
      {
         get { return m_IsOrderable; }
         set
         {
            m_IsOrderable = value;
            m_IsIsOrderableDefault = false;
         }
      }

      public bool IsRequired
      {
         get { return m_IsRequired; }
         set
         {
            m_IsRequired = value;
            m_IsIsRequiredDefault = false;
         }
      }

      public string DataType
      {
         get { return m_DataType; }
         set
         {
            m_DataType = value;
            m_IsDataTypeDefault = false;
         }
      }

      public bool MatchWithEntity
      {
         get { return m_MatchWithEntity; }
         set
         {
            m_MatchWithEntity = value;
            m_IsMatchWithEntityDefault = false;
         }
      }

      public string Entity
      {
         get { return m_Entity; }
         set
         {
            m_Entity = value;
            m_IsEntityDefault = false;
         }
      }

      public bool AskAgain
      {
         get { return m_AskAgain; }
         set
         {
            m_AskAgain = value;
            m_IsAskAgainDefault = false;
         }
      }

      public int TryLimit
      {
         get { return m_TryLimit; }
         set
         {
            m_TryLimit = value;
            m_IsTryLimitDefault = false;
         }
      }

      public bool NotIsInView
      {
         get { return m_NotIsInView; }
         set
         {
            m_NotIsInView = value;
            m_IsNotIsInViewDefault = false;
         }
      }

      public bool IsCollection
      {
         get { return m_IsCollection; }
         set
         {
            m_IsCollection = value;
            m_IsIsCollectionDefault = false;
         }
      }

      /// <summary>
      /// Holds the ask messages as one StringValue whose text is split on ';' by
      /// InternalRequiredMessages.
      /// </summary>
      public StringValue AskMessages
      {
         get { return m_AskMessages; }
         set
         {
            m_AskMessages = value;
            m_IsAskMessagesDefault = false;
         }
      }

      public StringValue OnErrormessages
      {
         get { return m_OnErrormessages; }
         set
         {
            m_OnErrormessages = value;
            m_IsOnErrormessagesDefault = false;
         }
      }

      public bool CleanInContext
      {
         get { return m_CleanInContext; }
         set
         {
            m_CleanInContext = value;
            m_IsCleanInContextDefault = false;
         }
      }

      /// <summary>
      /// Has no setter, so callers change the collection in place.
      /// </summary>
      public InputConditionsElement InputConditions
      {
         get { return m_InputConditions; }
      }

      /// <summary>
      /// Appends a new, unfilled condition and returns it so the caller can set it up.
      /// </summary>
      public InputConditionElement AddInputCondition()
      {
         InputConditionElement e = new InputConditionElement();
         m_InputConditions.Add(e);
         return e;
      }

      /// <summary>
      /// Taken from the element passed to LoadFrom or SaveTo.
      /// </summary>
      private string m_InternalPath;

      public string InternalPath
      {
         get { return m_InternalPath; }
         internal set { m_InternalPath = value; }
      }

      /// <summary>
      /// Loading replaces rather than merges: after the checks, Initialize clears all settings,
      /// extras and conditions before anything is read.
      /// </summary>
      internal void LoadFrom(PatternInstanceElement element)
      {
         if (element == null)
         {
            throw new ArgumentNullException("element");
         }
         // The path is copied before the type check, so an element of the wrong type still updates
         // InternalPath before the exception.
         InternalPath = element.InternalPath;

         if (element.Type != "Variable")
         {
            throw new PatternInstanceException(
               string.Format("Objects of class '{0}' can only be loaded from elements of type '{1}'", GetType().FullName, "Variable"));
         }

         // Without this reset, conditions from an earlier load or edit would remain alongside the
         // loaded ones.
         Initialize();

         m_ElementName = element.Name;
         // Each value is read together with its default flag, using the same keys SaveTo writes,
         // so a load-then-save cycle keeps which settings were explicit.
         m_Name = element.Attributes.GetPropertyValue<string>("name");
         m_IsNameDefault = element.Attributes.IsPropertyDefault("name");
         m_AutoInferred = element.Attributes.GetPropertyValue<bool>("autoInferred");
         m_IsAutoInferredDefault = element.Attributes.IsPropertyDefault("autoInferred");
         m_Description = element.Attributes.GetPropertyValue<string>("description");
         m_IsDescriptionDefault = element.Attributes.IsPropertyDefault("description");
         m_QuickRepliesAllow = element.Attributes.GetPropertyValue<bool>("quickRepliesAllow");
         m_IsQuickRepliesAllowDefault = element.Attributes.IsPropertyDefault("quickRepliesAllow");
         m_IsFilterable = element.Attributes.GetPropertyValue<bool>("isFilterable");
         m_IsIsFilterableDefault = element.Attributes.IsPropertyDefault("isFilterable");
         m_IsOrderable = element.Attributes.GetPropertyValue<bool>("isOrderable");
         m_IsIsOrderableDefault = element.Attributes.IsPropertyDefault("isOrderable");
         m_IsRequired = element.Attributes.GetPropertyValue<bool>("isRequired");
         m_IsIsRequiredDefault = element.Attributes.IsPropertyDefault("isRequired");
         m_DataType = element.Attributes.GetPropertyValue<string>("dataType");
         m_IsDataTypeDefault = element.Attributes.IsPropertyDefault("dataType");
         m_MatchWithEntity = element.Attributes.GetPropertyValue<bool>("matchWithEntity");
         m_IsMatchWithEntityDefault = element.Attributes.IsPropertyDefault("matchWithEntity");
         m_Entity = element.Attributes.GetPropertyValue<string>("entity");
         m_IsEntityDefault = element.Attributes.IsPropertyDefault("entity");
         m_AskAgain = element.Attributes.GetPropertyValue<bool>("askAgain");
         m_IsAskAgainDefault = element.Attributes.IsPropertyDefault("askAgain");
         m_TryLimit = element.Attributes.GetPropertyValue<int>("tryLimit");
         m_IsTryLimitDefault = element.Attributes.IsPropertyDefault("tryLimit");
         m_NotIsInView = element.Attributes.GetPropertyValue<bool>("notIsInView");
         m_IsNotIsInViewDefault = element.Attributes.IsPropertyDefault("notIsInView");
         m_IsCollection = element.Attributes.GetPropertyValue<bool>("isCollection");
         m_IsIsCollectionDefault = element.Attributes.IsPropertyDefault("isCollection");
         m_AskMessages = element.Attributes.GetPropertyValue<StringValue>("askMessages");
         m_IsAskMessagesDefault = element.Attributes.IsPropertyDefault("askMessages");
         m_OnErrormessages = element.Attributes.GetPropertyValue<StringValue>("onErrormessages");
         m_IsOnErrormessagesDefault = element.Attributes.IsPropertyDefault("onErrormessages");
         m_CleanInContext = element.Attributes.GetPropertyValue<bool>("cleanInContext");
         m_IsCleanInContextDefault = element.Attributes.IsPropertyDefault("cleanInContext");
         // Only children named "InputConditions" are handled, and each grandchild becomes one
         // loaded condition. Several such children all append to the same collection; other child
         // names are ignored.
         foreach (PatternInstanceElement item in element.Children)
         {
            switch (item.Name)
            {
               case "InputConditions":
               {
                  foreach (PatternInstanceElement child in item.Children)
                  {
                     InputConditionElement newInputConditions = new InputConditionElement();
                     newInputConditions.LoadFrom(child);
                     InputConditions.Add(newInputConditions);
                  }
                  break;
               }
            }
         }
      }

      /// <summary>
      /// Writes in a fixed order: reset the element, set the serializing marker, write extras,
      /// write named settings, write conditions, record the path, then remove the marker.
      /// </summary>
      internal void SaveTo(PatternInstanceElement element)
      {
         if (element == null)
         {
            throw new ArgumentNullException("element");
         }

         if (element.Type != "Variable")
         {
            throw new PatternInstanceException(
               string.Format("Objects of class '{0}' can only be saved to elements of type '{1}'", GetType().FullName, "Variable"));
         }

         // Resets the target first, so the output reflects only this element and nothing from the
         // target's earlier contents.
         element.Initialize();
         // This marker brackets all the writes below and is reset at the end.
         element.Attributes.SilentSetPropertyValue("PatternInstanceElementIsSerializing", true);
         // Extras are passed as non-default, so every non-null extra value is written.
         foreach (var item in m_XProperties)
         {
            SaveAttribute(element, item.Key, item.Value, false);
         }
         SaveAttribute(element, "name", m_Name, m_IsNameDefault);
         SaveAttribute(element, "autoInferred", m_AutoInferred, m_IsAutoInferredDefault);
         SaveAttribute(element, "description", m_Description, m_IsDescriptionDefault);
         SaveAttribute(element, "quickRepliesAllow", m_QuickRepliesAllow, m_IsQuickRepliesAllowDefault);
         SaveAttribute(element, "isFilterable", m_IsFilterable, m_IsIsFilterableDefault);
         SaveAttribute(element, "isOrderable", m_IsOrderable, m_IsIsOrderableDefault);
         SaveAttribute(element, "isRequired", m_IsRequired, m_IsIsRequiredDefault);
         SaveAttribute(element, "dataType", m_DataType, m_IsDataTypeDefault);
         SaveAttribute(element, "matchWithEntity", m_MatchWithEntity, m_IsMatchWithEntityDefault);
         SaveAttribute(element, "entity", m_Entity, m_IsEntityDefault);
         SaveAttribute(element, "askAgain", m_AskAgain, m_IsAskAgainDefault);
         SaveAttribute(element, "tryLimit", m_TryLimit, m_IsTryLimitDefault);
         SaveAttribute(element, "notIsInView", m_NotIsInView, m_IsNotIsInViewDefault);
         SaveAttribute(element, "isCollection", m_IsCollection, m_IsIsCollectionDefault);
         SaveAttribute(element, "askMessages", m_AskMessages, m_IsAskMessagesDefault);
         SaveAttribute(element, "onErrormessages", m_OnErrormessages, m_IsOnErrormessagesDefault);
         SaveAttribute(element, "cleanInContext", m_CleanInContext, m_IsCleanInContextDefault);

         // The container child is created only when there is at least one condition. With zero
         // conditions the loop below does not run, so it never looks up a missing container.
         if (m_InputConditions != null)
         {
            if (m_InputConditions.Count > 0)
            {
               element.Children.AddNewElement("InputConditions");
            }

            // Each condition gets its own "InputCondition" child under the container, in
            // collection order; this is the order LoadFrom reads back.
            foreach (InputConditionElement item in InputConditions)
            {
               var newChild = element.Children["InputConditions"].Children.AddNewElement("InputCondition");
               item.SaveTo(newChild);
            }
         }

         // Recorded after the writes so InternalPath matches the element just saved.
         InternalPath = element.InternalPath;
         element.Attributes.SilentResetProperty("PatternInstanceElementIsSerializing");
      }

      /// <summary>
      /// Writes the attribute only when the setting is explicit and not null; otherwise nothing is
      /// written under that name.
      /// </summary>
      private void SaveAttribute(PatternInstanceElement element, string attName, object attValue, bool isAttDefault)
      {
         if (!isAttDefault && attValue != null)
         {
            element.Attributes.SilentSetPropertyValue(attName, attValue);
         }
      }

      /// <summary>
      /// Copies through the public setters, so every default flag in the clone is cleared. A
      /// setting left at its default in the source is therefore written explicitly when the clone
      /// is saved. Extras, Parent, InternalPath and the element name are not carried over.
      /// </summary>
      public VariableElement Clone()
      {
         VariableElement clone = new VariableElement();
         clone.Name = Name;
         clone.AutoInferred = AutoInferred;
         clone.Description = Description;
         clone.QuickRepliesAllow = QuickRepliesAllow;
         clone.IsFilterable = IsFilterable;
         clone.IsOrderable = IsOrderable;
         clone.IsRequired = IsRequired;
         clone.DataType = DataType;
         clone.MatchWithEntity = MatchWithEntity;
         clone.Entity = Entity;
         clone.AskAgain = AskAgain;
         clone.TryLimit = TryLimit;
         clone.NotIsInView = NotIsInView;
         clone.IsCollection = IsCollection;
         clone.AskMessages = AskMessages;
         clone.OnErrormessages = OnErrormessages;
         clone.CleanInContext = CleanInContext;
         // Each condition is cloned through its own Clone, so the clone gets its own condition
         // elements.
         foreach (InputConditionElement itm in InputConditions)
         {
            clone.InputConditions.Add(itm.Clone());
         }

         return clone;
      }

      IConversationalInstanceElement IConversationalInstanceElement.Clone()
      {
         return Clone();
      }

      /// <summary>
      /// Consumes the caller's list: each matched segment is removed, so the list is changed after
      /// the call. An empty path returns this element.
      /// </summary>
      internal object GetElement(List<string> path)
      {
         if (path.Count == 0)
            return this;
         string elementType;
         int index;
         // The index parsed from this first segment is not used; only its type is checked.
         ConversationalInstance.ParseChildPath(path[0], out elementType, out index);
         path.RemoveAt(0);
         if ("InputConditions" == elementType)
         {
            // A path that stops at the container returns the collection itself.
            if (path.Count == 0)
               return InputConditions;
            string inputConditionsElementType;
            int inputConditionsIndex;
            ConversationalInstance.ParseChildPath(path[0], out inputConditionsElementType, out inputConditionsIndex);

            if ("InputCondition" != inputConditionsElementType)
            {
               throw new PatternInstanceException(string.Format("Child '{0}' not found in '{1}'.", elementType + "/" + inputConditionsElementType, GetType()));
            }

            path.RemoveAt(0);
            // An index outside the collection returns null instead of throwing. Otherwise the
            // remaining segments go to that condition's GetElement: for example, a second segment
            // naming InputCondition with index 1 and nothing after it resolves through the second
            // condition.
            return (InputConditions != null && inputConditionsIndex >= 0 && inputConditionsIndex < InputConditions.Count
               ? InputConditions[inputConditionsIndex].GetElement(path)
               : null);
         }
         else
         {
            throw new PatternInstanceException(string.Format("Child '{0}' not found in '{1}'.", elementType, GetType()));
         }
      }

      /// <summary>
      /// A null Name formats as an empty string.
      /// </summary>
      public override string ToString()
      {
         return string.Format(CultureInfo.CurrentCulture, "{0}", Name);
      }
   }
}
