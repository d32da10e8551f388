// Stand-in for ActiproSoftware.SyntaxEditor.Addons.Dynamic.DynamicOutliningSyntaxLanguage (Actipro SyntaxEditor's dynamic
// language add-on): a language that marks outlining nodes token by token. Outline builds the nodes of a document from it.
using System.Collections.Generic;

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

        /// <summary>The outlining nodes of the document: each start token opens a node that the next end token of the same key closes.</summary>
        public List<OutliningNode> Outline(Document document)
        {
            List<OutliningNode> nodes = new List<OutliningNode>();
            Dictionary<string, Stack<int>> open = new Dictionary<string, Stack<int>>();
            TokenStream stream = new TokenStream(document.Tokens, 0);
            while (!stream.IsDone)
            {
                IToken token = stream.Peek();
                string key = null;
                OutliningNodeAction action = OutliningNodeAction.None;
                GetTokenOutliningAction(stream, ref key, ref action);
                stream.Read();
                if (key == null)
                    continue;
                if (!open.TryGetValue(key, out Stack<int> starts))
                    open[key] = starts = new Stack<int>();
                if (action == OutliningNodeAction.Start)
                    starts.Push(token.StartOffset);
                else if (action == OutliningNodeAction.End && starts.Count > 0)
                {
                    OutliningNode node = new OutliningNode(document, starts.Pop(), token.EndOffset);
                    SetOutliningNodeCollapsedText(node);
                    nodes.Add(node);
                }
            }
            return nodes;
        }
    }
}
