/*
 * Turns the members of a typed definition into IntelliTips entries for the editor. Properties and
 * block events are yielded as they are met. Methods are first collected into a dictionary through
 * ChoiceInfoHelper and yielded only after every member has been seen. When a language manager is
 * supplied, members with the iscommand modifier are skipped unless a parser context is given and
 * the manager reports that command in scope. The sequence is lazy, so nothing runs until it is
 * enumerated.
 */
using System;
using System.Collections.Generic;
using System.Linq;

using Jalnora.Architecture.Common.Objects;
using Jalnora.Architecture.Datatypes;
using Jalnora.Architecture.UI.Framework.Language;
using Jalnora.Architecture.UI.Framework.Services;
using Jalnora.Architecture.Language;
using Jalnora.Architecture.Language.Datatypes.External;
using Jalnora.Architecture.Language.Helpers;
using Jalnora.Common.Helpers.Enums;
using Jalnora.Architecture.Language.Parser;
using Jalnora.Elderen.Common.Types;
using Genexus = Jalnora.Elderen;
using Jalnora.Elderen.Common.Helpers;

namespace Jalnora.TextEditor.RulesLanguage
{
	public abstract class IntelliTipsInfoHelper
	{
    /// <summary>
    /// Passes no manager and no parser context, so the command scope check is never applied and
    /// command members are kept.
    /// </summary>
    [Obsolete("Deprecated; try using GetIntellitTipsInfo(ILanguageManager,ParserInfo,ITypedObjectInfo) providing information about the context where the intellitip is beeing used")]
		public static IEnumerable<IntelliTipsInfo> GetIntelliTipsInfo(ITypedObjectInfo typedObjectInfo)
		{
      return GetIntelliTipsInfo(null, null, typedObjectInfo);
		}

    public static IEnumerable<IntelliTipsInfo> GetIntelliTipsInfo(ILanguageManager manager, ParserInfo parserInfo, ITypedObjectInfo typedObjectInfo)
    {
      // A null definition yields an empty sequence.
      if (typedObjectInfo != null)
      {
        Dictionary<string, object> choices = new Dictionary<string, object>();

        var members = DefinitionManager.GetPEM<IMemberInfo>(typedObjectInfo, PEMType.All);
        foreach (IMemberInfo member in members)
        {
          if (manager != null)
          {
            IMemberDefinition definition = member as IMemberDefinition;
            if (definition != null && TypeHelper.HasModifier(definition.Modifiers, "iscommand"))
            {
              // The modifier's first value is parsed as a TokensIds name. The scope check uses the
              // current object's type, or Guid.Empty when there is no current object, along with
              // the parser's part type and type.
              TokensIds tokenValue = EnumHelper.Parse<TokensIds>(TypeHelper.GetModifierFirstValue(definition.Modifiers, "iscommand"));
              if (parserInfo == null || !manager.IsCommandInScope(tokenValue, parserInfo.CurrentObject != null ? parserInfo.CurrentObject.Type : Guid.Empty, parserInfo.PartType, parserInfo.Type))
              {
                continue;
              }
            }
          }
          // Members of any other PEMType produce no tip.
          switch (member.PEMType)
          {
            case PEMType.Property:
              var propertyInfo = (IPropertyInfo)member;
              IntelliTipsInfo tips = new IntelliTipsInfo()
              {
                Name = propertyInfo.Name,
                Type = IntelliSenseTypes.IntelliProperty,
                Desc = propertyInfo.Signature,
                Guid = propertyInfo is IMemberInfo2 ? ((IMemberInfo2)propertyInfo).AssociatedObjectType : Guid.Empty,
              };

              // Extra description which is not included in propertyInfo.Signature
              string propertyType = propertyInfo.TypeName;
              // The shown type starts as TypeName. It is replaced by the DataType text of either
              // an attribute held by a structured member or, failing that, the property type's
              // typed object, which is unwrapped to its SDT item when it is a structured type
              // around one.
              StructuredMemberInfo structuredMemberInfo = propertyInfo as StructuredMemberInfo;
              Genexus.Common.ITypedObject referencedObject = null;
              if (structuredMemberInfo != null && structuredMemberInfo.Data is Genexus.Common.Objects.Attribute)
              {
                referencedObject = (Genexus.Common.Objects.Attribute)structuredMemberInfo.Data;
              }
              if (referencedObject == null && propertyInfo.Type != null)
              {
                referencedObject = propertyInfo.Type.TypedObject as Genexus.Common.ITypedObject;
                if (referencedObject is StructuredTypeInfo && ((StructuredTypeInfo)referencedObject).Item is Genexus.Common.Parts.SDT.SDTItem)
                {
                  referencedObject = ((StructuredTypeInfo)referencedObject).Item as Genexus.Common.ITypedObject;
                }
              }
              if (referencedObject != null)
              {
                propertyType = new DataType(referencedObject).ToString();
              }

              // With signature S and type text T, Desc becomes "S : T"; with no type text the bare
              // signature is kept.
              if (!string.IsNullOrEmpty(propertyType))
              {
                tips.Desc = string.Format("{0} : {1}", propertyInfo.Signature, propertyType);
              }

              yield return tips;
              break;
            case PEMType.Method:
              // Methods are only collected here and emitted after the loop, one tip per dictionary
              // entry.
              ChoiceInfoHelper.AddMethodChoice(choices, (IMethodInfo)member);
              break;
            case PEMType.BlockEvent:
              tips = new IntelliTipsInfo()
              {
                Name = member.Name,
                Type = IntelliSenseTypes.Event,
                Desc = member.Signature
              };
              yield return tips;
              break;
          }
        }
        foreach (IntelliTipsInfo tips in GetMethodTipsInfo(choices))
        {
          yield return tips;
        }
      }
    }
    
    /// <summary>
    /// ChoiceInfoHelper unpacks each dictionary entry into method info, signature and post-insert
    /// action. Text is the bare method name, and Guid is the associated object type only for
    /// IMemberInfo2 members.
    /// </summary>
    private static IEnumerable<IntelliTipsInfo> GetMethodTipsInfo(Dictionary<string, object> choices)
    {
      foreach (var item in choices)
      {
        IMethodInfo methodInfo;
        string signature;
        IntelliSenseAction postAction;
        ChoiceInfoHelper.GetMethodChoiceData(item.Value, out methodInfo, out signature, out postAction);

        IntelliTipsInfo tips = new IntelliTipsInfo();
        tips.Name = methodInfo.Name;
        tips.Type = IntelliSenseTypes.IntelliMethod;
        tips.Desc = signature;
        tips.Text = methodInfo.Name;
        tips.PostAction = postAction;
        tips.Guid = methodInfo is IMemberInfo2 ? ((IMemberInfo2)methodInfo).AssociatedObjectType : Guid.Empty;
        yield return  tips;    
      }
    }
	}
}
