namespace Elderen.Win.UserInterface
{
  /// <summary>
  /// The steps of the Authorize wizard. Authorize indexes its transition and description tables
  /// by (int)AuthorizeState, so this order is theirs: None is 0 and hides a button.
  /// </summary>
  public enum AuthorizeState
  {
    None,
    Initial,
    ConnectionSettings,
    OnlineWait,
    Failed,
    Result,
    ByMailCreate,
    ByMailProceed,
    OnlineProceed,
    PendingProceed,
    KeyFile,
    KeyCode,
    Status,
    ConnectWait,
    MethodSelection,
    KeyCodeResult,
  }
}
