/*
 * Wraps parser objects in typed syntax-tree nodes for function calls, string, number and date
 * constants, word commands, element groups, simple elements, subgroups, conditions and logic
 * operations. Each node adds its parser sub-elements as children in PopulateSubTree, may report
 * its own type through ITypedASTNode.TryGetType, and may report problems through
 * ITypeCheckASTNode.GetTypeErrors. Group and simple element nodes resolve themselves to structure
 * items by walking up their parents: a top-level group starts from the OutputSDT property of the
 * part's KB object, and nested nodes match child item names without regard to case. The factory
 * attaches Part, VariablesPart and ParserInfo after creating a node, and item, variable and type
 * lookups read Part.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Diagnostics;
using System.Linq;
using Jalnora.Architecture.Common.Objects;
using Jalnora.Architecture.Common.Collections;
using Jalnora.Udm.Framework;
using Jalnora.Architecture.Language;
using Jalnora.Architecture.Language.Parser;
using Jalnora.Architecture.Language.Parser.Objects;
using IParserObject = Jalnora.Architecture.Language.Parser.Objects.IParserObjectBase;
using Jalnora.Architecture.Datatypes;
using Jalnora.Elderen.Common.Types;
using Jalnora.Elderen.Common.CustomTypes;
using Jalnora.Elderen.Common.Objects;
using Jalnora.Elderen.Common.Parts;
using Jalnora.Common.Properties;
using Jalnora.Common.Helpers.Structure;
using System.Xml.XPath;
using Jalnora.Elderen.Common.Parts.SDT;
using Resources = Jalnora.Elderen.Common.Resources;

namespace Jalnora.Elderen.Common.AST
{
   /// <summary>
   /// Node for a function call; its parameters become its children, and their types are checked
   /// against the expected parameter types.
   /// </summary>
   public class FunctionNode : ASTNode<IParserFunction>, ITypedASTNode, ITypeCheckASTNode
   {
      internal FunctionNode(IParserFunction p)
         : base(p)
      {
      }

      protected override void PopulateSubTree()
      {
         base.PopulateSubTree();
         // Parameters are added after the base children; the Parameters property returns the
         // node's children, and GetTypeErrors matches them to expected types by position.
         this.AddChild(this.Element.Parameters);
      }

      [DebuggerStepThrough]
      public override string ToString()
      {
         return this.FunctionName;
      }

      public string FunctionName
      {
         get
         {
            return Element.Name.ToString();
         }
      }

      public string FunctionNameLower
      {
         get
         {
            return FunctionName.ToLower();
         }
      }

      /// <summary>
      /// Builds a new list from the children on every call, so callers that index into it
      /// repeatedly pay for a copy each time.
      /// </summary>
      public IList<AbstractNode> Parameters 
      {
         get
         {
            return this.m_children.Values.ToList();
         }
      }

      /// <summary>
      /// Only works when the parser element is an IPEMInfo with a non-null Base. Returns the first
      /// FUNC member of that base whose name equals FunctionName exactly, with the same parameter
      /// count as the call. For example, a call with two arguments matches only an overload with
      /// two parameters. Returns null otherwise.
      /// </summary>
      public IMethodInfo GetMethodInfo()
      {
         if (Element is IPEMInfo)
         {
            ITypedObjectInfo baseInfo = ((IPEMInfo)Element).Base;
            if (baseInfo != null)
            {
               IEnumerator<IMethodInfo> en = baseInfo.GetPEMsByType(PEMType.FUNC, PEMModifier.NONE).OfType<IMethodInfo>().GetEnumerator();
               while (en.MoveNext())
               {
                  IMethodInfo method = en.Current;
                  if (method.Name.Equals(this.FunctionName) && method.Parameters.Count() == Element.Parameters.Count)
                     return method;
               }
            }
         }
         return null;
      }

      #region ITypedASTNode Members

      bool ITypedASTNode.TryGetType(out IElderenType type)
      {
         return ASTNodesHelpers.TryGetType(this, this.ParserInfo, out type);
      }

      #endregion

      #region ITypeCheckASTNode Members

      /// <summary>
      /// Walks the expected parameter types in order and compares each with the argument at the
      /// same position. An argument that is not typed, or whose type cannot be found, is skipped
      /// without error. A mismatch is reported when one side is a collection and the other is not,
      /// or when the custom types are not compatible.
      /// </summary>
      IList<TypeError> ITypeCheckASTNode.GetTypeErrors()
      {
               	List<TypeError> typeErrors = new List<TypeError>();

			int i = 0;
			foreach (IElderenType paramsType in ASTNodesHelpers.GetParamsTypes(this))
			{
				// The index advances only while an argument exists. With three expected types and
				// two arguments, the third type is never checked. Arguments beyond the expected
				// types are never looked at.
				if (this.Parameters.Count >= i +1)
				{					
					ITypedASTNode itn = this.Parameters[i] as ITypedASTNode;
					IElderenType argType;
					if (itn != null && itn.TryGetType(out argType))
					{						
						if (paramsType.IsCollection != argType.IsCollection || !ASTNodesHelpers.CompatibleTypes(DataTypeProvider.CreateAttCustomType(paramsType), DataTypeProvider.CreateAttCustomType(argType)))
						{
							TypeError typeError = new TypeError();
							typeError.Node = this.Parameters[i];
							typeError.Message = String.Format("'{0}' invalid type, '{1}' expected", this.Parameters[i].Text,DataTypeProvider.CreateAttCustomType(paramsType).GetDescription(Part.Model));
							typeErrors.Add(typeError);
						}						
					}
					i++;
				}
			}
			return typeErrors;
		}
	
      #endregion
	
	  public override void Visit<T>(T parm, IAbstractNodeVisitor<T> v)
      {
         v.VisitFunction(parm, this);
      }
   }
   
   public class StringConstantNode : ASTNode<IParserStringConstant>,ITypedASTNode
   {
      internal StringConstantNode(IParserStringConstant p) : base(p)
      {
      }

      #region ITypedASTNode Members

      /// <summary>
      /// The type is always CHARACTER, with the text length less one for each surrounding double
      /// quote. For example, the text "abc" in quotes has length 5 and gives 3. Unquoted text keeps
      /// its full length.
      /// </summary>
      bool ITypedASTNode.TryGetType(out IElderenType type)
      {
         type = ElderenTypeFactory.Create();
         type.DataType = eDBType.CHARACTER;
         type.Length = Text.Length;
         if (Text.StartsWith("\""))
            type.Length--;
         if (Text.EndsWith("\""))
            type.Length--;

         return true;
      }

      #endregion

      public override void Visit<T>(T parm, IAbstractNodeVisitor<T> v)
      {
         v.VisitString(parm, this);
      }

   }

	public class NumberNode: ASTNode<IParserNumber>, ITypedASTNode
   {
      internal NumberNode(IParserNumber p) : base(p)
      {
      }

      #region ITypedASTNode Members

      /// <summary>
      /// Leaves type null and returns false when the text does not parse as a decimal.
      /// </summary>
      bool ITypedASTNode.TryGetType(out IElderenType type)
      {
         type = null; 
			decimal num;
			if (!TryGetNumber(out num))
				return false;

			// Decimals is the length of the fractional part's string less two, to drop the leading
			// "0.". For example, 12.25 has fractional part 0.25, which is "0.25" (length 4),
			// giving 2. An integer gives 0.
			long decimals = (num - (long)num) != 0 ? (num - (long)num).ToString().Length - 2 : 0;
			// Length counts every character of the decimal's string form, so 12.25 gives 5,
			// including the point.
			int length = num.ToString().Length;
			type = ElderenTypeFactory.Create();
			type.DataType = eDBType.NUMERIC;
			type.Decimals = (int)decimals;
			type.Length = length;
			type.Signed = num < 0;
			return true;
		}

		/// <summary>
		/// Parses with NumberStyles.Any under the invariant culture, so signs, thousands
		/// separators, exponents and currency symbols are accepted and the decimal point is always
		/// '.'.
		/// </summary>
		public bool TryGetNumber(out decimal number)
		{
			number = default(decimal);
			return Decimal.TryParse(this.Text, NumberStyles.Any, NumberFormatInfo.InvariantInfo, out number);
		}

      #endregion

      public override void Visit<T>(T parm, IAbstractNodeVisitor<T> v)
      {
         v.VisitNumber(parm, this);
      }

   }
   
   public class DateConstantNode : ASTNode<IParserDateConstant>,ITypedASTNode
   {
      internal DateConstantNode(IParserDateConstant p): base(p)
      {
      }

      #region ITypedASTNode Members

      /// <summary>
      /// The type is always DATETIME, with the text length less one for each surrounding '#'.
      /// </summary>
      bool ITypedASTNode.TryGetType(out IElderenType type)
      {
         type = ElderenTypeFactory.Create();
         type.DataType = eDBType.DATETIME;
         type.Length = Text.Length;
         if (Text.StartsWith("#"))
            type.Length--;
         if (Text.EndsWith("#"))
            type.Length--;

         return true;
      }

		/// <summary>
		/// Passes the raw Text, delimiters included, to DateTime.TryParse under the current
		/// culture.
		/// </summary>
		public bool TryGetDate(out DateTime date)
		{
			return DateTime.TryParse(this.Text, out date);
		}
		
		#endregion

      public override void Visit<T>(T parm, IAbstractNodeVisitor<T> v)
      {
         v.VisitDate(parm, this);
      }

   }
   

   

   public class WordCommandNode : ASTNode<IParserWordCommand>
   {
      internal WordCommandNode(IParserWordCommand p) : base(p)
      {
      }
      
      /// <summary>
      /// The command text in lower case, for case-insensitive comparison by callers.
      /// </summary>
      public string Name
      {
			get
			{
				return this.Element.Text.ToLower();
			}
      }
   }

   
	/// <summary>
	/// Node for a named group of elements; it resolves to an SDT or transaction structure item and
	/// reports an invalid member when it cannot.
	/// </summary>
	public class ElementGroupNode : ASTNode<IParserElementGroup>, ITypeCheckASTNode
   {
      internal ElementGroupNode(IParserElementGroup p)
         : base(p)
      {
      }
      
		protected override void PopulateSubTree()
		{			
			base.PopulateSubTree();

			// A group with no body gets no children beyond those the base adds.
			if (Element.Body != null)		
				foreach(IParserObjectBase bodyelement in Element.Body)
					this.AddChild(bodyelement);
		}
		
		
		public string Name
		{
			get
			{
				return Element.Name.ToString().Trim();
			}
		}
		
		private bool m_itemCached;
		private IStructureItem m_item;

		/// <summary>
		/// True when any condition, lowercased and trimmed, reads "[nooutput]". Such a group raises
		/// no invalid-member error, and simple elements inside it resolve against the group above
		/// it.
		/// </summary>
		internal bool IsNoOutputGroup
		{
			get
			{
				if (this.Element.Conditions != null)
					foreach (IParserObjectBase condition in this.Element.Conditions)
					{
						if (condition.ToString().ToLower().Trim() == "[nooutput]")
							return true;
					}
				return false;
			}
		}

		/// <summary>
		/// The result is cached, including null, because the flag is set before the lookup. Each
		/// group therefore resolves once, even though child nodes call Parent.Item recursively up
		/// to the top-level group.
		/// </summary>
		public IStructureItem Item
		{
			get
			{				
				if (m_itemCached)
					return m_item;
				m_itemCached = true;
				// A nested group first resolves its parent group, then looks for itself among the
				// parent's items.
				if (Parent is ElementGroupNode)
				{
					IStructureItem parentItem = ((ElementGroupNode)Parent).Item;
					if (parentItem is SDTLevel)
					{
                  // When the parent is a collection level whose item name matches this group's
                  // name, this group is the collection element, so it reuses the parent's item.
                  if (((SDTLevel)parentItem).IsCollection && ((SDTLevel)parentItem).CollectionItemName.ToLower().Trim() == this.Name.ToLower())
                  {
                     m_item = parentItem;
                     return parentItem;
                  }

						foreach(IStructureItem itm in ((SDTLevel)parentItem).Items)
							if (itm.Name.ToLower() == this.Name.ToLower())
							{
								m_item = itm;
								return itm;
							}						
						
					}
					else if (parentItem is SDTItem)
					{
                  if (((SDTItem)parentItem).IsCollection && ((SDTItem)parentItem).CollectionItemName.ToLower().Trim() == this.Name.ToLower())
                  {
                     m_item = parentItem;
                     return parentItem;
                  }

						//Complex types SDT.Element._Type.PROPERTY, SDT.Element._Type.Col(i).PROPERTY and SDT.Element._Type.Col(i).PROPERTY
						AttCustomType attCustomType = (((SDTItem)parentItem).GetPropertyValue<AttCustomType>("ATTCUSTOMTYPE"));
						// For a typed SDT item, the item's custom type may point to another SDT;
						// if it does, this group is looked up among that SDT's root items.
						EntityKey typeKey = AttCustomType.GetEntityKey(this.Part.Model, attCustomType);
						if (typeKey != null)
						{
							SDT sdtProp = KBObject.Get(this.Part.Model, typeKey) as SDT;		
							if (sdtProp != null)
								foreach (IStructureItem itm in sdtProp.SDTStructure.Root.Items)
									if (itm.Name.ToLower() == this.Name.ToLower())
									{
										m_item = itm;
										return itm;
									}													
						}
					}				
					else if (parentItem is TransactionLevel)
					{
						foreach (IStructureItem itm in ((TransactionLevel)parentItem).Items)
							if (itm.Name.ToLower() == this.Name.ToLower())
							{
								m_item = itm;
								return itm;
							}			
					}
				}
				else
				{
					// A top-level group takes the root of the SDT or Transaction named by the
					// OutputSDT property of the part's KB object.
					KBObjectReference reference = ((PropertiesObject)this.Part.KBObject).GetPropertyValue<KBObjectReference>("OutputSDT");
					if (reference != null)
					{
						KBObject obj = reference.GetKBObject(this.Part.Model);		
						if (obj is SDT)
						{
							m_item = ((SDT)obj).SDTStructure.Root;
							return m_item;
						}
						else if (obj is Transaction)
						{
							m_item = ((Transaction)obj).Structure.Root;
							return m_item;
						}
					}							
				}
				// No match leaves m_item null, and that null is cached.
				return null;				
				
				
			}			
		}
		

		#region ITypeCheckASTNode Members

		/// <summary>
		/// Reports at most one error: an unresolved item, unless the group is a nooutput group.
		/// </summary>
		IList<TypeError> ITypeCheckASTNode.GetTypeErrors()
		{			
			IList<TypeError> typeErrors = new List<TypeError>();
			if (this.Item == null && !this.IsNoOutputGroup)
			{
				TypeError typeError = new TypeError();
				typeError.Message = String.Format("Invalid Member '{0}'", Name);
				typeError.Node = this;
				typeErrors.Add(typeError);
			}

			return typeErrors;
		}

		#endregion
   }
   
	/// <summary>
	/// Node for a single name/value element inside a group; the value is child 0, and the name
	/// resolves either to a structure item or, with a leading '&amp;', to a variable.
	/// </summary>
	public class ElementSimpleNode: ASTNode<IParserElementSimple>, ITypeCheckASTNode
   {
      internal ElementSimpleNode(IParserElementSimple p) : base(p)
      {   
      }
      
      public string Name
      {
         get
         {
            return this.Element.Name.ToString().Trim();
         }
      }
      
		protected override void PopulateSubTree()
		{			
			base.PopulateSubTree();
			
			AddChild(this.Element.Value);
		}
		
		/// <summary>
		/// Skips a nooutput group, so elements written inside it resolve against the group that
		/// encloses it.
		/// </summary>
		private AbstractNode GroupParent
		{
			get
			{
				if (this.Parent is ElementGroupNode && ((ElementGroupNode) Parent).IsNoOutputGroup)
				{
					return ((ElementGroupNode)Parent).Parent;
				}
				else
					return Parent;
			}
		}
		
		/// <summary>
		/// Searches every ancestor, not only the direct parent, for an enclosing subgroup.
		/// </summary>
		private bool InsideSubgroup
		{
			get
			{
				AbstractNode par = Parent;
				while (par != null && !(par is ElementSubgroupNode))
					par = par.Parent;
				return par is ElementSubgroupNode;
			}
		}
		
      public AbstractNode Value
      {
         [DebuggerStepThrough]
         get
         {
            return GetChild(0);
         }
         [DebuggerStepThrough]
         set
         {
            AddChild(value, 0);
         }
      }
		
		private bool m_itemCached;
		private IStructureItem m_item;

		/// <summary>
		/// Cached like the group's Item. Names starting with '&amp;' are variables and always give
		/// null here. Otherwise the name is matched against the items of the enclosing group's
		/// level, transaction level or collection item. Null results when the group parent is not
		/// an element group or nothing matches.
		/// </summary>
		public IStructureItem Item
		{
			get
			{				
				if (m_itemCached)
					return m_item;
				m_itemCached = true;
				if (this.Name.Substring(0,1) == "&")
					return null;
				
				if (GroupParent is ElementGroupNode)
				{
					ElementGroupNode parentItem = (ElementGroupNode)GroupParent;
					if (parentItem.Item is SDTLevel)
					{
						foreach(IStructureItem itm in ((SDTLevel)parentItem.Item).Items)
							if (itm.Name.ToLower() == this.Name.ToLower())
							{
								m_item = itm;
								return itm;
							}						
						
					}
					else if (parentItem.Item is TransactionLevel)
					{
						foreach (IStructureItem itm in ((TransactionLevel)parentItem.Item).Items)
							if (itm.Name.ToLower() == this.Name.ToLower())
							{
								m_item = itm;
								return itm;
							}			
					}
                    else if (parentItem.Item is SDTItem && ((SDTItem)parentItem.Item).IsCollection)
                    {
                        // A matching collection item name means the element refers to the
                        // collection element itself.
                        if (((SDTItem)parentItem.Item).CollectionItemName.ToLower() == this.Name.ToLower()) //Complex types SDT.Element._Type.Col(i).PROPERTY
                        {
                            m_item = parentItem.Item;
                            return m_item;
                        }
                        //Complex types SDT.Element._Type.Col(i).PROPERTY
                        AttCustomType attCustomType = (((SDTItem)parentItem.Item).GetPropertyValue<AttCustomType>("ATTCUSTOMTYPE"));
                        // Otherwise the element is searched for among the root items of the SDT
                        // that the collection's custom type points to, if that SDT can be loaded.
                        EntityKey typeKey = AttCustomType.GetEntityKey(this.Part.Model, attCustomType);
                        if (typeKey != null)
                        {
                            SDT sdtProp = KBObject.Get(this.Part.Model, typeKey) as SDT;
                            if (sdtProp != null)
                                foreach (IStructureItem itm in sdtProp.SDTStructure.Root.Items)
                                    if (itm.Name.ToLower() == this.Name.ToLower())
                                    {
                                        m_item = itm;
                                        return itm;
                                    }
                        }
                    }
				}				
				// Still null here when no branch found a match.
				return m_item;
			}			
		}

		
		/// <summary>
		/// Not cached: every read strips the '&amp;' and looks the name up again on the part's KB
		/// object. Names without '&amp;', or unknown variables, give null.
		/// </summary>
		public Variable Variable
		{
			get
			{				
				Variable var;
				if (this.Name.Substring(0,1) == "&" && ASTNodesHelpers.TryGetVariable(this.Part.KBObject, this.Name.Substring(1), out var))
					return var;
				return null;
			}			
		}
		
		#region ITypeCheckASTNode Members

		/// <summary>
		/// Elements that are not variables are not checked inside a subgroup. An error is reported
		/// when neither an item nor a variable resolves. Otherwise the value's type is compared
		/// with the target's custom type, taken from the variable if there is one and from the item
		/// if not.
		/// </summary>
		IList<TypeError> ITypeCheckASTNode.GetTypeErrors()
		{
			IList<TypeError> typeErrors = new List<TypeError>();
			IStructureItem itm = this.Item;
			if (this.Variable == null && this.InsideSubgroup) // Binary method parameters
				return typeErrors;					
			if (itm ==null && this.Variable ==null)
			{
				TypeError typeError = new TypeError();
				typeError.Message = String.Format("Invalid Member '{0}'", Name);
				typeError.Node = this;
				typeErrors.Add(typeError);
			}
			else
			{
				try
				{							
					AttCustomType customType;
					if (this.Variable != null)
						 customType = this.Variable.GetPropertyValue<AttCustomType>("ATTCUSTOMTYPE");
					else
						customType = ((SDTItem)itm).GetPropertyValue<AttCustomType>("ATTCUSTOMTYPE");

					// Values that are not typed nodes, or whose type cannot be found, are not
					// compared.
					ITypedASTNode itn = this.Value as ITypedASTNode;
					IElderenType newType;
					if (itn != null && itn.TryGetType(out newType) && !ASTNodesHelpers.CompatibleTypes(DataTypeProvider.CreateAttCustomType(newType), customType))
					{
						TypeError typeError = new TypeError();
						typeError.Message = String.Format("Invalid Assignment '{0}' = '{1}'", customType.GetDescription(this.Part.Model), DataTypeProvider.CreateAttCustomType(newType).GetDescription(this.Part.Model));
						typeError.Node = this;
						typeErrors.Add(typeError);
					}

				}
				catch{}
			}
			return typeErrors;
		}

		#endregion
	}

	/// <summary>
	/// Node for a subgroup whose body elements become children; simple elements anywhere beneath it
	/// that are not variables skip type checks.
	/// </summary>
	public class ElementSubgroupNode : ASTNode<IParserElementSubgroup>
   {
      internal ElementSubgroupNode(IParserElementSubgroup p)
         : base(p)
      {
      }

		protected override void PopulateSubTree()
		{			
			base.PopulateSubTree();
			if (Element.Body != null)			
				foreach(IParserObjectBase bodyelement in Element.Body)					
					this.AddChild(bodyelement);
		}
   }
   
   /// <summary>
   /// Node for a condition whose expression is child 0; its type is always Boolean, and it reports
   /// no type errors.
   /// </summary>
   public class ConditionNode : ASTNode<IParserCondition>, ITypedASTNode,ITypeCheckASTNode
   {
      internal ConditionNode(IParserCondition p) : base(p)
      {
      }

      protected override void PopulateSubTree()
      {
         base.PopulateSubTree();
         AddChild(Element.Expression, 0);
      }
      
      public AbstractNode Expression
      {
         [DebuggerStepThrough]
         get
         {
            return GetChild(0);
         }
         [DebuggerStepThrough]
         set
         {
            AddChild(value, 0);
         }
      }

      #region ITypedASTNode Members

      bool ITypedASTNode.TryGetType(out IElderenType type)
      {
         type = ElderenTypeFactory.Create();
         type.DataType = eDBType.Boolean;
         return true;
      }

      
	#endregion

		#region ITypeCheckASTNode Members

		IList<TypeError> ITypeCheckASTNode.GetTypeErrors()
		{
			IList<TypeError> typeErrors = new List<TypeError>();
			return typeErrors;
		}

		#endregion
   }   

   /// <summary>
   /// Node for a binary logic operation, with the first operand at child 0, the operator symbol at
   /// 1 and the second operand at 2. Its type is always Boolean, and it reports no type errors.
   /// </summary>
   public class LogicOperationNode : ASTNode<IParserLogicOperation>, ITypedASTNode,ITypeCheckASTNode
   {
      internal LogicOperationNode(IParserLogicOperation p) : base(p)
      {
      }

      protected override void PopulateSubTree()
      {         
         base.PopulateSubTree();
         AddChild(Element.FirstOper, 0);
         AddChild(Element.SymOper, 1);
         AddChild(Element.SecondOper, 2);
      }

      public AbstractNode FirstOperator
      {
         [DebuggerStepThrough]
         get
         {
            return GetChild(0);
         }
         [DebuggerStepThrough]
         set
         {
            AddChild(value, 0);
         }
      }
      public AbstractNode SymbolOperator
      {
         [DebuggerStepThrough]
         get
         {
            return GetChild(1);
         }
         [DebuggerStepThrough]
         set
         {
            AddChild(value, 1);
         }
      }

      public AbstractNode SecondOperator
      {
         [DebuggerStepThrough]
         get
         {
            return GetChild(2);
         }
         [DebuggerStepThrough]
         set
         {
            AddChild(value, 2);
         }
      }

		/// <summary>
		/// The operator's trimmed source text, read from the parser element rather than from child
		/// 1.
		/// </summary>
		public string Operator
		{
			get
			{
				return Element.SymOper.ToString().Trim();
			}
		}

      #region ITypedASTNode Members

      bool ITypedASTNode.TryGetType(out IElderenType type)
      {
         type = ElderenTypeFactory.Create();
         type.DataType = eDBType.Boolean;
         return true;
      }

		

		#endregion

		#region ITypeCheckASTNode Members

		IList<TypeError> ITypeCheckASTNode.GetTypeErrors()
		{
			return new List<TypeError>();
		}

		#endregion

		public override void Visit<T>(T parm, IAbstractNodeVisitor<T> v)
		{
			v.VisitLogicOperator(parm, this);
		}
	}

	public static partial class ASTNodeFactory
	{
		/// <summary>
		/// Builds the node with the single-argument overload, then attaches the part, variables
		/// part and parser info. The Item, Variable and type-check members read Part, so a node
		/// needs these set before they are used.
		/// </summary>
		public static AbstractNode Create(IParserObjectBase obj, KBObjectPart part, VariablesPart varPart, ParserInfo info)
		{
			AbstractNode node = Create(obj);
			node.Part = part;
			node.VariablesPart = varPart;
			node.ParserInfo = info;
			return node;
		}
	}
}
