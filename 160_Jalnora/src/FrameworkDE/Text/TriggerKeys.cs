/*
 * Collects trigger identifiers as string constants in an abstract class; being const, their values
 * are copied into calling code at compile time, so changing one requires rebuilding those callers.
 */
namespace Jalnora.FrameworkDE.Text
{
    public abstract class TriggerKeys
    {
        #region Constants

        public const string MemberListTrigger = "MemberListTrigger";
        public const string ParamSeparatorInfoTipListTrigger = "ParamSeparatorInfoTipListTrigger";
        public const string OpenBracketInfoTipListTrigger = "OpenBracketInfoTipListTrigger";
        public const string VariablesListTrigger = "VariablesListTrigger";
        public const string PreffixedObjectListTrigger = "PreffixedObjectListTrigger";
        public const string CallSubTrigger = "CallSubTrigger";
        public const string CallSubTriggerSimple = "CallSubTriggerSimple";
        #endregion

    }
}
