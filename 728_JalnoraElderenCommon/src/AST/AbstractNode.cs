/*
 * Builds a typed syntax tree over parser objects. Each ASTNode<T> wraps one parser object and,
 * from its constructor, fills its children through PopulateSubTree, turning parser sub-objects
 * into nodes through ASTNodeFactory and storing them in a key-ordered dictionary. Children point
 * back through Parent. The getters read Part, VariablesPart and ParserInfo only from the root, so
 * descendants reach them through their parents. Callers query the tree by collecting nodes of a
 * wrapped type or the type checkers, by matching a path of Match steps, or by Visit, which sends
 * each node kind to its own visitor method. Typed nodes work out an IElderenType for expressions,
 * and AssignmentNode compares those types to report incompatible assignments.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Jalnora.Architecture.Language.Parser.Objects;
using Jalnora.Elderen.Common.Objects;
using Jalnora.Architecture.Common.Services;
using Jalnora.Architecture.Common.Objects;
using Jalnora.Architecture.Language.Parser;
using Jalnora.Elderen.Common.Parts;
using System.ComponentModel;
using Jalnora.Architecture.Language.Helpers;
using Jalnora.Elderen.Common.CustomTypes;

namespace Jalnora.Elderen.Common.AST
{
    public abstract class AbstractNode
    {
        /// <summary>
        /// These three fields are read only while the node has no parent; the getters below defer
        /// to the parent otherwise, so only the root's values take effect.
        /// </summary>
        private KBObjectPart m_part;
        private VariablesPart m_varPart;
        private ParserInfo m_parserInfo;
        protected readonly IParserObjectBase m_object;
        /// <summary>
        /// Keyed by child position, and the sorted keys give document order. Positional node kinds
        /// store their two operands under fixed keys 0 and 1.
        /// </summary>
        protected SortedDictionary<int, AbstractNode> m_children = new SortedDictionary<int, AbstractNode>();

        protected AbstractNode(IParserObjectBase o)
        {
            m_object = o;
        }

        public AbstractNode Parent { get; internal set; }
        /// <summary>
        /// AddChild sets this to the child with the next higher key under the same parent, so the
        /// child with the highest key has none.
        /// </summary>
        internal AbstractNode FirstSibling { get; set; }
        public Type NodeType
        {
            get
            {
                return m_object.GetType();
            }
        }
        public IParserObjectBase Node
        {
            get
            {
                return m_object;
            }
        }
        /// <summary>
        /// Collects nodes in pre-order whose class is ASTNode&lt;T&gt; or derives from it. The
        /// generic argument must match exactly, so an ASTNode&lt;IParserAssignment&gt; is not found
        /// when T is IParserObjectBase. The loop adds each child before recursing into it, and the
        /// Parent check stops that recursive call from adding the child a second time; only a
        /// parentless receiver includes itself.
        /// </summary>
        public IList<ASTNode<T>> GetAll<T>() where T : IParserObjectBase
        {
            List<ASTNode<T>> result = new List<ASTNode<T>>();
            if (Parent == null && this is ASTNode<T>)
            {
                result.Add(this as ASTNode<T>);
            }

            foreach (var child in m_children.Values)
            {
                if (child is ASTNode<T>)
                {
                    result.Add(child as ASTNode<T>);
                }
                result.AddRange(child.GetAll<T>());
            }
            return result;
        }
        public int ChildrenCount
        {
            get
            {
                return m_children.Count;
            }
        }
        public IEnumerable<AbstractNode> Children
        {
            get
            {
                return m_children.Values;
            }
        }
        /// <summary>
        /// Treats i as a key after only a count test, so it expects keys 0 to Count-1 to be
        /// present. IsMatch steps down through this method, while ASTNode&lt;T&gt; subclasses use
        /// their own ContainsKey-based GetChild.
        /// </summary>
        private AbstractNode GetChild(int i)
        {
            if (m_children.Count > i)
                return m_children[i];
            return null;
        }
        /// <summary>
        /// The child under key 0, which is the first operand or target in the positional node
        /// kinds.
        /// </summary>
        private AbstractNode FirstChild
        {
            get
            {
                if (m_children.Count > 0)
                    return m_children[0];
                return null;
            }
        }
        /// <summary>
        /// Pre-order list of the descendants that implement ITypeCheckASTNode; unlike GetAll, the
        /// receiving node itself is never included.
        /// </summary>
        public IList<ITypeCheckASTNode> GetAllTypeCheckers()
        {
            List<ITypeCheckASTNode> result = new List<ITypeCheckASTNode>();
            foreach (var child in m_children.Values)
            {
                if (child is ITypeCheckASTNode)
                {
                    result.Add((ITypeCheckASTNode)child);
                }
                result.AddRange(child.GetAllTypeCheckers());
            }
            return result;
        }
        public override string ToString()
        {
            if (m_object != null)
                return m_object.ToString().Trim();
            else
                return string.Empty;
        }

        /// <summary>
        /// Only the root's value counts, because every non-root node climbs to its parent. Setting
        /// this on a node that has a parent therefore has no visible effect while it keeps that
        /// parent.
        /// </summary>
        public KBObjectPart Part
        {
            get
            {
                if (Parent == null) 
                    return m_part;
                else
                    return Parent.Part;
            }
            internal set
            {
                m_part = value;
            }
        }
        /// <summary>
        /// Follows the same root-only rule as Part.
        /// </summary>
        public VariablesPart VariablesPart
        {
            get
            {
                if (Parent == null)
                    return m_varPart;
                else
                    return Parent.VariablesPart;
            }
            internal set
            {
                m_varPart = value;
            }
        }
        /// <summary>
        /// Resolves to the root's stored ParserInfo. When that is null but a Part exists, a new
        /// ParserInfo built from the Part is returned on every call and is not cached, so two reads
        /// can give different objects.
        /// </summary>
        public ParserInfo ParserInfo
        {
            get
            {
                ParserInfo parserInfo = Parent != null ? Parent.ParserInfo : m_parserInfo;
                if (parserInfo == null && Part != null)
                    return new ParserInfo(Part);
                return parserInfo;
            }
            internal set
            {
                m_parserInfo = value;
            }
        }

        /// <summary>
        /// Word nodes use their parsed Text and other nodes use the trimmed ToString. A number with
        /// a sign gets the sign prefixed, so sign - and text 5 give -5.
        /// </summary>
        public string Text
        {
            get
            {
                string s = m_object is IParserWord ? ((IParserWord)m_object).Text : ToString().Trim();
                var num = m_object as IParserNumber;
                if (num != null && num.Sign != null)
                {
                    s = num.Sign + s;
                }
                return s;
            }
        }

        /// <summary>
        /// Walks down from this node, one Match per level. A step fails on a missing node, on a
        /// runtime type that is not exactly the given type (subclasses don't match), or on a named
        /// property whose value differs. It then moves to child ChildNumber, or to the first child
        /// when ChildNumber is 0 or less. For example, matching typeof(AssignmentNode) then
        /// typeof(VariableNameNode) is true for an assignment whose key-0 child is a variable.
        /// </summary>
        public bool IsMatch(params Match[] matches)
        {
            AbstractNode node = this;

            foreach (Match m in matches)
            {
                if (node == null || ((m.Type != null) && (node.GetType() != m.Type)))
                    return false;

                if (!string.IsNullOrEmpty(m.Member))
                {
                    // Member is looked up through TypeDescriptor, so it must name a public
                    // property of the node's runtime class, such as Name or Operator.
                    PropertyDescriptor property = TypeDescriptor.GetProperties(node)[m.Member];
                    if ((property == null) || (!m.Value.Equals(property.GetValue(node))))
                        return false;
                }
                if (m.ChildNumber > 0)
                    node = node.GetChild(m.ChildNumber);
                else
                    node = node.FirstChild;
            }
            return true;
        }
        /// <summary>
        /// Double dispatch: subclasses override this to call the visitor method for their kind, and
        /// classes that don't override it reach VisitAbstract.
        /// </summary>
        public virtual void Visit<T>(T parm, IAbstractNodeVisitor<T> v)
        {
            v.VisitAbstract(parm, this);
        }
    }
    /// <summary>
    /// One step of an IsMatch path. A null Type accepts any node, Member and Value add an optional
    /// property test, and ChildNumber picks which child the next step examines.
    /// </summary>
    [System.Diagnostics.DebuggerStepThrough]
    public class Match
    {
        public string Member;
        public object Value;

        /// <summary>
        /// A fresh step with no type, member or child number, so it accepts any existing node and
        /// then moves on to the first child.
        /// </summary>
        public static Match Any
        {
            get
            {
                return new Match(null);
            }
        }

        public static Match Create(Type t, string member, object value)
        {
            return new Match(t) { Member = member, Value = value };
        }

        public static Match Create(Type t)
        {
            return new Match(t);
        }

        public static Match Create(Type t, int childNumber)
        {
            return new Match(t) { ChildNumber = childNumber };
        }

        private Match(System.Type t)
        {
            this.Type = t;
        }

        public Type Type { get; set; }
        public int ChildNumber {get;set;}
    }
    /// <summary>
    /// Keeps the parser object typed as T and builds the node's subtree while the node is being
    /// constructed.
    /// </summary>
    public class ASTNode<T> : AbstractNode
        where T : IParserObjectBase
    {
        private T m_node;
        public ASTNode(T node) : base(node)
        {
            m_node = node;
            // PopulateSubTree runs inside the constructor, before any outside code can set Parent
            // or the root-held values. The Part, VariablesPart and ParserInfo handed to the
            // factory for children are therefore whatever this node holds at that moment.
            PopulateSubTree();
        }

        /// <summary>
        /// Overrides add children here. The base does nothing, so node kinds that don't override
        /// it, such as attribute and variable names, keep no children.
        /// </summary>
        protected virtual void  PopulateSubTree()
        {
        }
        public T Element {
    [System.Diagnostics.DebuggerStepThrough]
    get
            {
                return m_node;
            }
        }

        /// <summary>
        /// Appends under a key equal to the current count, which is one past the last key when keys
        /// run from 0 without gaps. Null and UnknownNode results are dropped, so unrecognised
        /// parser objects leave no child.
        /// </summary>
        protected void AddChild(AbstractNode node)
        {
            if (node != null && !(node is UnknownNode))
            {
                AddChild(node, m_children.Count);
            }
        }
        /// <summary>
        /// Attaches the node at an explicit key and replaces any node already there; unlike the
        /// one-argument overload, it does not skip UnknownNode. Sibling links are patched both
        /// ways: with keys 0 and 2 present, inserting at 1 links the new node to child 2 and child
        /// 0 to the new node.
        /// </summary>
        protected void AddChild(AbstractNode node, int idx)
        {
            node.Parent = this;
            AbstractNode sibling;
            if (TryGetNextChild(idx, out sibling))
            {
                node.FirstSibling = sibling;
            }
            if (TryGetPreviousChild(idx, out sibling))
            {
                sibling.FirstSibling = node;
            }
            m_children[idx] = node;
        }
        /// <summary>
        /// Scans the sorted keys in ascending order for the highest key below idx, and returns
        /// false when idx is at or below every key.
        /// </summary>
        private bool TryGetPreviousChild(int idx, out AbstractNode previous)
        {
            previous = null;
            int previousIdx = -1;
            foreach (int i in m_children.Keys)
            {
                if (i >= idx)
                    break;
                previousIdx = i;
            }
            if (previousIdx != -1)
            {
                previous = m_children[previousIdx];
            }
            return previous != null;
        }
        /// <summary>
        /// Takes the lowest key strictly above idx, so a node being replaced at idx is never picked
        /// as its replacement's sibling.
        /// </summary>
        private bool TryGetNextChild(int idx, out AbstractNode next)
        {
            next = null;
            int nextIdx = -1;
            foreach (int i in m_children.Keys)
            {
                if (i > idx)
                {
                    nextIdx = i;
                    break;
                }
            }
            if (nextIdx != -1)
            {
                next = m_children[nextIdx];
            }
            return next != null;
        }

        /// <summary>
        /// Key-based lookup that returns null for any absent key, which the positional getters rely
        /// on when an operand was never added.
        /// </summary>
        protected AbstractNode GetChild(int idx)
        {
            if (m_children.ContainsKey(idx))
                return m_children[idx];
            else
                return null;
        }
        /// <summary>
        /// Converts the parser object through the factory with this node's context and stores it
        /// under a fixed key.
        /// </summary>
        protected void AddChild(IParserObjectBase p, int idx)
        {
            AddChild(ASTNodeFactory.Create(p, this.Part, VariablesPart, ParserInfo), idx);
        }

        /// <summary>
        /// Collections are flattened recursively and each member is appended in turn, so a nested
        /// list yields sequential children rather than a single node for the collection.
        /// </summary>
        protected void AddChild(IParserObjectBase p)
        {
            var collection = p as IParserObjectBaseCollection;
            if (collection != null)
            {
                foreach (IParserObjectBase child in collection)
                {
                    AddChild(child);
                }
            }
            else
            {
                AddChild(ASTNodeFactory.Create(p, this.Part, VariablesPart, ParserInfo));
            }
        }

        /// <summary>
        /// Gives null rather than an exception when the node is not an AssignmentNode.
        /// </summary>
        public static implicit operator AssignmentNode(ASTNode<T> n)
        {
            return n as AssignmentNode;
        }
    }
    public class UnknownNode : ASTNode<IParserObjectBase>
    {
        internal UnknownNode(IParserObjectBase p) :  base(p)
        {

        }
    }
    /// <summary>
    /// Holds one child per flattened member of the parser collection, in order.
    /// </summary>
    public class ObjectBaseCollectionNode : ASTNode<IParserObjectBaseCollection>, ITypedASTNode
    {
        internal ObjectBaseCollectionNode(IParserObjectBaseCollection p) : base(p) { }
        protected override void PopulateSubTree()
        {
            base.PopulateSubTree();
            foreach (IParserObjectBase p in this.Element)
            {
                AddChild(p);
            }
        }
        /// <summary>
        /// Builds a new list on each call, so changes to it don't reach the tree.
        /// </summary>
        public IList<AbstractNode> Body
        {
            get
            {
                IList<AbstractNode> result = new List<AbstractNode>();
                foreach (AbstractNode n in this.m_children.Values)
                {
                    result.Add(n);
                }
                return result; ;
            }
        }

        #region ITypedASTNode Members

        /// <summary>
        /// Takes the type of the child with the longest Text among the children whose type
        /// resolves. A child is tried only if its Text is strictly longer than the longest typed so
        /// far, so on equal lengths the earlier child wins. For example, typed children with texts
        /// of 3 and 7 characters give the 7-character child's type. The chosen type is then marked
        /// as a collection.
        /// </summary>
        bool ITypedASTNode.TryGetType(out IElderenType type)
        {
            type = null;
            int longest = -1;
            foreach (var child in Children)
            {
                if (child.Text.Length > longest)
                {
                    var childNode = child as ITypedASTNode;
                    if (childNode != null && childNode.TryGetType(out type))
                    {
                        type.IsCollection = true;
                        longest = child.Text.Length;
                    }
                }
            }
            return type != null;
        }

        public override void Visit<T>(T parm, IAbstractNodeVisitor<T> v)
        {
            v.VisitCollection(parm, this);
        }
        #endregion
    }
    public class ArithmeticOperationNode : ASTNode<IParserArithmeticOperation>, ITypedASTNode
    {
        private const string ADD = "+";
        private const string SUB = "-";
        private const string DIV = "/";
        private const string MUL = "*";

        internal ArithmeticOperationNode(IParserArithmeticOperation p) : base(p) { }
        /// <summary>
        /// The operands always sit under keys 0 and 1, which FirstOper and SecondOper read back.
        /// </summary>
        protected override void PopulateSubTree()
        {
            base.PopulateSubTree();
            AddChild(Element.FirstOper, 0);
            AddChild(Element.SecondOper, 1);
        }
        public AbstractNode FirstOper
        {
    [System.Diagnostics.DebuggerStepThrough]
    get
            {
                return GetChild(0);
            }
    [System.Diagnostics.DebuggerStepThrough]
    set
            {
                AddChild(value, 0);
            }
        }
        public AbstractNode SecondOper
        {
    [System.Diagnostics.DebuggerStepThrough]
    get
            {
                return GetChild(1);
            }
    [System.Diagnostics.DebuggerStepThrough]
    set
            {
                AddChild(value, 1);
            }
        }
        /// <summary>
        /// Trimmed text of the parsed operator symbol.
        /// </summary>
        public string Operator
        {
            get
            {
                return Element.SymOper.ToString().Trim();
            }
        }

		/// <summary>
		/// A missing first operand, or one that wraps no parser object, takes the second operand's
		/// type alone. Otherwise both operands must resolve, and ResolveAddition combines them
		/// whatever Operator holds. An operand that cannot be typed leaves the result null, and the
		/// method returns false.
		/// </summary>
		bool ITypedASTNode.TryGetType(out IElderenType type)
		{
			type = null;
			if (FirstOper?.Node == null && SecondOper is ITypedASTNode secondOper)
			{
				secondOper.TryGetType(out type);
			}
			else if (FirstOper is ITypedASTNode firstOper && firstOper.TryGetType(out var t1))
			{
				if (SecondOper is ITypedASTNode otherOper && otherOper.TryGetType(out var t2))
				{
					ResolveAddition(t1, t2, out type);
				}
			}
			return type != null;
		}

        /// <summary>
        /// Two character-family types give CHARACTER with summed lengths, so 10 and 5 give 15. Two
        /// NUMERIC types give a signed result if either is signed, the larger decimal count, and
        /// the larger length plus one, kept within 4 to 18. So lengths 8 and 5 give 9, 2 and 1 give
        /// 4, and 18 and 10 give 18. Any other pairing yields null.
        /// </summary>
        private void ResolveAddition(IElderenType t1, IElderenType t2, out IElderenType result)
        {
            result = ElderenTypeFactory.Create();

            if((t1.DataType == eDBType.CHARACTER || t1.DataType == eDBType.VARCHAR || t1.DataType == eDBType.LONGVARCHAR)
                && (t2.DataType == eDBType.CHARACTER || t2.DataType == eDBType.VARCHAR || t2.DataType == eDBType.LONGVARCHAR))
            {
                result.DataType = eDBType.CHARACTER;
                result.Length = t1.Length + t2.Length;
                return;
            }

            if (t1.DataType == eDBType.NUMERIC && t2.DataType == eDBType.NUMERIC)
            {
                result.DataType = eDBType.NUMERIC;
                result.Signed = t1.Signed || t2.Signed;
                result.Decimals = t1.Decimals > t2.Decimals ? t1.Decimals : t2.Decimals;
                result.Length = t1.Length > t2.Length ? t1.Length : t2.Length;

                result.Length = result.Length + 1;
                if (result.Length < 4) 
                    result.Length = 4;
                if (result.Length > 18) 
                    result.Length = 18;

                return;
            }

            result = null;
        }

        public override void Visit<T>(T parm, IAbstractNodeVisitor<T> v)
        {
            v.VisitArithmeticOperation(parm, this);
        }
    }

    /// <summary>
    /// The target sits under key 0 and the assigned expression under key 1. IsVoidAssigment reads
    /// the parser object directly, not the Left child.
    /// </summary>
    public class AssignmentNode : ASTNode<IParserAssignment>, ITypeCheckASTNode
    {
        internal AssignmentNode(IParserAssignment p) : base(p) { }

        protected override void PopulateSubTree()
        {
            base.PopulateSubTree();
            AddChild(Element.Target, 0);
            AddChild(Element.Expression, 1);
        }
        public bool IsVoidAssigment
        {
            get
            {
                return Element.Target == null;
            }
        }
        public AbstractNode Left
        {
    [System.Diagnostics.DebuggerStepThrough]
    get
            {
                return GetChild(0);
            }
    [System.Diagnostics.DebuggerStepThrough]
    set
            {
                AddChild(value, 0);
            }
        }
        public AbstractNode Right
        {
    [System.Diagnostics.DebuggerStepThrough]
    get
            {
                return GetChild(1);
            }
    [System.Diagnostics.DebuggerStepThrough]
    set
            {
                AddChild(value, 1);
            }
        }

        #region ITypeCheckASTNode Members
        /// <summary>
        /// Reports at most one error, and only when both sides are typed and both types resolve; if
        /// either side cannot be typed, the assignment passes unchecked. Building the message reads
        /// Part.Model, so a Part must be reachable from the root whenever an incompatibility is
        /// found.
        /// </summary>
        IList<TypeError> ITypeCheckASTNode.GetTypeErrors()
        {
            IList<TypeError> errors = new List<TypeError>();
            if (Left != null)
            {
                ITypedASTNode t1 = Left as ITypedASTNode;
                if (t1 != null)
                {
                    ITypedASTNode t2 = Right as ITypedASTNode;
                    IElderenType typeLeft, typeRight;
                    if (t2 != null
                        && t1.TryGetType(out typeLeft)
                        && t2.TryGetType(out typeRight))
                    {
                        AttCustomType attTypeLeft = Types.DataTypeProvider.CreateAttCustomType(typeLeft);
                        AttCustomType attTypeRight = Types.DataTypeProvider.CreateAttCustomType(typeRight);

                        if (!ASTNodesHelpers.CompatibleTypes(attTypeLeft, attTypeRight))
                        {
                            TypeError error = new TypeError();
                            error.Message = string.Format("Invalid Assignment '{0}' = '{1}'", attTypeLeft.GetDescription(Part.Model), attTypeRight.GetDescription(Part.Model));
                            error.Node = this;
                            errors.Add(error);
                        }
                    }
                }
            }
            return errors;
        }
        #endregion
    }
    /// <summary>
    /// Parameters become appended children in parse order. Name is lower-cased, so anything
    /// compared against it must be lower-case too.
    /// </summary>
    public class CommandLineNode : ASTNode<IParserCommandLine>
    {
        internal CommandLineNode(IParserCommandLine p)
            : base(p)
        {
        }
        protected override void PopulateSubTree()
        {
            base.PopulateSubTree();
            if (Element.Parameters != null)
                foreach (IParserObjectBase p in Element.Parameters)
                {
                    AddChild(p);
                }
        }

        /// <summary>
        /// Builds a new list in key order on every call.
        /// </summary>
        public IList<AbstractNode> Parameters
        {
            get
            {
                IList<AbstractNode> result = new List<AbstractNode>();
                foreach (AbstractNode n in this.m_children.Values)
                {
                    result.Add(n);
                }
                return result;
            }
        }

        public string Name
        {
            get
            {
                return NameHelper.GetName(Element.Name).ToLower();
            }
        }
        public override void Visit<T>(T parm, IAbstractNodeVisitor<T> v)
        {
            v.VisitCommandLine(parm, this);
        }
    }
    /// <summary>
    /// Body statements become children. Its Name keeps the original casing, unlike the command and
    /// block names, and it doesn't override Visit, so visitors reach it through VisitAbstract.
    /// </summary>
    public class CommandEventNode : ASTNode<IParserCommandEvent>
    {
        internal CommandEventNode(IParserCommandEvent p) : base(p) { }
        protected override void PopulateSubTree()
        {
            base.PopulateSubTree();
            if (Element.Body != null)
                foreach (IParserObjectBase p in Element.Body)
                {
                    AddChild(p);
                }
        }
        public string Name
        {
            get
            {
                return NameHelper.GetExpressionText(Element.EventName);
            }
        }
    }
    public class CommandSubroutineNode : ASTNode<IParserSubroutine>
    {
        internal CommandSubroutineNode(IParserSubroutine p) : base(p) { }
        protected override void PopulateSubTree()
        {
            base.PopulateSubTree();
            if (Element.Body != null)
                foreach (IParserObjectBase p in Element.Body)
                {
                    AddChild(p);
                }
        }
        /// <summary>
        /// Reads the first parser parameter, so the subroutine needs at least one parameter for
        /// this to work.
        /// </summary>
        public string Name
        {
            get
            {
                return NameHelper.GetExpressionText(Element.Parameters[0]);
            }
        }
    }
    public class CommandBlockNode : ASTNode<IParserCommandBlock>
    {
        internal CommandBlockNode(IParserCommandBlock p) : base(p) { }
        protected override void PopulateSubTree()
        {
            base.PopulateSubTree();
            if (Element.Body != null)
                foreach (IParserObjectBase p in Element.Body)
                {
                    AddChild(p);
                }
        }
        /// <summary>
        /// Builds fresh nodes from the parser parameters on every read. They are not stored as
        /// children, so they don't appear in Children, GetAll or GetAllTypeCheckers, and two reads
        /// return different node objects.
        /// </summary>
        public IList<AbstractNode> LineParameters{
            get
            {
                List<AbstractNode> result = new List<AbstractNode>();
                foreach (IParserObjectBase p in Element.Parameters)
                {
                    result.Add(ASTNodeFactory.Create(p, Part, VariablesPart, ParserInfo));
                }
                return result;
            }
        }
        public string Name
        {
            get
            {
                return NameHelper.GetName(Element.Name).ToLower();
            }
        }
    }
    public class AttributeNameNode : ASTNode<IParserAttributeName>, ITypedASTNode
    {
        internal AttributeNameNode(IParserAttributeName p) : base(p) { }
        #region ITypedASTNode Members

        /// <summary>
        /// Succeeds only when an attribute named by this node's Text is found on the Part's KB
        /// object.
        /// </summary>
        bool ITypedASTNode.TryGetType(out IElderenType type)
        {
            type = null;
            var att = Attribute;
            if (att != null)
            {
                type = ElderenTypeFactory.CreateFromATT(att);
                return true;
            }
            return false;
        }

        #endregion
        /// <summary>
        /// Resolved afresh on each read through the root's Part, so the root must have a Part
        /// before this is used.
        /// </summary>
        public Jalnora.Elderen.Common.Objects.Attribute Attribute
        {
            get
            {
                Jalnora.Elderen.Common.Objects.Attribute result;
                ASTNodesHelpers.TryGetAttribute(Part.KBObject, Text, out result);
                return result;
            }
        }

        public override void Visit<T>(T parm, IAbstractNodeVisitor<T> v)
        {
            v.VisitAttribute(parm, this);
        }
    }
    public class VariableNameNode : ASTNode<IParserVariableName>, ITypedASTNode
    {
        internal VariableNameNode(IParserVariableName p) : base(p) { }
        #region ITypedASTNode Members

        bool ITypedASTNode.TryGetType(out IElderenType type)
        {
            type = null;
            var var = Variable;
            if (var != null)
            {
                type = ElderenTypeFactory.CreateFromATT(var);
            }
            return type != null;
        }

        #endregion

        /// <summary>
        /// Uses the VariablesPart when the root has one and returns its answer even if that is
        /// null. It searches the Part's KB object only when there is no VariablesPart.
        /// </summary>
        public Variable Variable
        {
            get
            {
                if (VariablesPart != null)
                {
                    return VariablesPart.GetVariable(VarName);
                }
                else
                {
                    Variable result;
                    if (ASTNodesHelpers.TryGetVariable(Part.KBObject, VarName, out result))
                    {
                        return result;
                    }
                }
                return null;
            }
        }

        /// <summary>
        /// Drops the first character of Text, so xTotal gives Total; Text must not be empty.
        /// </summary>
        public string VarName
        {
    [System.Diagnostics.DebuggerStepThrough]
    get
            {
                return Text.Substring(1);
            }
        }

        public override void Visit<T>(T parm, IAbstractNodeVisitor<T> v)
        {
            v.VisitVariable(parm, this);
        }
    }
    /// <summary>
    /// The target sits under key 0 and the member expression under key 1. Its type comes from
    /// ASTNodesHelpers using ParserInfo, and it never reports type errors of its own.
    /// </summary>
    public class ObjectPEMNode : ASTNode<IParserObjectPEM>, ITypedASTNode, ITypeCheckASTNode
    {
        internal ObjectPEMNode(IParserObjectPEM p) : base(p) { }
        
        protected override void PopulateSubTree()
        {
            base.PopulateSubTree();
            AddChild(Element.Target, 0);
            AddChild(Element.PEMExpression, 1);
        }

        public AbstractNode Target
        {
    [System.Diagnostics.DebuggerStepThrough]
    get
            {
                return GetChild(0);
            }
    [System.Diagnostics.DebuggerStepThrough]
    set
            {
                AddChild(value, 0);
            }
        }
        public AbstractNode Expression
        {
    [System.Diagnostics.DebuggerStepThrough]
    get
            {
                return GetChild(1);
            }
    [System.Diagnostics.DebuggerStepThrough]
    set
            {
                AddChild(value, 1);
            }
        }

        #region ITypedASTNode Members

        bool ITypedASTNode.TryGetType(out IElderenType type)
        {
			return ASTNodesHelpers.TryGetType(this, ParserInfo, out type);
        }

        #endregion

        #region ITypeCheckASTNode Members

        IList<TypeError> ITypeCheckASTNode.GetTypeErrors()
        {
            return new List<TypeError>();
        }
        #endregion

    }
    /// <summary>
    /// PropertyName reads the Text of the key-1 child, so that child must be present.
    /// </summary>
    public class ObjectPropertyNode : ObjectPEMNode
    {
        internal ObjectPropertyNode(IParserObjectPEM p) : base(p) { }
        public override void  Visit<T>(T parm, IAbstractNodeVisitor<T> v)
        {
            v.VisitProperty(parm, this);
        }
        public string PropertyName
        {
            get
            {
                return Expression.Text;
            }
        }
    }
    public class ObjectMethodNode : ObjectPEMNode
    {
        internal ObjectMethodNode(IParserObjectPEM p) : base(p) { }
        public override void Visit<T>(T parm, IAbstractNodeVisitor<T> v)
        {
            v.VisitMethod(parm, this);
        } 
        public string MethodName
        {
            get
            {
                return Function.FunctionName;
            }
        }
        public IList<AbstractNode> Parameters
        {
            get
            {
                return Function.Parameters;
            }
        }
        /// <summary>
        /// Casts the key-1 child, so any node other than a FunctionNode throws
        /// InvalidCastException. MethodName and Parameters both go through this cast.
        /// </summary>
        public FunctionNode Function
        {
            get
            {
                return (FunctionNode)Expression;
            }
        }
    }
    /// <summary>
    /// Parameters become children. Conditions are built with the context-free factory overload and
    /// kept apart in m_Conditions, so they get no Parent from this node and GetAll and
    /// GetAllTypeCheckers never reach them.
    /// </summary>
    public class RuleNode : ASTNode<IParserRule>
    {
        private IList<AbstractNode> m_Conditions;
        internal RuleNode(IParserRule p) : base(p) { }
        protected override void PopulateSubTree()
        {
            base.PopulateSubTree();
            // A parameter collection is flattened into one child per parameter.
            AddChild(Element.Parameters);
            m_Conditions = new List<AbstractNode>();
            if (Element.Conditions != null)
            {
                foreach (var c in Element.Conditions)
                {
                    m_Conditions.Add(ASTNodeFactory.Create(c));
                }
            }
        }
        /// <summary>
        /// Lower-cased ToString of the parsed name.
        /// </summary>
        public string RuleName
        {
    [System.Diagnostics.DebuggerStepThrough]
    get
            {
                return Element.Name.ToString().ToLower();
            }
        }
        public IList<AbstractNode>Parameters{
            get
            {
                IList<AbstractNode> result = new List<AbstractNode>();
                foreach (AbstractNode n in this.m_children.Values)
                {
                    result.Add(n);
                }
                return result;
            }
        }
        /// <summary>
        /// Returns the stored list itself, so edits made by callers change the node's conditions.
        /// </summary>
        public IList<AbstractNode> Conditions
        {
            get
            {
                return m_Conditions;
            }
        }
    }
    /// <summary>
    /// Both parts are appended, so Command and Expression find them under keys 0 and 1 only when
    /// the command adds exactly one child. A dropped UnknownNode or a flattened collection shifts
    /// the expression to another key.
    /// </summary>
    public class RuleConditionNode : ASTNode<IParserRuleCondition>
    {
        internal RuleConditionNode(IParserRuleCondition p) : base(p) { }
        protected override void PopulateSubTree()
        {
            base.PopulateSubTree();
            AddChild(Element.Command);
            AddChild(Element.Expression);
        }
        public AbstractNode Command
        {
    [System.Diagnostics.DebuggerStepThrough]
    get
            {
                return GetChild(0);
            }
    [System.Diagnostics.DebuggerStepThrough]
    set
            {
                AddChild(value, 0);
            }
        }
        public AbstractNode Expression
        {
    [System.Diagnostics.DebuggerStepThrough]
    get
            {
                return GetChild(1);
            }
    [System.Diagnostics.DebuggerStepThrough]
    set
            {
                AddChild(value, 1);
            }
        }
    }
  }
