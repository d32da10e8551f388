/*
 * Registers the workflow package with the host UI and hooks it into the build cycle. On
 * initialization it adds the BPMN and relevant-data editors, the UI type editors for the diagram's
 * property types, and three command targets. CreateToolWindow builds one of three tool windows by
 * matching the requested id to the window class's type GUID. The workflow node goes under
 * preferences or at the model tree root, depending on whether the product runs standalone. Before
 * a build it may ask for required properties and cancel; after the build it runs the diagram named
 * in the static DiagramName, which cancellation and completion both reset to null.
 */
using System;

using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using Microsoft.Practices.CompositeUI.EventBroker;
using Jalnora.Common.Framework.Search;
using Jalnora.Common.Properties;

using Jalnora.Common.Framework.Options;
using Jalnora.Common.Services;
using Jalnora.Architecture.Common.Services;
using Jalnora.Common.Framework.Commands;
using Jalnora.Architecture.Common.Events;
using Jalnora.Architecture.UI.Framework.Packages;
using Jalnora.Architecture.UI.Framework.Controls;
using Jalnora.Architecture.UI.Framework.Parts;
using Jalnora.Architecture.UI.Framework.EditorFactories;
using Jalnora.Aldanix.Common;
using Jalnora.Aldanix.Common.Objects;
using Jalnora.Aldanix.Common.DAO;

using Jalnora.Aldanix.UI.Dialogs;
using Jalnora.Aldanix.UI.Commands;
using Jalnora.Aldanix.UI.ToolWindows;
using Jalnora.Aldanix.UI.ModelExplorerNodes;
using Jalnora.Aldanix.UI.BPMNEditor;

using Jalnora.Aldanix.Common.Parts;
using Jalnora.Architecture.UI.Framework.Options;
using Jalnora.Common.Properties.View;

namespace Jalnora.Aldanix.UI
{
  /// <summary>
  /// The Guid attribute fixes the value typeof(AldanixPackage).GUID returns, the same mechanism
  /// CreateToolWindow uses to identify tool windows.
  /// </summary>
  [System.Runtime.InteropServices.Guid("E60C2255-106D-48cc-9D64-441D7789E06D")]
  public class AldanixPackage : AbstractPackageUI
  {

    /// <summary>
    /// Static, so every instance shares it: the name of a diagram to run once the next build
    /// succeeds. OnAfterBuild and OnBuildCancelled both clear it, so a name left by a failed or
    /// cancelled build is never run by a later build.
    /// </summary>
    public static string DiagramName { get; set; }

    public override string Name
    {
      get { return "AldanixUI"; }
    }

    /// <summary>
    /// The base class receives the service provider first, and only then are the editors and
    /// command targets registered.
    /// </summary>
    public override void Initialize(Jalnora.Architecture.Common.Services.IGxServiceProvider prov)
    {
      base.Initialize(prov);
      LoadAldanixPackage();
      AddCommandTarget(new Aldanix.UI.Commands.BuildCommandManager());
      AddCommandTarget(new Aldanix.UI.Commands.InteropCommandManager());
      AddCommandTarget(new Aldanix.UI.Commands.MaintenanceCommandManager());
    }

    /// <summary>
    /// Each known id produces a new window instance on every call, with nothing cached; any other
    /// id returns null.
    /// </summary>
    public override IToolWindow CreateToolWindow(Guid toolWindowId)
    {
      if (toolWindowId == typeof(global::Jalnora.Aldanix.UI.ToolWindows.CreateBPDeployFileToolWindow).GUID)
      {
        return new CreateBPDeployFileToolWindow();
      }
      
      if (toolWindowId == typeof(global::Jalnora.Aldanix.UI.ToolWindows.DeployProcessesToolWindow).GUID)
      {
        return new DeployProcessesToolWindow();
      }
      if (toolWindowId == typeof(global::Jalnora.Aldanix.UI.ToolWindows.ExportToXpdlToolWindow).GUID)
      {
        return new ExportToXpdlToolWindow();
      }

      return null;
    }

    /// <summary>
    /// Only yields when not standalone; in standalone mode the sequence is empty and
    /// GetModelTreeNodes shows the workflow node instead.
    /// </summary>
    public override IEnumerable<IModelTreeNode> GetPreferencesNodes()
    {
      if (!Aldanix.Common.Helpers.AldanixInfoHelper.IsStandaloneRunning)
      {
        yield return new WorkflowNode();
      }
    }

    /// <summary>
    /// The complement of GetPreferencesNodes: the node is yielded only for the root node in
    /// standalone mode; every other case gives an empty sequence.
    /// </summary>
    public override IEnumerable<IModelTreeNode> GetModelTreeNodes(IModelTreeNode node)
    {
      if (Common.Helpers.AldanixInfoHelper.IsStandaloneRunning && node.IsRoot)
      {
        yield return new WorkflowNode();
      }
    }

    /// <summary>
    /// Handles only the menu keyed "Workflow": it is hidden in standalone mode, and true marks it
    /// as handled; any other key is left untouched and returns false.
    /// </summary>
    public override bool UpdateDynamicMenu(IDynamicMenuList dynamicMenu, DynamicMenuData data)
    {
      if (dynamicMenu.Key == "Workflow")
      {
        dynamicMenu.Visible = !Aldanix.Common.Helpers.AldanixInfoHelper.IsStandaloneRunning;
        return true;
      }

      return false;
    }

    private void LoadAldanixPackage()
    {
      LoadToolsOptions();
      LoadEditors();
    }

    /// <summary>
    /// Editors are bound to part types by the part's type GUID; each AddUITypeEditor call pairs an
    /// editor type (first) with the diagram custom type it edits (second).
    /// </summary>
    private void LoadEditors()
    {
      AddEditor<Jalnora.Aldanix.UI.BPMNEditor.BpmnEditor>(typeof(BusinessProcessDiagramPart).GUID);
      AddEditor<Jalnora.Aldanix.UI.Editor.RelevantData.RelevantDataEditor>(typeof(RelevantDataCollectionPart).GUID);

      AddUITypeEditor<Jalnora.Aldanix.UI.BPMNEditor.TypeEditors.ActivityMetadataEditor.ActivityMetadataUITypeEditor, Common.Parts.BusinessProcessDiagram.CustomTypes.ActivityMetadata>();
      AddUITypeEditor<Jalnora.Aldanix.UI.BPMNEditor.TypeEditors.ApplicationDeclarationEditor.ApplicationDeclarationUITypeEditor, Common.Parts.BusinessProcessDiagram.CustomTypes.ApplicationDeclarationText>();
      AddUITypeEditor<Jalnora.Aldanix.UI.BPMNEditor.TypeEditors.DynamicFormDeclarationEditor.DynamicFormDeclarationUITypeEditor, Common.Parts.BusinessProcessDiagram.CustomTypes.DynamicFormDeclarationText>();
      AddUITypeEditor<Jalnora.Aldanix.UI.BPMNEditor.TypeEditors.MathRuleUITypeEditor, Common.Parts.BusinessProcessDiagram.CustomTypes.MathRuleDeclarationText>();
      AddUITypeEditor<Jalnora.Aldanix.UI.BPMNEditor.TypeEditors.ConditionalRuleUITypeEditor, Common.Parts.BusinessProcessDiagram.CustomTypes.ConditionalRuleDeclarationText>();
      AddUITypeEditor<Jalnora.Aldanix.UI.BPMNEditor.TypeEditors.StringRuleUITypeEditor, Common.Parts.BusinessProcessDiagram.CustomTypes.StringRuleDeclarationText>();
      AddUITypeEditor<Jalnora.Aldanix.UI.BPMNEditor.TypeEditors.ActivityDocumentsEditor.ActivityDocumentsUITypeEditor, Common.Parts.BusinessProcessDiagram.CustomTypes.ActivityDocumentListText>();
      AddUITypeEditor<Jalnora.Aldanix.UI.BPMNEditor.TypeEditors.BusinessProcessDocumentsEditor.BusinessProcessDocumentsUITypeEditor, Common.Parts.BusinessProcessDiagram.CustomTypes.BusinessProcessDocumentListText>();
    }

    private void LoadToolsOptions()
    {}

    #region OnBuild

    [EventSubscription("event://Genexus/BeforeBuild")]
    public void OnBeforeBuild(Object sender, Jalnora.Elderen.Common.BuildEventArgs args)
    {
      // These events may arrive off the UI thread; in that case the handler re-invokes itself
      // through Environment.Invoke and returns, so the body, which can show dialogs, runs only on
      // the UI thread.
      if (Jalnora.Architecture.UI.Framework.Services.UIServices.Environment.InvokeRequired)
      {
        Jalnora.Architecture.UI.Framework.Services.UIServices.Environment.Invoke(delegate { OnBeforeBuild(sender, args); });
        return;
      }
      // Only models that contain BPM objects are checked; if AskRequiredProperties returns false
      // for the target model, the build is cancelled.
      if (Aldanix.Common.Helpers.KBModelHelper.HasBpmObjects(args.DesignModel))
      {
        if (!Jalnora.Elderen.Common.Services.IxroRenServices.Build.AskRequiredProperties(args.TargetModel))
        {
          args.Cancel = true;
        }
      }
    }

    [EventSubscription("event://Aldanix/BeforeKbConversion")]
    public void OnBeforeWFConversion(Object sender, Jalnora.Aldanix.Common.Events.AldanixKbConversionEventArgs args)
    {
      if (Jalnora.Architecture.UI.Framework.Services.UIServices.Environment.InvokeRequired)
      {
        Jalnora.Architecture.UI.Framework.Services.UIServices.Environment.Invoke(delegate { OnBeforeWFConversion(sender, args); });
        return;
      }

      // If the dialog is not confirmed, AldanixProjectPath is left as it was.
      using (AldanixPrjSelectorExtDialog dlg = new AldanixPrjSelectorExtDialog())
      {
        // The dialog is owned by the main window, and the using block disposes it whichever way it
        // closes.
        if (dlg.ShowDialog(Jalnora.Architecture.UI.Framework.Services.UIServices.Environment.MainWindow) == DialogResult.OK)
        {
          args.AldanixProjectPath = dlg.ProjectPath;
        }
      }
    }

    [EventSubscription("event://Genexus/BuildCanceled")]
    public void OnBuildCancelled(Object sender, Jalnora.Elderen.Common.BuildEventArgs args)
    {
      // Only the static field is touched here, so this handler has no UI thread marshalling.
      DiagramName = null;
    }

    [EventSubscription("event://Genexus/AfterBuild")]
    public void OnAfterBuild(Object sender, Jalnora.Elderen.Common.BuildResultEventArgs args)
    {
      if (Jalnora.Architecture.UI.Framework.Services.UIServices.Environment.InvokeRequired)
      {
        Jalnora.Architecture.UI.Framework.Services.UIServices.Environment.Invoke(delegate { OnAfterBuild(sender, args); });
        return;
      }
      
      // The diagram runs only when a name is pending and the build result is true; the name is
      // cleared in either case.
      if ((DiagramName != null) && args.Result)
      {
        Aldanix.UI.Helpers.RunHelper.RunDiagram(DiagramName);
      }
      DiagramName = null;
    }

    #endregion

    [EventSubscription("event://UI/BeforeOpenKBObject")]
    public void OnBeforeOpenKBObject(Object sender, KBObjectCancelEventArgs args)
    {
    }

    [EventSubscription("event://UI/BeforeDeleteKBObject")]
    public void OnBeforeDeleteKBObject(Object sender, KBObjectCancelEventArgs args)
    {
      // Only diagram objects, or objects KBObjectHelper reports as specifiable, are checked, and
      // only in models that contain BPM objects.
      if (args.Key.Type == typeof(BusinessProcessDiagramObject).GUID ||
        Jalnora.Elderen.Common.Helpers.KBObjectHelper.IsSpecifiable(args.Key.Type))
      {
        if (Aldanix.Common.Helpers.KBModelHelper.HasBpmObjects(args.Model.GetDesignModel()))
        {
          // The flag ends true only if every reference from a diagram object is a legacy one. A
          // non-legacy reference resets it and stops the loop, and no references leave it false.
          // Example: legacy, legacy gives true; legacy, normal gives false.
          bool onlyLegacyReferences = false;

          foreach (Jalnora.Udm.Framework.References.EntityReference entityReference in args.KBObject.GetReferencesTo(1).Where(r => r.From.Type == typeof(BusinessProcessDiagramObject).GUID))
          {
            if (entityReference.LinkTypeInfo == LegacyReference.REF_INFO)
            {
              onlyLegacyReferences = true;
            }
            else
            {
              onlyLegacyReferences = false;
              break;
            }
          }

          if (onlyLegacyReferences)
          {
            using (LegacyReferencesDialog dlg = new LegacyReferencesDialog())
            {
              dlg.KBObject = args.KBObject;
              // Deletion is cancelled only when the user answers Cancel; any other result lets it
              // go ahead.
              args.Cancel = dlg.ShowDialog(Jalnora.Architecture.UI.Framework.Services.UIServices.Environment.MainWindow) == DialogResult.Cancel;
            }
          }
        }
      }
    }
  }
}
