// Stand-in for ActiproSoftware.SyntaxEditor.Addons.Dynamic.DynamicOutliningSyntaxLanguage (Actipro SyntaxEditor's dynamic
// language add-on): a language that marks outlining nodes token by token.

namespace ActiproSoftware.SyntaxEditor.Addons.Dynamic
{
    public class DynamicOutliningSyntaxLanguage : SyntaxLanguage
    {
        public DynamicOutliningSyntaxLanguage()
            : base("Dynamic")
        {
        }

        public DynamicOutliningSyntaxLanguage(string key)
            : base(key)
        {
        }

        /// <summary>Tells whether the next token of the stream starts or ends an outlining node, and of which key.</summary>
        public virtual void GetTokenOutliningAction(TokenStream tokenStream, ref string outliningKey, ref OutliningNodeAction tokenAction)
        {
        }

        public virtual void SetOutliningNodeCollapsedText(OutliningNode node)
        {
        }
    }
}
