/*
 * Maps each ChoiceInfo.ChoiceType to an icon through one shared instance that is created on first
 * use. Choices for knowledge-base object kinds use the icon registered for the matching object
 * class. Rules and Variables use part icons instead. Other kinds use bundled images, resized for
 * the display's DPI except in one case. Types with no listed case get null.
 */
using Jalnora.Architecture.Common;
using Jalnora.Architecture.UI.Framework.Helper;
using Jalnora.Architecture.UI.Framework.Language;
using Jalnora.Common.Helpers.GDI;
using Jalnora.Elderen.Common;
using Jalnora.Elderen.UI.Resources;
using System.Drawing;

namespace Jalnora.TextEditor.RulesLanguage
{
  public class ChoiceImageProvider : IChoiceImageProvider
  {
    /// <summary>
    /// Set on the first read of Instance and reused after that.
    /// </summary>
    private static ChoiceImageProvider m_Instance = (ChoiceImageProvider) null;

    /// <summary>
    /// Keeps outside code from creating instances, so Instance is the only way to obtain one.
    /// </summary>
    private ChoiceImageProvider()
    {
    }

    public static ChoiceImageProvider Instance
    {
      get
      {
        if (ChoiceImageProvider.m_Instance == null)
          ChoiceImageProvider.m_Instance = new ChoiceImageProvider();
        return ChoiceImageProvider.m_Instance;
      }
    }

    public Icon GetChoiceTypeImage(ChoiceInfo.ChoiceType type)
    {
      switch (type)
      {
        case ChoiceInfo.ChoiceType.Attribute:
          // Kinds that match a knowledge-base object class ask IconProvider for that class's icon
          // instead of using a bundled image.
          return IconProvider.GetKBObjectIcon(ObjClass.Attribute);
        case ChoiceInfo.ChoiceType.BusinessComponent:
          return GdiHelper.ResizeIconDPI(Jalnora.Elderen.Common.Resources.Images.UserControl);
        case ChoiceInfo.ChoiceType.Event:
          return GdiHelper.ResizeIconDPI(Jalnora.Elderen.UI.Resources.Images.Event);
        case ChoiceInfo.ChoiceType.Property:
          return GdiHelper.ResizeIconDPI(Jalnora.Elderen.UI.Resources.Images.Property);
        case ChoiceInfo.ChoiceType.DataSelector:
          return IconProvider.GetKBObjectIcon(ObjClass.DataSelector);
        case ChoiceInfo.ChoiceType.Domain:
          return IconProvider.GetKBObjectIcon(ObjClass.Domain);
        case ChoiceInfo.ChoiceType.BuiltInFunction:
        // Built-in functions and data selector conditions share the same function image.
        case ChoiceInfo.ChoiceType.DataSelectorCondition:
          return GdiHelper.ResizeIconDPI(Jalnora.Elderen.UI.Resources.Images.Function);
        case ChoiceInfo.ChoiceType.Procedure:
          return IconProvider.GetKBObjectIcon(ObjClass.Procedure);
        case ChoiceInfo.ChoiceType.ExternalObject:
          return IconProvider.GetKBObjectIcon(ObjClass.ExternalObject);
        case ChoiceInfo.ChoiceType.Rules:
          // Rules and Variables are parts rather than objects, so they take part icons.
          return IconProvider.GetKBObjectPartIcon(PartType.Rules);
        case ChoiceInfo.ChoiceType.SystemFunction:
          return GdiHelper.ResizeIconDPI(Jalnora.Elderen.UI.Resources.Images.Datatype_Default);
        case ChoiceInfo.ChoiceType.SDT:
          return IconProvider.GetKBObjectIcon(ObjClass.SDT);
        case ChoiceInfo.ChoiceType.Transaction:
          return IconProvider.GetKBObjectIcon(ObjClass.Transaction);
        case ChoiceInfo.ChoiceType.Variables:
          return IconProvider.GetKBObjectPartIcon(PartType.Variables);
        case ChoiceInfo.ChoiceType.WebPanel:
          return IconProvider.GetKBObjectIcon(ObjClass.WebPanel);
        case ChoiceInfo.ChoiceType.WorkPanel:
          return IconProvider.GetKBObjectIcon(ObjClass.WorkPanel);
        case ChoiceInfo.ChoiceType.DataProvider:
          return IconProvider.GetKBObjectIcon(ObjClass.DataProvider);
        case ChoiceInfo.ChoiceType.WorkWithDevices:
          return IconProvider.GetKBObjectIcon(ObjClass.WorkWithDevices);
        case ChoiceInfo.ChoiceType.Panel:
          // The Panel choice uses the SDPanel object class icon.
          return IconProvider.GetKBObjectIcon(ObjClass.SDPanel);
        case ChoiceInfo.ChoiceType.Dashboard:
          return IconProvider.GetKBObjectIcon(ObjClass.Dashboard);
        case ChoiceInfo.ChoiceType.Image:
          return IconProvider.GetKBObjectIcon(ObjClass.Image);
        case ChoiceInfo.ChoiceType.ThemeClass:
          return IconProvider.GetKBObjectIcon(ObjClass.ThemeClass);
        case ChoiceInfo.ChoiceType.Module:
          // Module is looked up through KBObjectClasses rather than ObjClass, unlike the other
          // object kinds.
          return IconProvider.GetKBObjectIcon(KBObjectClasses.Module);
        case ChoiceInfo.ChoiceType.StructureLevel:
          // This bundled image is returned as is, without the DPI resizing applied to the other
          // bundled images.
          return Jalnora.Elderen.UI.Resources.Images.StructureLevel;
        case ChoiceInfo.ChoiceType.Query:
          return IconProvider.GetKBObjectIcon(ObjClass.Query);
        default:
          // Callers must allow for a missing icon on any unlisted type.
          return (Icon) null;
      }
    }
  }
}
