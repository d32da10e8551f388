/*
 * Builds the property definitions for an HTMLLINK control and adds them to the collection passed
 * to Accept. Accept first installs the context resolver taken from a shared
 * HTMLLINKPropertyResolverFactory. It then creates seven PropDefinition objects, one per property.
 * Each gets a name, a type name string, display text, a converter type name, the "\General"
 * category and optional flags. SetResolvers then binds its resolvers using the "HTMLLINK" prefix
 * and the property name, and that name matches the key under which the factory registered the
 * property's resolvers. The factory and the null parent resolver are static, so every loader
 * instance and every Accept call shares them.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Jalnora.Common.Properties;
using Jalnora.Elderen.Common.Resolvers;

namespace Jalnora.Elderen.Resolvers
{
   public sealed class HTMLLINKDefinitionLoader : IDefinitionLoader
   {
      /// <summary>
      /// Created once by the static initializer and reused by every Accept call. Its constructor
      /// registers resolvers under the same strings passed as the second argument of each
      /// SetResolvers call below, so renaming a property here means renaming its key there too.
      /// </summary>
      private static IResolverFactory_v2 m_factory = new HTMLLINKPropertyResolverFactory();
      /// <summary>
      /// Never assigned anywhere in this class, so each SetResolvers call below receives null as
      /// the parent resolver.
      /// </summary>
      private static IParentResolver m_parentResolver = null;

      public void Accept(PropDefinitionCollection properties)
      {
         // Set before any definition is added, so the collection already has the factory's context
         // resolver, with its thirteen context dependencies, when the properties arrive.
         properties.ContextResolver = m_factory.GetContextResolver();

         #region HelpKeyword

         // The first argument is the property name used for lookups; the second is the value type
         // given as a string, not a Type object.
         PropDefinition HelpKeyword = new PropDefinition("HelpKeyword", "System.Int32");
         HelpKeyword.DisplayName = "HelpKeyword";
         HelpKeyword.Description = "HelpKeyword";
         HelpKeyword.ConverterTypeName = "System.ComponentModel.Int32Converter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
         HelpKeyword.Category = "\\General";

         
         // No attributes are ever added to this list or to the matching lists below, so each
         // definition's Attributes ends as an empty array.
         List<Attribute> HelpKeyword_attributeList = new List<Attribute>();



         // Every property in this method passes the same "HTMLLINK" prefix, the null parent
         // resolver, the shared factory and false. Only the property name changes between calls.
         HelpKeyword.Resolvers.SetResolvers("HTMLLINK", "HelpKeyword", m_parentResolver, m_factory, false);
         HelpKeyword.Attributes = HelpKeyword_attributeList.ToArray();
         properties.Add(HelpKeyword);
         
         #endregion HelpKeyword

         #region idIsSDControl

         PropDefinition idIsSDControl = new PropDefinition("idIsSDControl", "System.Boolean");
         idIsSDControl.DisplayName = "IsSmartDeviceControl";
         idIsSDControl.Description = "IsSmartDeviceControl";
         idIsSDControl.ConverterTypeName = "System.ComponentModel.BooleanConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
         idIsSDControl.Category = "\\General";

         // HelpKeyword gets no DefaultValue here, while idIsSDControl and IsAbstractLayoutControl
         // both start at false.
         idIsSDControl.DefaultValue = false;
         List<Attribute> idIsSDControl_attributeList = new List<Attribute>();



         idIsSDControl.Resolvers.SetResolvers("HTMLLINK", "idIsSDControl", m_parentResolver, m_factory, false);
         idIsSDControl.Attributes = idIsSDControl_attributeList.ToArray();
         properties.Add(idIsSDControl);
         
         #endregion idIsSDControl

         #region IsAbstractLayoutControl

         PropDefinition IsAbstractLayoutControl = new PropDefinition("IsAbstractLayoutControl", "System.Boolean");
         IsAbstractLayoutControl.DisplayName = "IsAbstractLayoutControl";
         IsAbstractLayoutControl.Description = "IsAbstractLayoutControl";
         IsAbstractLayoutControl.ConverterTypeName = "System.ComponentModel.BooleanConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
         IsAbstractLayoutControl.Category = "\\General";

         IsAbstractLayoutControl.DefaultValue = false;
         List<Attribute> IsAbstractLayoutControl_attributeList = new List<Attribute>();
         // The flag is added with an empty value; only the flag's presence is recorded.
         IsAbstractLayoutControl.AddFlag("Specificable",@"");


         IsAbstractLayoutControl.Resolvers.SetResolvers("HTMLLINK", "IsAbstractLayoutControl", m_parentResolver, m_factory, false);
         IsAbstractLayoutControl.Attributes = IsAbstractLayoutControl_attributeList.ToArray();
         properties.Add(IsAbstractLayoutControl);
         
         #endregion IsAbstractLayoutControl

         #region BaseClass

         // BaseClass and classref share this custom list type from Jalnora.Elderen.Common. Neither
         // gets a converter type name.
         PropDefinition BaseClass = new PropDefinition("BaseClass", "Jalnora.Elderen.Common.CustomTypes.ThemeClassReferenceList, Jalnora.Elderen.Common, PublicKeyToken=6f5bf81c27b6b8aa");
         BaseClass.DisplayName = "BaseClass";
         BaseClass.Description = "BaseClass";
         BaseClass.ConverterTypeName = "";
         BaseClass.Category = "\\General";

         
         List<Attribute> BaseClass_attributeList = new List<Attribute>();



         BaseClass.Resolvers.SetResolvers("HTMLLINK", "BaseClass", m_parentResolver, m_factory, false);
         BaseClass.Attributes = BaseClass_attributeList.ToArray();
         properties.Add(BaseClass);
         
         #endregion BaseClass

         #region classref

         // The property name is "classref" and that is the factory key, while the user sees
         // "Class" through DisplayName and the SpecificationName flag.
         PropDefinition classref = new PropDefinition("classref", "Jalnora.Elderen.Common.CustomTypes.ThemeClassReferenceList, Jalnora.Elderen.Common, PublicKeyToken=6f5bf81c27b6b8aa");
         classref.DisplayName = "Class";
         classref.Description = "Class";
         classref.ConverterTypeName = "";
         classref.Category = "\\General";

         
         List<Attribute> classref_attributeList = new List<Attribute>();
         // Flags are name/value string pairs. This property carries two of them, and the
         // definition itself does not read either one.
         classref.AddFlag("NoSpecifyValue",@"(none)");
         classref.AddFlag("SpecificationName",@"Class");


         classref.Resolvers.SetResolvers("HTMLLINK", "classref", m_parentResolver, m_factory, false);
         classref.Attributes = classref_attributeList.ToArray();
         properties.Add(classref);
         
         #endregion classref

         #region title

         // The local is named title2, but the registered name is "title". That string, not the
         // variable name, is the key passed to SetResolvers and used by the factory.
         PropDefinition title2 = new PropDefinition("title", "System.String");
         title2.DisplayName = "Tooltiptext";
         title2.Description = "Advisory information (a ToolTip) for the object";
         title2.ConverterTypeName = "System.ComponentModel.StringConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
         title2.Category = "\\General";

         
         List<Attribute> title2_attributeList = new List<Attribute>();
         // This flag holds "Tooltip Text" with a space, while DisplayName above is "Tooltiptext".
         // Both values are kept on the definition.
         title2.AddFlag("DisplayName",@"Tooltip Text");
         title2.AddFlag("RuntimeName",@"TooltipText");
         title2.AddFlag("Indexable",@"true");
         title2.AddFlag("WebLayoutProperty",@"");
         title2.AddFlag("TranslatableString",@"");


         title2.Resolvers.SetResolvers("HTMLLINK", "title", m_parentResolver, m_factory, false);
         title2.Attributes = title2_attributeList.ToArray();
         properties.Add(title2);
         
         #endregion title

         #region href

         // href has the StringConverter and one flag; apart from that it follows the same steps as
         // title.
         PropDefinition href = new PropDefinition("href", "System.String");
         href.DisplayName = "URL";
         href.Description = "Destination URL";
         href.ConverterTypeName = "System.ComponentModel.StringConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
         href.Category = "\\General";

         
         List<Attribute> href_attributeList = new List<Attribute>();
         href.AddFlag("WebLayoutProperty",@"");


         href.Resolvers.SetResolvers("HTMLLINK", "href", m_parentResolver, m_factory, false);
         href.Attributes = href_attributeList.ToArray();
         properties.Add(href);
         
         #endregion href

      }
   }
}
