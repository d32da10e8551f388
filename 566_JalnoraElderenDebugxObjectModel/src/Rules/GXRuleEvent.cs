/*
 * Lists the points at which a rule fires, numbered 1 to 11 to match GXRule.SpcRuleEvent, so parsed
 * names cast across by value.
 */
namespace Jalnora.Elderen.Debugx.ObjectModel.Rules
{
    public enum GXRuleEvent
    {
        BeforeValidate = 1,
        AfterValidate = 2,
        BeforeInsert = 3,
        AfterInsert = 4,
        BeforeUpdate = 5,
        AfterUpdate = 6,
        BeforeDelete = 7,
        AfterDelete = 8,
        AfterLevel = 9,
        BeforeComplete = 10,
        AfterComplete = 11,
    }
}
