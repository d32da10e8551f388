/*
 * Member kind used to filter member queries. Zero is All, and Any, Unknown, Undefined, None and
 * Member share that value, while Variable aliases Property and FUNC aliases Method.
 */
namespace Jalnora.Architecture.Datatypes
{
    public enum PEMType
    {
        All = 0,
        Property = 1,
        Method = 2,
        Event = 3,
        Parameter = 4,
        Any = All,
        Unknown = All,
        FUNC = Method,
        Undefined = All,
        Attribute = 5,
        Datatype = 6,
        Field = 7,
        ModuleFree = 8,
        None = All,
        Member = All,
        Variable = Property,
        Procedure = 9,
        // The plural names a control's member lists are asked for under.
        Properties = Property,
        Methods = Method,
        Events = Event,
        BlockEvent = Event,
    }
}
