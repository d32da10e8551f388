/*
 * Declares two enums for the object model: GXObjectEvents lists object events, and
 * GXExpressionType lists expression kinds, from logical, comparison and arithmetic operators to
 * calls, references and strings. Neither enum gives explicit values, so its members count up from
 * 0 in order.
 */
using Jalnora.Elderen.Debugx.SpcParser;

namespace Jalnora.Elderen.Debugx.ObjectModel
{
    public enum GXObjectEvents
    {
        AfterTrn,
        Exit,
        Enter,
        Load,
        Refresh,
        Start
    }

    public enum GXExpressionType
    {
        UNKNOWN,
        AND,
        OR,
        NOT,
        EQUAL,
        NOT_EQUAL,
        GREATER_THAN_OR_EQUAL,
        GREATER_THAN,
        LESS_THAN_OR_EQUAL,
        LESS_THAN,
        ADDITION,
        SUBTRACTION,
        MULTIPLICATION,
        DIVISION,
        EXPONENTIAL,
        BOOLEAN_FUNCTION,
        FUNCTION,
        UDP,
        EVENT,
        ATTRIBUTE,
        VARIABLE,
        DATA,
        ATTRIBUTE_PROPERTY,
        ATTRIBUTE_METHOD,
        VARIABLE_PROPERTY,
        VARIABLE_METHOD,
        STRING,
        GENERIC
    };
}
