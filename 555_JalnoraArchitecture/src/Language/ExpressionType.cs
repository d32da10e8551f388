using System;

namespace Jalnora.Architecture.Language
{
    /// <summary>
    /// A flags enum. It is backed by UInt64 because Image and later values go past 32 bits.
    /// </summary>
    [Flags()]
    public enum ExpressionType : UInt64
    {
        UNKNOWN = 0x00,
        Attribute = 0x01,
        Variable = 0x02,
        Number = 0x04,
        Character = 0x08,
        String = 0x10,
        Function = 0x20,
        Expression = 0x40,
        ReservedWord = 0x80,
        ProgramName = 0x0100,
        Array = 0x200,
        OpenParenthesis = 0x400,
        [Obsolete("Use ExpressionType.Link instead")]
        ProgramOrLink = 0x800,
        /// <summary>
        /// Has the same value as ProgramOrLink, so the two compare equal and ToString may print
        /// either name.
        /// </summary>
        Link = 0x800,
        ControlProperty = 0x1000,
        ControlMethod = 0x2000,
        ArithmeticExp = 0x4000,
        LogicExp = 0x8000,
        Control = 0x010000,
        Prefix = 0x020000,
        EventName = 0x040000,
        Namespace = 0x080000,
        DatatypeName = 0x100000,
        ExceptionName = 0x0200000,
        Domain = 0x0400000,
        ObjectClass = 0x0800000,
        Command = 0x1000000,
        Rule = 0x2000000,
        Subroutine = 0x4000000,
        ConstantString = 0x8000000,
        Collection = 0x10000000,
        DateConstant = 0x20000000,
        OrderItem = 0x40000000,
        OutputName = 0x80000000,
        Image = 0x100000000,
        SelectCondition =  0x200000000,
        ExternalObject = 0x400000000,
        Module = 0x800000000,
        ThemeClass = 0x1000000000,
        /// <summary>
        /// Combines four kinds. To test for any of them, AND a value with this one.
        /// </summary>
        LeftExpression = Attribute | Variable | Array | ControlProperty,
        ALL = 0x58A53FBFF,
    }
} //Jalnora.Architecture.Language
