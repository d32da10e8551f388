namespace EldeRen.Packages.Conversational.UI.Editor
{
    /// <summary>
    /// Enums to Flow Hints
    /// </summary>
    public enum HintId
    {
        /// <summary>
        /// The order of these members sets their integer values; anything that stores or compares
        /// them as numbers shifts if members are inserted or reordered.
        /// </summary>
        TriggerMessages,
        Responses,
        UserInput,
        ConversationalObject,
        Required,
        AskMessages,
        ValidateUserInput,
        Redirection,
        ErrorMessages,
        TryLimit,
        ResponseMessage,
        ResponseCondition,
        ResponseStyle,
        ShowResponseAs,
        SDComponent,
        WebComponent
    }

    /// <summary>
    /// Enums to Flow Properties
    /// </summary>
    public enum FlowProperties
    {
        Name,
        Triggers,
        UserInput,
        Response
    }

    /// <summary>
    /// Enums to Responses Properties
    /// </summary>
    public enum ResponseProperties
    {
        Style,
        Condition,
        Message,
        RedirectTo,
        ComponentType,
        SDComponent,
        WebComponent,
        ResponseName

    }

    /// <summary>
    /// Enums to Redirection Properties
    /// </summary>
    public enum RedirectionProperties
    {
        RedirectCondition,
        RedirectTo
    }

    /// <summary>
    /// Enums to UserInput Properties
    /// </summary>
    public enum UserInputProperties
    {
        /// <summary>
        /// Member names may be matched as strings elsewhere, so renaming one can break lookups that
        /// the compiler will not flag.
        /// </summary>
        Redirection,
        TryLimit,
        RequiredCondition,
        AskMessages,
        OnErrorMessages,
        CleanContext,
        Entity
    }

    /// <summary>
    /// Enums to Required Condition Property
    /// </summary>
    public enum RequiredType
    {
        /// <summary>
        /// Always and Never are fixed outcomes; only Condition depends on an expression.
        /// </summary>
        Condition,
        Always,
        Never
    }

    /// <summary>
    /// Enums with move orientation
    /// </summary>
    public enum MoveType
    {
        Up,
        Down
    }
}
