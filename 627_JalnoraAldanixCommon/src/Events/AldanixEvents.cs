/*
 * Topic strings for the event broker, one for each step that is announced before it runs: build,
 * table creation and reorganization, runtime and process deployment, KB conversion, enabling
 * workflow on BPMN save or import, and platform update. Some topic texts differ from their
 * constant names, so refer to topics by constant.
 */
namespace Jalnora.Aldanix.Common.Events
{
  public class AldanixEvents
  {
    public const string BeforeBuild = "event://Aldanix/BeforeBuild";
    public const string BeforeCreateWorkflowTables = "event://Aldanix/BeforeAldanixCreateTables";
    public const string BeforeReorganizeWorkflowTables = "event://Aldanix/BeforeReorg";
    public const string BeforeDeployWorkflowRuntime = "event://Aldanix/BeforeDeployRuntime";
    public const string BeforeDeployBusinessProcesses = "event://Aldanix/BeforeDeployProcesses";
    public const string BeforeWorkflowKBConversion = "event://Aldanix/BeforeKbConversion";
    public const string BeforeEnableWorkflowOnBpmnObjectSave = "event://Aldanix/BeforeEnableWorkflowOnBpmnObjectSave";
    public const string BeforeEnableWorkflowAfterBpmnObjectImport = "event://Aldanix/BeforeEnableWorkflowAfterBpmnObjectImport";

    public const string BeforeUpdateWorkflowPlatform = "event://Aldanix/BeforeUpdateWorkflowPlatform";

  }
}
