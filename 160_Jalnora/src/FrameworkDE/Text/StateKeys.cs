/*
 * Groups state-name strings as public constants in an abstract class; being const, each value is
 * compiled into its callers as a literal.
 */
namespace Jalnora.FrameworkDE.Text
{
    public abstract class StateKeys
    {
        #region Constants

        public const string DefaultState = "DefaultState";
        public const string CommentState = "CommentState";
        public const string MultiLineCommentState = "MultiLineCommentState";
        public const string CharacterState = "CommentState";
        public const string StringState = "MultiLineCommentState";

        #endregion
    }
}
