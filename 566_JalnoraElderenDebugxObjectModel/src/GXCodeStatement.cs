/*
 * Models each line of PridaNiaCode as a typed statement object and converts it to and from the
 * parser's fact form: a FactListArgument whose first Fact carries a numeric command code in its
 * second argument, followed by one Fact per token. GXCodeStatement.FromFact reads that code and
 * hands the whole line to the nested class that owns it. That class checks the code again and
 * rebuilds its fields by looking names and numbers up in the owning GXObject and by passing token
 * runs to GXExpression.ParseExpression. ToFact goes the other way: it writes the same command code
 * first, then each token as a four-argument "t" Fact whose last two arguments are "0". A line that
 * no class claims becomes an UnknownStatement, which keeps the original facts and gives them back
 * unchanged.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Jalnora.Elderen.Debugx.SpcParser;
using static Jalnora.Elderen.Debugx.ObjectModel.PridaNiaCodeLine;

namespace Jalnora.Elderen.Debugx.ObjectModel
{
	/// <summary>
	/// Represents generic line of PridaNiaCode
	/// </summary>
	public abstract class GXCodeStatement
	{
		/// <summary>
		/// The GXObject whose Variables and Attributes maps are used to resolve the names and
		/// numbers found in this statement's facts. It is set once in the constructor, which
		/// rejects null, and is not reassigned in this class.
		/// </summary>
		private GXObject m_owner;
		/// <summary>
		/// The facts this statement was parsed from. GXCodeStatement.FromFact sets this on every
		/// statement it returns, and UnknownStatement returns it as its whole fact form.
		/// </summary>
		private FactListArgument m_innerFact;

		/// <summary>
		/// Each nested class reports a fixed class and type. The four assignment classes and both
		/// method-call classes all report GXCommandType.Assign, so CommandType alone does not tell
		/// them apart.
		/// </summary>
		public abstract GXCommandClass CommandClass { get; }

		public abstract GXCommandType CommandType { get; }

		/// <summary>
		/// A null owner is rejected with ArgumentNullException before any field is set, so every
		/// statement object has an owner to resolve names against.
		/// </summary>
		public GXCodeStatement(GXObject owner)
		{
			CheckNotNullArgument(owner, "owner");
			m_owner = owner;
		}

		/// <summary>
		/// Throws ArgumentNullException carrying the given parameter name when the reference is
		/// null. The nested classes' constructors use it to guard their required arguments.
		/// </summary>
		private void CheckNotNullArgument(object argumentReference, string argumentName)
		{
			if (argumentReference == null)
				throw new ArgumentNullException(argumentName);
		}

		/// <summary>
		/// Checks each reference against the name at the same index and throws at the first null it
		/// meets. argumentName must have at least as many entries as argumentReference, or the name
		/// lookup itself throws IndexOutOfRangeException.
		/// </summary>
		private void CheckNotNullArgument(object[] argumentReference, string[] argumentName)
		{
			for (int i = 0; i < argumentReference.Length; i++)
			{
				CheckNotNullArgument(argumentReference[i], argumentName[i]);
			}
		}

		/// <summary>
		/// Returns the stored source facts. The statement classes below override it to rebuild the
		/// facts from their own fields instead.
		/// </summary>
		public virtual FactListArgument ToFact()
		{
			return m_innerFact;
		}

		/// <summary>
		/// Picks the statement class for one line of facts. The command code in the first Fact is
		/// tested against GXCommandType; if it names a member with a case below, that class's
		/// FromFact parses the line. If the code is undefined, has no case, or the chosen parser
		/// returns null, the line becomes an UnknownStatement. In every path the original facts end
		/// up in m_innerFact of the returned object.
		/// </summary>
		public static GXCodeStatement FromFact(FactListArgument codeStatementFacts, GXObject owner)
		{
			GXCodeStatement codeStatement = null;
			// The command code is the second argument of the first Fact, read as a simple value
			// and converted with Util.ToNumber.
			var factCommand = ((Fact)codeStatementFacts.Arguments[0]).Arguments[1];
			int key = Util.ToNumber(((FactSimpleArgument)factCommand).Value);
			// Codes not defined in GXCommandType skip the switch and fall through to
			// UnknownStatement. Defined members with no case below, such as DoCase and EmptyLine,
			// do the same, so this method never builds those two classes.
			if (Enum.IsDefined(typeof(GXCommandType), key))
			{
				switch (((GXCommandType)key))
				{
					// All assignment-shaped lines share one command type, so the first argument of
					// the second Fact decides the class. A plain value is a direct target; a
					// nested list is an owner paired with a member.
					case GXCommandType.Assign:
						// A simple target that Util.IsNumeric accepts is taken as an attribute
						// number and goes to AssignAttribute. Any other simple target is taken as
						// a variable name and goes to AssignVariable.
						if (((Fact)codeStatementFacts.Arguments[1]).Arguments[0] is FactSimpleArgument)
						{
							if (Util.IsNumeric(((FactSimpleArgument)((Fact)codeStatementFacts.Arguments[1]).Arguments[0]).Value))
								codeStatement = AssignAttribute.FromFact(codeStatementFacts, owner);
							else
								codeStatement = AssignVariable.FromFact(codeStatementFacts, owner);
						}
						else if (((Fact)codeStatementFacts.Arguments[1]).Arguments[0] is FactListArgument)
						{
							// For a nested target, the second argument of the second Fact is its
							// kind value. 29 is the value the two property-assignment classes
							// write; 31 is the value the two method-call classes write. Any other
							// kind leaves codeStatement null, so the line falls back to
							// UnknownStatement.
							var prop = Util.ToNumber(((FactSimpleArgument)((Fact)codeStatementFacts.Arguments[1]).Arguments[1]).Value);
							if (prop == 29)
							{
								// The kind of the first element inside the nested list selects the
								// owner class. 23 is the value the variable-based classes write
								// beside a variable name; 2 is the value the attribute-based
								// classes write beside an attribute number. Any other value leaves
								// codeStatement null and sends the line to UnknownStatement.
								var objType = Util.ToNumber(((FactSimpleArgument)((Fact)((FactListArgument)((Fact)codeStatementFacts.Arguments[1]).Arguments[0]).Arguments[0]).Arguments[1]).Value);
								if (objType == 23)
									codeStatement = AssignVariableProperty.FromFact(codeStatementFacts, owner);
								else if (objType == 2)
									codeStatement = AssignAttributeProperty.FromFact(codeStatementFacts, owner);
							}
							else if (prop == 31)
							{
								// Same owner-kind test as the property branch, here choosing
								// between the variable and attribute method-call classes.
								var objType = Util.ToNumber(((FactSimpleArgument)((Fact)((FactListArgument)((Fact)codeStatementFacts.Arguments[1]).Arguments[0]).Arguments[0]).Arguments[1]).Value);
								if (objType == 23)
								{
									codeStatement = VariableMethodCall.FromFact(codeStatementFacts, owner);
								}
								else if (objType == 2)
								{
									codeStatement = AttributeMethodCall.FromFact(codeStatementFacts, owner);
								}
							}
						}
						break;
					// Each remaining case passes the whole line to its class's FromFact. That
					// method re-checks the command code against its own constant and returns null
					// on a mismatch, which the fallback below turns into an UnknownStatement.
					case GXCommandType.Call:
						codeStatement = Call.FromFact(codeStatementFacts, owner);
						break;
					case GXCommandType.Case:
						codeStatement = Case.FromFact(codeStatementFacts, owner);
						break;
					case GXCommandType.Commit:
						codeStatement = Commit.FromFact(codeStatementFacts, owner);
						break;
					case GXCommandType.Confirm:
						codeStatement = Confirm.FromFact(codeStatementFacts, owner);
						break;
					case GXCommandType.CSharpCode:
						codeStatement = CSharpCode.FromFact(codeStatementFacts, owner);
						break;
					case GXCommandType.Delete:
						codeStatement = Delete.FromFact(codeStatementFacts, owner);
						break;
					case GXCommandType.Do:
						codeStatement = Do.FromFact(codeStatementFacts, owner);
						break;
					case GXCommandType.DoWhile:
						codeStatement = DoWhile.FromFact(codeStatementFacts, owner);
						break;
					case GXCommandType.Else:
						codeStatement = Else.FromFact(codeStatementFacts, owner);
						break;
					case GXCommandType.EndCase:
						codeStatement = EndCase.FromFact(codeStatementFacts, owner);
						break;
					case GXCommandType.EndDo:
						codeStatement = EndDo.FromFact(codeStatementFacts, owner);
						break;
					case GXCommandType.EndEvent:	
						codeStatement = EndEvent.FromFact(codeStatementFacts, owner);
						break;
					case GXCommandType.EndFor:
						codeStatement = EndFor.FromFact(codeStatementFacts, owner);
						break;
					case GXCommandType.EndIf:
						codeStatement = EndIf.FromFact(codeStatementFacts, owner);
						break;
					case GXCommandType.EndNew:
						codeStatement = EndNew.FromFact(codeStatementFacts, owner);
						break;
					case GXCommandType.EndSub:
						codeStatement = EndSub.FromFact(codeStatementFacts, owner);
						break;
					case GXCommandType.Event:
						codeStatement = Event.FromFact(codeStatementFacts, owner);
						break;
					case GXCommandType.Exit:
						codeStatement = Exit.FromFact(codeStatementFacts, owner);
						break;
					case GXCommandType.ForEach:
						codeStatement = ForEach.FromFact(codeStatementFacts, owner);
						break;
					case GXCommandType.If:
						codeStatement = If.FromFact(codeStatementFacts, owner);
						break;
					case GXCommandType.JavaCode:
						codeStatement = JavaCode.FromFact(codeStatementFacts, owner);
						break;
					case GXCommandType.Level:
						codeStatement = Level.FromFact(codeStatementFacts, owner);
						break;
					case GXCommandType.Load:
						codeStatement = Load.FromFact(codeStatementFacts, owner);
						break;
					case GXCommandType.Message:
						codeStatement = Message.FromFact(codeStatementFacts, owner);
						break;
					case GXCommandType.New:
						codeStatement = New.FromFact(codeStatementFacts, owner);
						break;
					case GXCommandType.Otherwise:
						codeStatement = Otherwise.FromFact(codeStatementFacts, owner);
						break;
					case GXCommandType.Refresh:
						codeStatement = Refresh.FromFact(codeStatementFacts, owner);
						break;
					case GXCommandType.Return:
						codeStatement = Return.FromFact(codeStatementFacts, owner);
						break;
					case GXCommandType.Rollback:
						codeStatement = Rollback.FromFact(codeStatementFacts, owner);
						break;
					case GXCommandType.SQLCode:
						codeStatement = SQLCode.FromFact(codeStatementFacts, owner);
						break;
					case GXCommandType.Sub:
						codeStatement = Sub.FromFact(codeStatementFacts, owner);
						break;
					case GXCommandType.VisualBasicCode:
						codeStatement = VisualBasicCode.FromFact(codeStatementFacts, owner);
						break;
					case GXCommandType.VisualFoxProCode:
						codeStatement = VisualFoxProCode.FromFact(codeStatementFacts, owner);
						break;
					case GXCommandType.WhenDuplicate:
						codeStatement = WhenDuplicate.FromFact(codeStatementFacts, owner);
						break;
				}
			}
			// The fallback makes sure the result is never null, so callers of this method do not
			// need a null check.
			if (codeStatement == null)
				codeStatement = UnknownStatement.FromFact(codeStatementFacts, owner);
			// Setting the source facts here, after the switch, covers every branch at once,
			// including the Unknown fallback, which already set them in its own FromFact.
			codeStatement.m_innerFact = codeStatementFacts;
			return codeStatement;
		}

		#region GXCodeStatement Types Classes

		/// <summary>
		/// Assignment to a variable, optionally to one element of it: one index for a vector, two
		/// for a matrix. The indexes are held as separate expressions from the value being
		/// assigned.
		/// </summary>
		public sealed class AssignVariable : GXCodeStatement
		{
			private GXVariable m_variable;
			private GXExpression m_expressionToAssign;

			/// <summary>
			/// Index expressions. Both stay null for a plain variable; x is set for vectors and
			/// matrices, and y only for matrices.
			/// </summary>
			private GXExpression m_MatrixPos_x = null;
			private GXExpression m_MatrixPos_y = null;
			
			/// <summary>
			/// Used only by FromFact, which fills the fields after construction, so this
			/// constructor performs no argument checks.
			/// </summary>
			private AssignVariable(GXObject owner) : base(owner)
			{

			}

			/// <summary>
			/// Plain, unindexed form. Both the variable and the value must be non-null.
			/// </summary>
			public AssignVariable(GXObject owner, GXVariable variable, GXExpression expressionToAssign) : base(owner)
			{
				CheckNotNullArgument(new object[] { variable, expressionToAssign }, new string[] { "variable", "expressionToAssign" });
				m_variable = variable;
				m_expressionToAssign = expressionToAssign;
			}

			/// <summary>
			/// Indexed form. The variable's own isVector and isMatrix answers decide which indexes
			/// are kept: a y passed for a vector is dropped, and both indexes are ignored for a
			/// variable that is neither.
			/// </summary>
			public AssignVariable(GXObject owner, GXVariable variable, GXExpression Gx_x, GXExpression Gx_y, GXExpression expressionToAssign)
				: base(owner)
			{				
				m_variable = variable;
				m_expressionToAssign = expressionToAssign;

				if (variable.isVector() || variable.isMatrix())
				{
					m_MatrixPos_x = Gx_x;					
					CheckNotNullArgument(new object[] { variable, Gx_x, expressionToAssign }, new string[] { "variable", "x", "expressionToAssign" });
				}

				if (variable.isMatrix())
				{
					m_MatrixPos_y = Gx_y;
					CheckNotNullArgument(new object[] { variable, Gx_x, Gx_y, expressionToAssign }, new string[] { "variable", "x", "y", "expressionToAssign" });
				}	
			}


			public override GXCommandClass CommandClass { get { return GXCommandClass.Command; } }

			public override GXCommandType CommandType { get { return GXCommandType.Assign; } }

			/// <summary>
			/// Writes the assignment token by token: command 107, the variable name with kind 23,
			/// then, for a variable whose Rows is not zero, its index tokens and one closing ')'
			/// token. The '=' token with kind 10 and the value tokens follow. For a matrix m with
			/// indexes i and j and the value 5 the tokens are command, m, i, ',', j, ')', '=', 5.
			/// </summary>
			public override FactListArgument ToFact()
			{
				FactListArgument facts = new FactListArgument();
				var fact1 = new Fact("t", new FactArgument[] {
					new FactSimpleArgument("''"), new FactSimpleArgument(107.ToString()), new FactSimpleArgument("0"), new FactSimpleArgument("0") });

				facts.Arguments.Add(fact1);

				var fact2 = new Fact("t", new FactArgument[] {
					new FactSimpleArgument(m_variable.Name), new FactSimpleArgument("23"), new FactSimpleArgument("0"), new FactSimpleArgument("0") });

				facts.Arguments.Add(fact2);

				// A Rows value of zero skips the whole index section, so no index tokens and no
				// ')' token are written for that variable.
				if (m_variable.Dimensions.Rows != 0)
				{
					if (null != m_MatrixPos_x)
					{
						foreach (var MatrixFact_x in m_MatrixPos_x.ToFacts())
						{
							// Parenthesis tokens produced by the index expression are filtered
							// out, so only its inner tokens are written. The index list then ends
							// with the single ')' token added after this block.
							if (MatrixFact_x.Arguments[0].ToString().CompareTo("'('") != 0 && MatrixFact_x.Arguments[0].ToString().CompareTo("')'") != 0)
							{
								var fact3 = new Fact("t", new FactArgument[] {
								new FactSimpleArgument(MatrixFact_x.Arguments[0].ToString()), new FactSimpleArgument(MatrixFact_x.Arguments[1].ToString()), new FactSimpleArgument("0"), new FactSimpleArgument("0") });

								facts.Arguments.Add(fact3);
							}
						}

						// A second index is written after a ',' token with kind 7, the same
						// separator token that Call, Message and VariableMethodCall place between
						// arguments.
						if (null != m_MatrixPos_y)
						{
							var fact4 = new Fact("t", new FactArgument[] {
								new FactSimpleArgument("','"), new FactSimpleArgument("7"), new FactSimpleArgument("0"), new FactSimpleArgument("0") });
							facts.Arguments.Add(fact4);

							foreach (var MatrixFact_y in m_MatrixPos_y.ToFacts())
							{
								if (MatrixFact_y.Arguments[0].ToString().CompareTo("'('") != 0 && MatrixFact_y.Arguments[0].ToString().CompareTo("')'") != 0)
								{
									var fact5 = new Fact("t", new FactArgument[] {
										new FactSimpleArgument(MatrixFact_y.Arguments[0].ToString()), new FactSimpleArgument(MatrixFact_y.Arguments[1].ToString()), new FactSimpleArgument("0"), new FactSimpleArgument("0") });

									facts.Arguments.Add(fact5);
								}
							}
						}	
					}

					var fact6 = new Fact("t", new FactArgument[] {
					new FactSimpleArgument("')'"), new FactSimpleArgument("4"), new FactSimpleArgument("0"), new FactSimpleArgument("0") });
					facts.Arguments.Add(fact6);
				}

				var fact7 = new Fact("t", new FactArgument[] {
					new FactSimpleArgument("="), new FactSimpleArgument("10"), new FactSimpleArgument("0"), new FactSimpleArgument("0") });

				facts.Arguments.Add(fact7);

				// If the value's tokens are wrapped in one outer '(' and ')' pair, that pair is
				// removed, so the tokens ( a + b ) are written as a + b. Only the first and last
				// tokens are inspected to make this decision.
				var expressionFacts = m_expressionToAssign.ToFacts();
				if (expressionFacts.Length != 0)
				{
					var first = expressionFacts[0];
					var last = expressionFacts[expressionFacts.Length - 1];
					bool firstIsParenthesis = false, lastIsParenthesis = false;
					// When the first token's value is a nested list rather than a simple argument,
					// both flags stay false and the tokens are written as they are.
					if (first.Arguments[0] is FactSimpleArgument)
					{
						firstIsParenthesis = ((FactSimpleArgument)first.Arguments[0]).Value == "'('";
						lastIsParenthesis = ((FactSimpleArgument)last.Arguments[0]).Value == "')'";
					}
					if (firstIsParenthesis && lastIsParenthesis)
					{
						// Length - 2 drops exactly the first and last tokens. With only the two
						// tokens ( and ), the resulting array is empty and no value tokens are
						// written.
						Fact[] newArray = new Fact[expressionFacts.Length - 2];
						Array.Copy(expressionFacts, 1, newArray, 0, newArray.Length);
						expressionFacts = newArray;
					}
				}

				// Each value token is rebuilt as a new "t" Fact that keeps its first two arguments
				// and gets two "0" arguments, giving it the same four-argument shape as the other
				// tokens.
				foreach (var fact in expressionFacts)
				{
					var fact8 = new Fact("t", new FactArgument[] {
						fact.Arguments[0], fact.Arguments[1], new FactSimpleArgument("0"), new FactSimpleArgument("0") });

					facts.Arguments.Add(fact8);
				}

				return facts;
			}

			/// <summary>
			/// Rebuilds a variable assignment when the command code is 107 and the target is not
			/// numeric; for any other line it returns null. A name missing from owner.Variables
			/// leaves m_variable null, but the value is still parsed.
			/// </summary>
			public static AssignVariable FromFact(FactListArgument facts, GXObject owner)
			{
				AssignVariable codeStatement = null;
				if (((FactSimpleArgument)((Fact)facts.Arguments[0]).Arguments[1]).Value == 107.ToString() && !Util.IsNumeric(((FactSimpleArgument)((Fact)facts.Arguments[1]).Arguments[0]).Value))
				{
					codeStatement = new AssignVariable(owner);
					string variableName = ((FactSimpleArgument)((Fact)facts.Arguments[1]).Arguments[0]).Value;

					if(owner.Variables.ContainsKey(variableName))
					{ 
						codeStatement.m_variable = owner.Variables[variableName];

						// For a variable whose Rows is not zero, the index tokens are found by
						// position. Tracing the matrix line command, m, i, ',', j, ')', '=', 5
						// gives firstVarFactI 2, colonPosistion 3 and finalPosition 6. So x is
						// parsed from token 2 and y from token 4.
						if (codeStatement.m_variable.Dimensions.Rows != 0)
						{
							int firstVarFactI = 0, colonPosistion = 0, finalPosition = 0;

							// Every argument of every token is compared, so any token equal to the
							// variable name, to ',' or to '=' updates the matching position. When
							// a value appears more than once, the last occurrence wins.
							for(int i=0; i< facts.Arguments.Count; i++)
							{
								foreach(FactSimpleArgument v in ((Fact)facts.Arguments[i]).Arguments)
								{
									if (0 == v.Value.CompareTo(codeStatement.m_variable.Name))
										firstVarFactI = i + 1;
									else if (0 == v.Value.CompareTo("','"))
										colonPosistion = i;
									else if (0 == v.Value.CompareTo("="))
										finalPosition = i;
								}
							}

							// Sets where the x index stops. With a ',' it stops at the ','; with
							// Columns zero it stops just before the ')', at finalPosition - 1;
							// with Columns non-zero and no ',' it stops at firstVarFactI, so no x
							// tokens are collected. The line command, v, i, ')', '=', 5 for a
							// Columns-zero variable gives start 2 and end 3, so x is token 2.
							var matrixStart = colonPosistion;
							if (colonPosistion <= 0 && codeStatement.m_variable.Dimensions.Columns != 0)
								matrixStart = firstVarFactI;
							else if (codeStatement.m_variable.Dimensions.Columns == 0)
								matrixStart = finalPosition - 1;

							var matrixFacts = new List<Fact>();
							for (int j = firstVarFactI; j < matrixStart; j++)
							{
								var a = facts.Arguments[j];
								matrixFacts.Add((Fact)a);
							}
							// An empty index run leaves m_MatrixPos_x null instead of parsing an
							// empty expression.
							if (matrixFacts.Count > 0)
							{
								codeStatement.m_MatrixPos_x = GXExpression.ParseExpression(matrixFacts, owner);
							}

							matrixFacts.Clear();
							// The y index runs from just after the ',' up to, but not including,
							// the ')' token that sits before '='.
							if (colonPosistion > 0)
							{
								for (int j = (colonPosistion + 1); j < (finalPosition - 1); j++)
								{
									var a = facts.Arguments[j];
									matrixFacts.Add((Fact)a);
								}

								codeStatement.m_MatrixPos_y = GXExpression.ParseExpression(matrixFacts, owner);
							}	
						}
					}
					
					int assignIndex = 0;
					for (; assignIndex <= facts.Arguments.Count; assignIndex++)
					{
						string argument = facts.Arguments[assignIndex].ToString();
						if(argument.IndexOf("=")>0)
							break;
					}

					// The value is every token from the fourth one on. For a plain line, command,
					// v, '=', value tokens, that is exactly the right-hand side.
					var afterAssign = new List<Fact>();
					foreach (var a in facts.Arguments.GetRange(3, facts.Arguments.Count - 3))
						afterAssign.Add((Fact)a);

					codeStatement.m_expressionToAssign = GXExpression.ParseExpression(afterAssign, owner);
				}
				return codeStatement;
			}
		}

		/// <summary>
		/// Assignment to an attribute, identified by its number in the owner's Attributes map and
		/// written as that number with kind 2.
		/// </summary>
		public sealed class AssignAttribute : GXCodeStatement
		{
			private GXAttribute m_attribute;
			private GXExpression m_expressionToAssign;

			private AssignAttribute(GXObject owner) : base(owner)
			{

			}

			public AssignAttribute(GXObject owner, GXAttribute attribute, GXExpression expressionToAssign) : base(owner)
			{
				CheckNotNullArgument(attribute, "attribute");
				CheckNotNullArgument(expressionToAssign, "expressionToAssign");
				m_attribute = attribute;
				m_expressionToAssign = expressionToAssign;
			}

			public override GXCommandClass CommandClass { get { return GXCommandClass.Command; } }

			public override GXCommandType CommandType { get { return GXCommandType.Assign; } }

			/// <summary>
			/// Uses the same layout as AssignVariable without indexes: command 107, the attribute
			/// number, '=', then the value tokens with one outer parenthesis pair removed.
			/// </summary>
			public override FactListArgument ToFact()
			{
				FactListArgument facts = new FactListArgument();
				var fact1 = new Fact("t", new FactArgument[] {
					new FactSimpleArgument("''"), new FactSimpleArgument(107.ToString()), new FactSimpleArgument("0"), new FactSimpleArgument("0") });
				facts.Arguments.Add(fact1);

				var fact2 = new Fact("t", new FactArgument[] {
					new FactSimpleArgument(m_attribute.Number.ToString()), new FactSimpleArgument("2"), new FactSimpleArgument("0"), new FactSimpleArgument("0") });
				facts.Arguments.Add(fact2);

				var fact3 = new Fact("t", new FactArgument[] {
					new FactSimpleArgument("="), new FactSimpleArgument("10"), new FactSimpleArgument("0"), new FactSimpleArgument("0") });
				facts.Arguments.Add(fact3);

				var expressionFacts = m_expressionToAssign.ToFacts();
				if (expressionFacts.Length != 0)
				{
					var first = expressionFacts[0];
					var last = expressionFacts[expressionFacts.Length - 1];
					var firstIsParenthesis = ((FactSimpleArgument)first.Arguments[0]).Value == "'('";
					var lastIsParenthesis = ((FactSimpleArgument)last.Arguments[0]).Value == "')'";
					if (firstIsParenthesis && lastIsParenthesis)
					{
						Fact[] newArray = new Fact[expressionFacts.Length - 2];
						Array.Copy(expressionFacts, 1, newArray, 0, newArray.Length);
						expressionFacts = newArray;
					}
				}

				foreach (var fact in expressionFacts)
				{
					var fact4 = new Fact("t", new FactArgument[] {
						fact.Arguments[0], fact.Arguments[1], new FactSimpleArgument("0"), new FactSimpleArgument("0") });

					facts.Arguments.Add(fact4);
				}

				return facts;
			}

			/// <summary>
			/// Accepts only command 107 with a numeric target; any other line returns null. The
			/// number is looked up in owner.Attributes, and an unknown number leaves m_attribute
			/// null. The value is parsed from the fourth token on, after the command, the attribute
			/// and the '='.
			/// </summary>
			public static AssignAttribute FromFact(FactListArgument facts, GXObject owner)
			{
				AssignAttribute codeStatement = null;
				if (((FactSimpleArgument)((Fact)facts.Arguments[0]).Arguments[1]).Value == 107.ToString()
					&& Util.IsNumeric(((FactSimpleArgument)((Fact)facts.Arguments[1]).Arguments[0]).Value))
				{
					codeStatement = new AssignAttribute(owner);
					int attrIndex = Util.ToNumber(((FactSimpleArgument)((Fact)facts.Arguments[1]).Arguments[0]).Value);
					if (owner.Attributes.ContainsKey(attrIndex))
						codeStatement.m_attribute = owner.Attributes[attrIndex];

					var afterAssign = new List<Fact>();
					foreach (var a in facts.Arguments.GetRange(3, facts.Arguments.Count - 3))
						afterAssign.Add((Fact)a);

					codeStatement.m_expressionToAssign = GXExpression.ParseExpression(afterAssign, owner);
				}
				return codeStatement;
			}
		}

		/// <summary>
		/// Holds a line that no other class recognised. It has no fields of its own and round-trips
		/// the original facts.
		/// </summary>
		public sealed class UnknownStatement : GXCodeStatement
		{
			private UnknownStatement(GXObject owner) : base(owner)
			{

			}

			public override GXCommandClass CommandClass { get { return GXCommandClass.Unknown; } }

			public override GXCommandType CommandType { get { return GXCommandType.Unknown; } }

			public override FactListArgument ToFact()
			{
				return m_innerFact;
			}

			/// <summary>
			/// Internal, so only code in this assembly, such as the dispatcher above, creates it.
			/// The facts are stored here directly, and GXCodeStatement.FromFact stores the same
			/// facts again.
			/// </summary>
			internal static UnknownStatement FromFact(FactListArgument facts, GXObject owner)
			{
				return new UnknownStatement(owner) { m_innerFact = facts };
			}
		}

		/// <summary>
		/// Call of another object. The target is held either as a resolved GXObject or only by
		/// name, and a name is resolved through GXKnowledgeBase.Instance when it is needed.
		/// </summary>
		public sealed class Call : GXCodeStatement
		{
			private GXObject m_objectToCall;
			private string m_objectToCallName; // used when loading code (lazy-load)
			private GXExpression[] m_parameters;

			private Call(GXObject owner) : base(owner)
			{

			}

			public Call(GXObject owner, GXObject objectToCall) : base(owner)
			{
				CheckNotNullArgument(objectToCall, "objectToCall");
				Init(objectToCall, null);
			}

			public Call(GXObject owner, GXObject objectToCall, GXExpression[] parameters) : base(owner)
			{
				CheckNotNullArgument(objectToCall, "objectToCall");
				Init(objectToCall, parameters);
			}

			private void Init(GXObject objectToCall, GXExpression[] parameters)
			{
				m_objectToCall = objectToCall;
				m_parameters = parameters;
			}

			/// <summary>
			/// Resolves the stored name on the first read and caches the object only when the
			/// lookup finds one. If the lookup returns null, the property returns null and tries
			/// again on the next read.
			/// </summary>
			public GXObject ObjectToCall
			{
				get
				{
					if (m_objectToCall == null && !String.IsNullOrEmpty(m_objectToCallName))
					{
						GXObject objectToCall = GXKnowledgeBase.Instance.GetObject(m_objectToCallName);
						if (objectToCall != null)
							m_objectToCall = objectToCall;
					}
					return m_objectToCall;
				}
				// Keeps the name in step with the object so ToFact can still write a name. Setting
				// null clears the name to an empty string.
				set
				{
					m_objectToCall = value;
					if (m_objectToCall != null)
						m_objectToCallName = m_objectToCall.Name;
					else
						m_objectToCallName = "";
				}
			}

			public override GXCommandClass CommandClass { get { return GXCommandClass.Command; } }

			public override GXCommandType CommandType { get { return GXCommandType.Call; } }

			/// <summary>
			/// Writes command 104, then one token with kind 28 that wraps an "o" Fact holding the
			/// object type code and the name, then the parameter tokens. With no resolved object it
			/// uses the stored name and tries a lookup; if that lookup returns null, the type code
			/// stays 0.
			/// </summary>
			public override FactListArgument ToFact()
			{
				FactListArgument facts = new FactListArgument();
				var factPgm = new Fact("t", new FactArgument[] {
					new FactSimpleArgument("''"), new FactSimpleArgument("104"), new FactSimpleArgument("0"), new FactSimpleArgument("0") });
				facts.Arguments.Add(factPgm);
				int objType = 0;
				string objName;
				if (m_objectToCall != null)
					objName = m_objectToCall.Name;
				else
				{
					objName = m_objectToCallName;
					m_objectToCall = GXKnowledgeBase.Instance.GetObject(objName);
				}

				// Removes the single character at index 1. FromFact inserts the type prefix at
				// index 1, so for a one-character prefix this restores the name as it was read.
				// The name must be at least two characters long for Remove to succeed.
				objName = objName.Remove(1, 1);
				if (m_objectToCall != null)
				{
					if (m_objectToCall.Type == GXObject.GXObjectType.GXProcedure)
						objType = 1;
					else if (m_objectToCall.Type == GXObject.GXObjectType.GXReport)
						objType = 2;
					else if (m_objectToCall.Type == GXObject.GXObjectType.GXWebPanel)
						objType = 13;
					else if (m_objectToCall.Type == GXObject.GXObjectType.GXWorkPanel)
						objType = 4;
					else
						objType = 0;
				}

				var subObjectToCall = new Fact("t", new FactArgument[] {
					new Fact("o", new FactArgument[] { new FactSimpleArgument(objType.ToString()), new FactSimpleArgument(objName) }),
					new FactSimpleArgument("28"), new FactSimpleArgument("0"), new FactSimpleArgument("0") });
				facts.Arguments.Add(subObjectToCall);

				// Parameters are separated by ',' tokens, with none after the last, so three
				// parameters are written as p1 , p2 , p3. Each parameter token keeps its own Fact
				// name and gets two "0" arguments.
				if (m_parameters != null)
				{
					List<Fact> parameterList = new List<Fact>();
					var parameterSeparator = new Fact("t", new FactArgument[] {
						new FactSimpleArgument("','"), new FactSimpleArgument("7"), new FactSimpleArgument("0"), new FactSimpleArgument("0") });

					for (int i = 0; i < m_parameters.Length; i++)
					{
						var parameterFacts = m_parameters[i].ToFacts();
						foreach (var param in parameterFacts)
						{
							var factarg = new Fact(param.Name, new FactArgument[] { param.Arguments[0], param.Arguments[1], new FactSimpleArgument("0"), new FactSimpleArgument("0") });
							parameterList.Add(factarg);
						}
						if (i < (m_parameters.Length - 1))
							parameterList.Add(parameterSeparator);
					}
					facts.Arguments.AddRange(parameterList.ToArray());
				}

				return facts;
			}

			/// <summary>
			/// Accepts command 104 and stores only the target's name, with a type prefix inserted
			/// at index 1 according to the type code; codes other than 1, 2, 13 and 4 get the
			/// transaction prefix. The object itself is resolved later, by ObjectToCall or by
			/// ToFact.
			/// </summary>
			public static Call FromFact(FactListArgument facts, GXObject owner)
			{
				Call codeStatement = null;
				if (((FactSimpleArgument)((Fact)facts.Arguments[0]).Arguments[1]).Value == 104.ToString())
				{
					codeStatement = new Call(owner);
					Fact objFact = (Fact)((Fact)facts.Arguments[1]).Arguments[0];
					var objType = Util.ToNumber(((FactSimpleArgument)objFact.Arguments[0]).Value);
					string objName = ((FactSimpleArgument)objFact.Arguments[1]).Value;
					if (objType == 1)
						objName = objName.Insert(1, GXObject.GXObjectType.GXProcedure.Prefix);
					else if (objType == 2)
						objName = objName.Insert(1, GXObject.GXObjectType.GXReport.Prefix);
					else if (objType == 13)
						objName = objName.Insert(1, GXObject.GXObjectType.GXWebPanel.Prefix);
					else if (objType == 4)
						objName = objName.Insert(1, GXObject.GXObjectType.GXWorkPanel.Prefix);
					else
						objName = objName.Insert(1, GXObject.GXObjectType.GXTransaction.Prefix);

					codeStatement.m_objectToCallName = objName;
					
					// More than two tokens means parameters follow the object token. They are
					// wrapped between a 'concat(' token with kind 1 and a ')' token with kind 4,
					// so that ParseExpression sees one function expression and its Arguments can
					// be taken as the parameter list.
					if(facts.Arguments.Count > 2)
					{
						var functionParams = new List<Fact>();
						var funtionStart = new Fact("t", new FactArgument[] { new FactSimpleArgument("'concat('"), new FactSimpleArgument("1") });
						functionParams.Add(funtionStart);
						foreach (var a in facts.Arguments.GetRange(2, facts.Arguments.Count - 2))
							functionParams.Add((Fact)a);

						var funtionEnd = new Fact("t", new FactArgument[] { new FactSimpleArgument("')'"), new FactSimpleArgument("4") });
						functionParams.Add(funtionEnd);

						// The cast requires ParseExpression to return a GXFunctionExpression for
						// this wrapped run. Any other result type throws InvalidCastException.
						var functExp = (GXFunctionExpression)GXExpression.ParseExpression(functionParams, owner);
						
						codeStatement.m_parameters = functExp.Arguments.ToArray();
					}
				}
				return codeStatement;
			}
		}

		/// <summary>
		/// A bare command line identified only by its code, 132. FromFact returns null for any
		/// other code.
		/// </summary>
		public sealed class Commit : GXCodeStatement
		{
			public Commit(GXObject owner) : base(owner)
			{

			}

			public override GXCommandClass CommandClass { get { return GXCommandClass.Command; } }

			public override GXCommandType CommandType { get { return GXCommandType.Commit; } }

			public override FactListArgument ToFact()
			{
				return new FactListArgument(
					new FactArgument[] { new FactSimpleArgument("''"), new FactSimpleArgument("132"), new FactSimpleArgument("0"), new FactSimpleArgument("0") }
					);
			}

			public static Commit FromFact(FactListArgument facts, GXObject owner)
			{
				Commit codeStatement = null;
				if (((FactSimpleArgument)((Fact)facts.Arguments[0]).Arguments[1]).Value == 132.ToString())
					codeStatement = new Commit(owner);
				return codeStatement;
			}
		}

		/// <summary>
		/// Confirmation prompt whose text is either a literal message or a variable, with an
		/// optional default answer of Y or N. Each public constructor sets exactly one of m_message
		/// and m_variable.
		/// </summary>
		public sealed class Confirm : GXCodeStatement
		{
			public enum DefaultAnswer
			{
				Y = 1,
				N = 2
			}

			private string m_message;
			private GXVariable m_variable;
			/// <summary>
			/// Null means no default-answer token is written.
			/// </summary>
			private DefaultAnswer? m_defaultAnswer;

			private Confirm(GXObject owner) : base(owner)
			{

			}

			public Confirm(GXObject owner, string message) : base(owner)
			{
				CheckNotNullArgument(message, "message");
				Init(message, null, null);
			}

			public Confirm(GXObject owner, string message, DefaultAnswer defaultAnswer) : base(owner)
			{
				CheckNotNullArgument(message, "message");
				Init(message, null, defaultAnswer);
			}

			public Confirm(GXObject owner, GXVariable variable) : base(owner)
			{
				CheckNotNullArgument(variable, "variable");
				Init(null, variable, null);
			}

			public Confirm(GXObject owner, GXVariable variable, DefaultAnswer defaultAnswer) : base(owner)
			{
				CheckNotNullArgument(variable, "variable");
				Init(null, variable, defaultAnswer);
			}

			private void Init(string message, GXVariable variable, DefaultAnswer? defaultAnswer)
			{
				m_message = message;
				m_variable = variable;
				m_defaultAnswer = defaultAnswer;
			}

			public override GXCommandClass CommandClass { get { return GXCommandClass.Command; } }

			public override GXCommandType CommandType { get { return GXCommandType.Confirm; } }

			/// <summary>
			/// Writes command 151, then either the variable name (kind 23) or the quoted message
			/// (kind 3). The default answer follows as 'Y' or 'N' when one is set, and a closing
			/// ')' token ends the line.
			/// </summary>
			public override FactListArgument ToFact()
			{
				FactListArgument facts = new FactListArgument();
				var fact1 = new Fact("t", new FactArgument[] {
					new FactSimpleArgument("''"), new FactSimpleArgument("151"), new FactSimpleArgument("0"), new FactSimpleArgument("0") });
				facts.Arguments.Add(fact1);
				if (m_variable != null)
				{
					var fact2 = new Fact("t", new FactArgument[] {
						new FactSimpleArgument(m_variable.Name), new FactSimpleArgument("23"), new FactSimpleArgument("0"), new FactSimpleArgument("0") });
					facts.Arguments.Add(fact2);
				}
				else
				{
					// The ''' quoting is added only at an end where it is missing, so Sure?
					// becomes '''Sure?'''. Text that already starts with ''' or with a single
					// quote followed by a double quote keeps that start, and the same check
					// applies to the end.
					string msg = m_message;
					if (!msg.StartsWith("'''") && !msg.StartsWith("'\""))
						msg = "'''" + msg;
					if (!msg.EndsWith("'''") && !msg.EndsWith("\"'"))
						msg += "'''";
					var fact2 = new Fact("t", new FactArgument[] {
						new FactSimpleArgument(msg), new FactSimpleArgument("3"), new FactSimpleArgument("0"), new FactSimpleArgument("0") });
					facts.Arguments.Add(fact2);
				}
				if (m_defaultAnswer != null)
				{
					string defaultStr = "";
					switch (m_defaultAnswer)
					{
						case DefaultAnswer.Y:
							defaultStr = "'Y'";
							break;
						case DefaultAnswer.N:
							defaultStr = "'N'";
							break;
					}
					var fact2 = new Fact("t", new FactArgument[] {
						new FactSimpleArgument(defaultStr), new FactSimpleArgument("3"), new FactSimpleArgument("0"), new FactSimpleArgument("0") });
					facts.Arguments.Add(fact2);
				}

				var fact3 = new Fact("t", new FactArgument[] {
					new FactSimpleArgument("')'"), new FactSimpleArgument("4"), new FactSimpleArgument("0"), new FactSimpleArgument("0") });
				facts.Arguments.Add(fact3);

				return facts;
			}

			/// <summary>
			/// Accepts command 151. A first argument of kind 3 is stored as the message exactly as
			/// read; kind 23 is looked up as a variable, and an unknown name leaves it null. Any
			/// other kind leaves both the message and the variable unset.
			/// </summary>
			public static Confirm FromFact(FactListArgument facts, GXObject owner)
			{
				Confirm codeStatement = null;
				if (((FactSimpleArgument)((Fact)facts.Arguments[0]).Arguments[1]).Value == 151.ToString())
				{
					codeStatement = new Confirm(owner);
					var firstArgType = Util.ToNumber(((FactSimpleArgument)((Fact)facts.Arguments[1]).Arguments[1]).Value);
					if (firstArgType == 3)
					{
						string msgText = ((FactSimpleArgument)((Fact)facts.Arguments[1]).Arguments[0]).Value;
						codeStatement.m_message = msgText;
					}
					else if (firstArgType == 23)
					{
						string variableName = ((FactSimpleArgument)((Fact)facts.Arguments[1]).Arguments[0]).Value;
						if (owner.Variables.ContainsKey(variableName))
							codeStatement.m_variable = owner.Variables[variableName];
					}
					// A default answer is read only when the line has exactly five tokens, and it
					// is taken from the fourth token. Values other than 'Y' and 'N' leave the
					// default null.
					if (facts.Arguments.Count == 5)
					{
						switch (((FactSimpleArgument)((Fact)facts.Arguments[3]).Arguments[0]).Value)
						{
							case "'Y'":
								codeStatement.m_defaultAnswer = DefaultAnswer.Y;
								break;
							case "'N'":
								codeStatement.m_defaultAnswer = DefaultAnswer.N;
								break;
						}
					}
				}
				return codeStatement;
			}
		}

		/// <summary>
		/// A bare command line identified only by its code, 113.
		/// </summary>
		public sealed class Delete : GXCodeStatement
		{
			public Delete(GXObject owner) : base(owner)
			{

			}

			public override GXCommandClass CommandClass { get { return GXCommandClass.Command; } }

			public override GXCommandType CommandType { get { return GXCommandType.Delete; } }

			public override FactListArgument ToFact()
			{
				FactListArgument facts = new FactListArgument();
				var fact1 = new Fact("t", new FactArgument[] {
					new FactSimpleArgument("''"), new FactSimpleArgument("113"), new FactSimpleArgument("0"), new FactSimpleArgument("0") });
				facts.Arguments.Add(fact1);
				return facts;
			}

			public static Delete FromFact(FactListArgument facts, GXObject owner)
			{
				Delete codeStatement = null;
				if (((FactSimpleArgument)((Fact)facts.Arguments[0]).Arguments[1]).Value == 113.ToString())
					codeStatement = new Delete(owner);
				return codeStatement;
			}
		}

		/// <summary>
		/// Loop header with a condition expression, identified by code 114.
		/// </summary>
		public sealed class DoWhile : GXCodeStatement
		{
			private GXExpression m_condition;

			private DoWhile(GXObject owner) : base(owner)
			{

			}

			public DoWhile(GXObject owner, GXExpression condition) : base(owner)
			{
				CheckNotNullArgument(condition, "condition");
				m_condition = condition;
			}

			public override GXCommandClass CommandClass { get { return GXCommandClass.Command; } }

			public override GXCommandType CommandType { get { return GXCommandType.DoWhile; } }

			/// <summary>
			/// Writes command 114 followed by the condition tokens, with one outer parenthesis pair
			/// removed, so ( x &gt; 1 ) is written as x &gt; 1.
			/// </summary>
			public override FactListArgument ToFact()
			{
				FactListArgument facts = new FactListArgument();
				var factDoWhile = new Fact("t", new FactArgument[] {
				new FactSimpleArgument("''"), new FactSimpleArgument(114.ToString()), new FactSimpleArgument("0"), new FactSimpleArgument("0") });
				facts.Arguments.Add(factDoWhile);

				var conditionFacts = m_condition.ToFacts();
				if (conditionFacts.Length != 0)
				{
					var first = conditionFacts[0];
					var last = conditionFacts[conditionFacts.Length - 1];
					var firstIsParenthesis = ((FactSimpleArgument)first.Arguments[0]).Value == "'('";
					var lastIsParenthesis = ((FactSimpleArgument)last.Arguments[0]).Value == "')'";
					if (firstIsParenthesis && lastIsParenthesis)
					{
						Fact[] newArray = new Fact[conditionFacts.Length - 2];
						Array.Copy(conditionFacts, 1, newArray, 0, newArray.Length);
						conditionFacts = newArray;
					}
				}

				foreach (var fact in conditionFacts)
				{
					var fact1 = new Fact("t", new FactArgument[] {
					fact.Arguments[0], fact.Arguments[1], new FactSimpleArgument("0"), new FactSimpleArgument("0") });
					facts.Arguments.Add(fact1);
				}
				return facts;
			}

			/// <summary>
			/// Every token after the command token belongs to the condition, and the whole run is
			/// passed to ParseExpression.
			/// </summary>
			public static DoWhile FromFact(FactListArgument facts, GXObject owner)
			{
				DoWhile codeStatement = null;
				if (((FactSimpleArgument)((Fact)facts.Arguments[0]).Arguments[1]).Value == 114.ToString())
				{
					codeStatement = new DoWhile(owner);
					var conditionFacts = new List<Fact>();
					for (int i = 1; i < facts.Arguments.Count; i++)
					{
						var a = facts.Arguments[i];
						conditionFacts.Add((Fact)a);
					}
					codeStatement.m_condition = GXExpression.ParseExpression(conditionFacts, owner);
				}
				return codeStatement;
			}
		}

		/// <summary>
		/// Invokes a subroutine by name, identified by code 145.
		/// </summary>
		public sealed class Do : GXCodeStatement
		{
			private string m_subroutineName;

			private Do(GXObject owner) : base(owner)
			{

			}

			public Do(GXObject owner, string subroutineName) : base(owner)
			{
				CheckNotNullArgument(subroutineName, "subroutineName");
				m_subroutineName = subroutineName;
			}

			public override GXCommandClass CommandClass { get { return GXCommandClass.Command; } }

			public override GXCommandType CommandType { get { return GXCommandType.Do; } }

			public override FactListArgument ToFact()
			{
				FactListArgument facts = new FactListArgument();
				var factDo = new Fact("t", new FactArgument[] {
					new FactSimpleArgument("''"), new FactSimpleArgument(145.ToString()), new FactSimpleArgument("0"), new FactSimpleArgument("0") });
				facts.Arguments.Add(factDo);

				// The name is upper-cased first and then wrapped in ''' at any end where that
				// quoting is missing, so calc becomes '''CALC'''.
				string subName = m_subroutineName.ToUpper();
				if (!subName.StartsWith("'''") && !subName.StartsWith("'\""))
					subName = "'''" + subName;
				if (!subName.EndsWith("'''") && !subName.EndsWith("\"'"))
					subName += "'''";
				var factName = new Fact("t", new FactArgument[] {
					new FactSimpleArgument(subName), new FactSimpleArgument("3"), new FactSimpleArgument("0"), new FactSimpleArgument("0") });
				facts.Arguments.Add(factName);

				return facts;
			}

			/// <summary>
			/// The name token's value is stored exactly as read, quotes and case included. ToFact's
			/// wrapping therefore leaves a name that is already quoted as it is.
			/// </summary>
			public static Do FromFact(FactListArgument facts, GXObject owner)
			{
				Do codeStatement = null;
				if (((FactSimpleArgument)((Fact)facts.Arguments[0]).Arguments[1]).Value == 145.ToString())
				{
					codeStatement = new Do(owner);
					string text = ((FactSimpleArgument)((Fact)facts.Arguments[1]).Arguments[0]).Value;
					codeStatement.m_subroutineName = text;
				}
				return codeStatement;
			}
		}

		/// <summary>
		/// A bare command line identified only by its code, 115.
		/// </summary>
		public sealed class EndDo : GXCodeStatement
		{
			public EndDo(GXObject owner) : base(owner)
			{

			}

			public override GXCommandClass CommandClass { get { return GXCommandClass.Command; } }

			public override GXCommandType CommandType { get { return GXCommandType.EndDo; } }

			public override FactListArgument ToFact()
			{
				FactListArgument facts = new FactListArgument();
				var fact1 = new Fact("t", new FactArgument[] {
					new FactSimpleArgument("''"), new FactSimpleArgument("115"), new FactSimpleArgument("0"), new FactSimpleArgument("0") });
				facts.Arguments.Add(fact1);
				return facts;
			}

			public static EndDo FromFact(FactListArgument facts, GXObject owner)
			{
				EndDo codeStatement = null;
				if (((FactSimpleArgument)((Fact)facts.Arguments[0]).Arguments[1]).Value == 115.ToString())
					codeStatement = new EndDo(owner);
				return codeStatement;
			}
		}

		/// <summary>
		/// Opens a case block, identified by code 152. GXCodeStatement.FromFact has no case for
		/// DoCase, so the dispatcher never builds one.
		/// </summary>
		public sealed class DoCase : GXCodeStatement
		{
			public DoCase(GXObject owner) : base(owner)
			{

			}

			public override GXCommandClass CommandClass { get { return GXCommandClass.Command; } }

			public override GXCommandType CommandType { get { return GXCommandType.DoCase; } }

			public override FactListArgument ToFact()
			{
				FactListArgument facts = new FactListArgument();
				var fact1 = new Fact("t", new FactArgument[] {
					new FactSimpleArgument("''"), new FactSimpleArgument(152.ToString()), new FactSimpleArgument("0"), new FactSimpleArgument("0") });
				facts.Arguments.Add(fact1);

				return facts;
			}

			public static DoCase FromFact(FactListArgument facts, GXObject owner)
			{
				DoCase codeStatement = null;
				if (((FactSimpleArgument)((Fact)facts.Arguments[0]).Arguments[1]).Value == 152.ToString())
					codeStatement = new DoCase(owner);
				return codeStatement;
			}
		}

		/// <summary>
		/// One branch condition in a case block, identified by code 153. It is written and parsed
		/// the same way as If, with one outer parenthesis pair removed on output.
		/// </summary>
		public sealed class Case : GXCodeStatement
		{
			private GXExpression m_condition;

			private Case(GXObject owner) : base(owner)
			{

			}

			public Case(GXObject owner, GXExpression condition) : base(owner)
			{
				CheckNotNullArgument(condition, "condition");
				m_condition = condition;
			}

			public override GXCommandClass CommandClass { get { return GXCommandClass.Command; } }

			public override GXCommandType CommandType { get { return GXCommandType.Case; } }

			public override FactListArgument ToFact()
			{
				FactListArgument facts = new FactListArgument();
				var factDoWhile = new Fact("t", new FactArgument[] {
				new FactSimpleArgument("''"), new FactSimpleArgument(153.ToString()), new FactSimpleArgument("0"), new FactSimpleArgument("0") });
				facts.Arguments.Add(factDoWhile);

				var conditionFacts = m_condition.ToFacts();
				if (conditionFacts.Length != 0)
				{
					var first = conditionFacts[0];
					var last = conditionFacts[conditionFacts.Length - 1];
					var firstIsParenthesis = ((FactSimpleArgument)first.Arguments[0]).Value == "'('";
					var lastIsParenthesis = ((FactSimpleArgument)last.Arguments[0]).Value == "')'";
					if (firstIsParenthesis && lastIsParenthesis)
					{
						Fact[] newArray = new Fact[conditionFacts.Length - 2];
						Array.Copy(conditionFacts, 1, newArray, 0, newArray.Length);
						conditionFacts = newArray;
					}
				}

				foreach (var fact in conditionFacts)
				{
					var fact1 = new Fact("t", new FactArgument[] {
					fact.Arguments[0], fact.Arguments[1], new FactSimpleArgument("0"), new FactSimpleArgument("0") });
					facts.Arguments.Add(fact1);
				}
				return facts;
			}

			/// <summary>
			/// Every token after the command token is the branch condition, and the whole run is
			/// passed to ParseExpression.
			/// </summary>
			public static Case FromFact(FactListArgument facts, GXObject owner)
			{
				Case codeStatement = null;
				if (((FactSimpleArgument)((Fact)facts.Arguments[0]).Arguments[1]).Value == 153.ToString())
				{
					codeStatement = new Case(owner);
					var conditionFacts = new List<Fact>();
					for (int i = 1; i < facts.Arguments.Count; i++)
					{
						var a = facts.Arguments[i];
						conditionFacts.Add((Fact)a);
					}
					codeStatement.m_condition = GXExpression.ParseExpression(conditionFacts, owner);
				}
				return codeStatement;
			}
		}

		/// <summary>
		/// A bare command line identified only by its code, 164.
		/// </summary>
		public sealed class Otherwise : GXCodeStatement
		{
			public Otherwise(GXObject owner) : base(owner)
			{

			}

			public override GXCommandClass CommandClass { get { return GXCommandClass.Command; } }

			public override GXCommandType CommandType { get { return GXCommandType.Otherwise; } }

			public override FactListArgument ToFact()
			{
				FactListArgument facts = new FactListArgument();
				var fact1 = new Fact("t", new FactArgument[] {
					new FactSimpleArgument("''"), new FactSimpleArgument(164.ToString()), new FactSimpleArgument("0"), new FactSimpleArgument("0") });
				facts.Arguments.Add(fact1);

				return facts;
			}

			public static Otherwise FromFact(FactListArgument facts, GXObject owner)
			{
				Otherwise codeStatement = null;
				if (((FactSimpleArgument)((Fact)facts.Arguments[0]).Arguments[1]).Value == 164.ToString())
					codeStatement = new Otherwise(owner);
				return codeStatement;
			}
		}

		/// <summary>
		/// A bare command line identified only by its code, 154.
		/// </summary>
		public sealed class EndCase : GXCodeStatement
		{
			public EndCase(GXObject owner) : base(owner)
			{

			}

			public override GXCommandClass CommandClass { get { return GXCommandClass.Command; } }

			public override GXCommandType CommandType { get { return GXCommandType.EndCase; } }

			public override FactListArgument ToFact()
			{
				FactListArgument facts = new FactListArgument();
				var fact1 = new Fact("t", new FactArgument[] {
					new FactSimpleArgument("''"), new FactSimpleArgument(154.ToString()), new FactSimpleArgument("0"), new FactSimpleArgument("0") });
				facts.Arguments.Add(fact1);

				return facts;
			}

			public static EndCase FromFact(FactListArgument facts, GXObject owner)
			{
				EndCase codeStatement = null;
				if (((FactSimpleArgument)((Fact)facts.Arguments[0]).Arguments[1]).Value == 154.ToString())
					codeStatement = new EndCase(owner);
				return codeStatement;
			}
		}

		/// <summary>
		/// A blank line. ToFact returns an empty list, and the class has no FromFact, so parsing
		/// never produces one.
		/// </summary>
		public sealed class EmptyLine : GXCodeStatement
		{
			public EmptyLine(GXObject owner) : base(owner)
			{

			}

			public override GXCommandClass CommandClass { get { return GXCommandClass.Command; } }

			public override GXCommandType CommandType { get { return GXCommandType.EmptyLine; } }

			public override FactListArgument ToFact()
			{
				return new FactListArgument();
			}
		}

		/// <summary>
		/// A bare command line identified only by its code, 139.
		/// </summary>
		public sealed class Exit : GXCodeStatement
		{
			public Exit(GXObject owner) : base(owner)
			{

			}

			public override GXCommandClass CommandClass { get { return GXCommandClass.Command; } }

			public override GXCommandType CommandType { get { return GXCommandType.Exit; } }

			public override FactListArgument ToFact()
			{
				FactListArgument facts = new FactListArgument();
				var fact1 = new Fact("t", new FactArgument[] {
					new FactSimpleArgument("''"), new FactSimpleArgument("139"), new FactSimpleArgument("0"), new FactSimpleArgument("0") });
				facts.Arguments.Add(fact1);
				return facts;
			}

			public static Exit FromFact(FactListArgument facts, GXObject owner)
			{
				Exit codeStatement = null;
				if (((FactSimpleArgument)((Fact)facts.Arguments[0]).Arguments[1]).Value == 139.ToString())
					codeStatement = new Exit(owner);
				return codeStatement;
			}
		}

		/// <summary>
		/// Event header naming either a built-in GXObjectEvents member or a user event given as
		/// text, the latter with an optional shortcut-key number.
		/// </summary>
		public sealed class Event : GXCodeStatement
		{
			/// <summary>
			/// When this is set, ToFact writes the built-in event name and ignores m_userEvent and
			/// m_shortcutKey.
			/// </summary>
			private GXObjectEvents? m_objectEvent;
			private string m_userEvent;
			private int? m_shortcutKey;

			private Event(GXObject owner) : base(owner)
			{

			}

			public Event(GXObject owner, GXObjectEvents availableEvent) : base(owner)
			{
				Init(availableEvent, null, null);
			}

			public Event(GXObject owner, string userEvent) : base(owner)
			{
				CheckNotNullArgument(userEvent, "userEvent");
				Init(null, userEvent, null);
			}

			public Event(GXObject owner, string userEvent, int shortcutKey) : base(owner)
			{
				CheckNotNullArgument(userEvent, "userEvent");
				Init(null, userEvent, shortcutKey);
			}

			private void Init(GXObjectEvents? objectEvent, string userEvent, int? shortcutKey)
			{
				m_objectEvent = objectEvent;
				m_userEvent = userEvent;
				m_shortcutKey = shortcutKey;
			}

			public GXObjectEvents? ObjectEvent
			{
				get { return m_objectEvent; }
				set { m_objectEvent = value; }
			}

			public string UserEvent
			{
				get { return m_userEvent; }
				set { m_userEvent = value; }
			}

			public int? ShortcutKey
			{
				get { return m_shortcutKey; }
				set { m_shortcutKey = value; }
			}

			public override GXCommandClass CommandClass { get { return GXCommandClass.Command; } }

			public override GXCommandType CommandType { get { return GXCommandType.Event; } }

			/// <summary>
			/// Built-in events are written by display name, so AfterTrn becomes 'After Trn'. A user
			/// event is wrapped in ''' where that quoting is missing and, if a shortcut is set, is
			/// followed by the shortcut number in single quotes, so 5 becomes '5'.
			/// </summary>
			public override FactListArgument ToFact()
			{
				FactListArgument facts = new FactListArgument();
				var fact1 = new Fact("t", new FactArgument[] {
					new FactSimpleArgument("''"), new FactSimpleArgument("146"), new FactSimpleArgument("0"), new FactSimpleArgument("0") });
				facts.Arguments.Add(fact1);
				if (m_objectEvent != null)
				{
					// Starts as '' so that a member with no case below is written as an empty
					// quoted name.
					string eventArg = "''";
					switch (m_objectEvent)
					{
						case GXObjectEvents.AfterTrn:
							eventArg = "'After Trn'";
							break;
						case GXObjectEvents.Enter:
							eventArg = "'Enter'";
							break;
						case GXObjectEvents.Exit:
							eventArg = "'Exit'";
							break;
						case GXObjectEvents.Load:
							eventArg = "'Load'";
							break;
						case GXObjectEvents.Refresh:
							eventArg = "'Refresh'";
							break;
						case GXObjectEvents.Start:
							eventArg = "'Start'";
							break;
					}
					var factE = new Fact("t", new FactArgument[] {
						new FactSimpleArgument(eventArg), new FactSimpleArgument("3"), new FactSimpleArgument("0"), new FactSimpleArgument("0") });
					facts.Arguments.Add(factE);
				}
				else
				{
					string evt = m_userEvent;
					if (!evt.StartsWith("'''") && !evt.StartsWith("'\""))
						evt = "'''" + evt;
					if (!evt.EndsWith("'''") && !evt.EndsWith("\"'"))
						evt += "'''";
					var factE = new Fact("t", new FactArgument[] {
						new FactSimpleArgument(evt), new FactSimpleArgument("3"), new FactSimpleArgument("0"), new FactSimpleArgument("0") });
					facts.Arguments.Add(factE);

					if (m_shortcutKey != null)
					{
						var factKey = new Fact("t", new FactArgument[] {
							new FactSimpleArgument("'" + m_shortcutKey.ToString() + "'"), new FactSimpleArgument("3"), new FactSimpleArgument("0"), new FactSimpleArgument("0") });
						facts.Arguments.Add(factKey);
					}
				}

				return facts;
			}

			/// <summary>
			/// Accepts command 146. The event name is either a single token or, when the argument
			/// is nested, the values of its tokens joined with '.'. A dotted or literal name is
			/// kept as a user event; any other name has its first and last characters stripped and
			/// its spaces removed before Enum.Parse, so 'After Trn' becomes AfterTrn.
			/// </summary>
			public static Event FromFact(FactListArgument facts, GXObject owner)
			{
				Event codeStatement = null;
				if (((FactSimpleArgument)((Fact)facts.Arguments[0]).Arguments[1]).Value == 146.ToString())
				{
					codeStatement = new Event(owner);
					string eventName;
					if (((Fact)facts.Arguments[1]).Arguments[0] is FactSimpleArgument)
						eventName = ((FactSimpleArgument)((Fact)facts.Arguments[1]).Arguments[0]).Value;
					else
					{
						var tempEventName = new List<string>();
						foreach (FactArgument arg in ((FactListArgument)((Fact)facts.Arguments[1]).Arguments[0]).Arguments)
							tempEventName.Add(((FactSimpleArgument)((Fact)arg).Arguments[0]).Value);
						eventName = String.Join(".", tempEventName);
					}

					if (eventName.Contains(".") || Util.IsLiteral(eventName))
						codeStatement.m_userEvent = eventName;
					else
					{
						eventName = eventName.Substring(1, eventName.Length - 2);
						// A name that matches no GXObjectEvents member makes Enum.Parse throw
						// ArgumentException. The exception is swallowed, which leaves both
						// m_objectEvent and m_userEvent null.
						try
						{
							codeStatement.m_objectEvent = (GXObjectEvents)Enum.Parse(typeof(GXObjectEvents), eventName.Replace(" ", ""));
						}
						catch (System.ArgumentException)
						{

						}
					}

					// A line of exactly three tokens carries a shortcut in its third token,
					// converted with Util.ToNumber.
					if (facts.Arguments.Count == 3)
					{
						string shortcut = ((FactSimpleArgument)((Fact)facts.Arguments[2]).Arguments[0]).Value;
						codeStatement.m_shortcutKey = Util.ToNumber(shortcut);
					}
				}
				return codeStatement;
			}
		}

		public sealed class EndEvent : GXCodeStatement
		{
			public EndEvent(GXObject owner) : base(owner)
			{

			}

			public override GXCommandClass CommandClass { get { return GXCommandClass.Command; } }

			public override GXCommandType CommandType { get { return GXCommandType.EndEvent; } }

			public override FactListArgument ToFact()
			{
				FactListArgument facts = new FactListArgument();
				var fact1 = new Fact("t", new FactArgument[] {
					new FactSimpleArgument("''"), new FactSimpleArgument("147"), new FactSimpleArgument("0"), new FactSimpleArgument("0") });
				facts.Arguments.Add(fact1);
				return facts;
			}

			public static EndEvent FromFact(FactListArgument facts, GXObject owner)
			{
				EndEvent codeStatement = null;
				if (((FactSimpleArgument)((Fact)facts.Arguments[0]).Arguments[1]).Value == 147.ToString())
					codeStatement = new EndEvent(owner);
				return codeStatement;
			}
		}

		/// <summary>
		/// A bare command line identified only by its code, 155.
		/// </summary>
		public sealed class Load : GXCodeStatement
		{
			public Load(GXObject owner) : base(owner)
			{

			}

			public override GXCommandClass CommandClass { get { return GXCommandClass.Command; } }

			public override GXCommandType CommandType { get { return GXCommandType.Load; } }

			public override FactListArgument ToFact()
			{
				FactListArgument facts = new FactListArgument();
				var fact1 = new Fact("t", new FactArgument[] {
					new FactSimpleArgument("''"), new FactSimpleArgument("155"), new FactSimpleArgument("0"), new FactSimpleArgument("0") });
				facts.Arguments.Add(fact1);
				return facts;
			}

			public static Load FromFact(FactListArgument facts, GXObject owner)
			{
				Load codeStatement = null;
				if (((FactSimpleArgument)((Fact)facts.Arguments[0]).Arguments[1]).Value == 155.ToString())
					codeStatement = new Load(owner);
				return codeStatement;
			}
		}

		/// <summary>
		/// Names an attribute, identified by code 156 and written as the attribute's number with
		/// kind 2.
		/// </summary>
		public sealed class Level : GXCodeStatement
		{
			private GXAttribute m_attribute;

			private Level(GXObject owner) : base(owner)
			{

			}

			public Level(GXObject owner, GXAttribute attribute) : base(owner)
			{
				CheckNotNullArgument(attribute, "attribute");
				m_attribute = attribute;
			}

			public override GXCommandClass CommandClass { get { return GXCommandClass.Command; } }

			public override GXCommandType CommandType { get { return GXCommandType.Level; } }

			public override FactListArgument ToFact()
			{
				FactListArgument facts = new FactListArgument();
				var fact1 = new Fact("t", new FactArgument[] {
					new FactSimpleArgument("''"), new FactSimpleArgument("156"), new FactSimpleArgument("0"), new FactSimpleArgument("0") });
				facts.Arguments.Add(fact1);

				var attr = new Fact("t", new FactArgument[] {
					new FactSimpleArgument(m_attribute.Number.ToString()), new FactSimpleArgument("2"), new FactSimpleArgument("0"), new FactSimpleArgument("0") });
				facts.Arguments.Add(attr);

				return facts;
			}

			/// <summary>
			/// The attribute number is read from the second token and looked up in
			/// owner.Attributes; an unknown number leaves m_attribute null.
			/// </summary>
			public static Level FromFact(FactListArgument facts, GXObject owner)
			{
				Level codeStatement = null;
				if (((FactSimpleArgument)((Fact)facts.Arguments[0]).Arguments[1]).Value == 156.ToString())
				{
					codeStatement = new Level(owner);
					int number = Util.ToNumber(((FactSimpleArgument)((Fact)facts.Arguments[1]).Arguments[0]).Value);
					if (owner.Attributes.ContainsKey(number))
						codeStatement.m_attribute = owner.Attributes[number];
				}
				return codeStatement;
			}
		}

		/// <summary>
		/// A bare command line identified only by its code, 128.
		/// </summary>
		public sealed class EndFor : GXCodeStatement
		{
			public EndFor(GXObject owner) : base(owner)
			{

			}

			public override GXCommandClass CommandClass { get { return GXCommandClass.Command; } }

			public override GXCommandType CommandType { get { return GXCommandType.EndFor; } }

			public override FactListArgument ToFact()
			{
				FactListArgument facts = new FactListArgument();
				var fact1 = new Fact("t", new FactArgument[] {
					new FactSimpleArgument("''"), new FactSimpleArgument(128.ToString()), new FactSimpleArgument("0"), new FactSimpleArgument("0") });
				facts.Arguments.Add(fact1);
				return facts;
			}

			public static EndFor FromFact(FactListArgument facts, GXObject owner)
			{
				EndFor codeStatement = null;
				if (((FactSimpleArgument)((Fact)facts.Arguments[0]).Arguments[1]).Value == 128.ToString())
					codeStatement = new EndFor(owner);
				return codeStatement;
			}
		}

		/// <summary>
		/// Condition header identified by code 109, with a condition expression that can be read
		/// and replaced through Condition.
		/// </summary>
		public sealed class If : GXCodeStatement
		{
			private GXExpression m_condition;

			private If(GXObject owner) : base(owner)
			{

			}

			public If(GXObject owner, GXExpression condition) : base(owner)
			{
				CheckNotNullArgument(condition, "condition");
				m_condition = condition;
			}

			public GXExpression Condition { get { return m_condition; } set { m_condition = value; } }

			public override GXCommandClass CommandClass { get { return GXCommandClass.Command; } }

			public override GXCommandType CommandType { get { return GXCommandType.If; } }

			/// <summary>
			/// Writes command 109 followed by the condition tokens, with one outer parenthesis pair
			/// removed, so ( a = 1 ) is written as a = 1.
			/// </summary>
			public override FactListArgument ToFact()
			{
				FactListArgument facts = new FactListArgument();
				var factIf = new Fact("t", new FactArgument[] {
					new FactSimpleArgument("''"), new FactSimpleArgument(109.ToString()), new FactSimpleArgument("0"), new FactSimpleArgument("0") });
				facts.Arguments.Add(factIf);

				var conditionFacts = m_condition.ToFacts();
				if (conditionFacts.Length != 0)
				{
					var first = conditionFacts[0];
					var last = conditionFacts[conditionFacts.Length - 1];
					var firstIsParenthesis = ((FactSimpleArgument)first.Arguments[0]).Value == "'('";
					var lastIsParenthesis = ((FactSimpleArgument)last.Arguments[0]).Value == "')'";
					if (firstIsParenthesis && lastIsParenthesis)
					{
						Fact[] newArray = new Fact[conditionFacts.Length - 2];
						Array.Copy(conditionFacts, 1, newArray, 0, newArray.Length);
						conditionFacts = newArray;
					}
				}

				foreach (var fact in conditionFacts)
				{
					var fact1 = new Fact("t", new FactArgument[] {
					fact.Arguments[0], fact.Arguments[1], new FactSimpleArgument("0"), new FactSimpleArgument("0") });
					facts.Arguments.Add(fact1);
				}
				return facts;
			}

			/// <summary>
			/// Every token after the command token is the condition, and the whole run is passed to
			/// ParseExpression.
			/// </summary>
			public static If FromFact(FactListArgument facts, GXObject owner)
			{
				If codeStatement = null;
				if (((FactSimpleArgument)((Fact)facts.Arguments[0]).Arguments[1]).Value == 109.ToString())
				{
					codeStatement = new If(owner);
					var conditionFacts = new List<Fact>();
					for (int i = 1; i < facts.Arguments.Count; i++)
					{
						var a = facts.Arguments[i];
						conditionFacts.Add((Fact)a);
					}
					codeStatement.m_condition = GXExpression.ParseExpression(conditionFacts, owner);
				}
				return codeStatement;
			}
		}

		/// <summary>
		/// A bare command line identified only by its code, 110.
		/// </summary>
		public sealed class Else : GXCodeStatement
		{
			public Else(GXObject owner) : base(owner)
			{

			}

			public override GXCommandClass CommandClass { get { return GXCommandClass.Command; } }

			public override GXCommandType CommandType { get { return GXCommandType.Else; } }

			public override FactListArgument ToFact()
			{
				FactListArgument facts = new FactListArgument();
				var fact1 = new Fact("t", new FactArgument[] {
					new FactSimpleArgument("''"), new FactSimpleArgument("110"), new FactSimpleArgument("0"), new FactSimpleArgument("0") });
				facts.Arguments.Add(fact1);
				return facts;
			}

			public static Else FromFact(FactListArgument facts, GXObject owner)
			{
				Else codeStatement = null;
				if (((FactSimpleArgument)((Fact)facts.Arguments[0]).Arguments[1]).Value == 110.ToString())
					codeStatement = new Else(owner);
				return codeStatement;
			}
		}

		/// <summary>
		/// A bare command line identified only by its code, 111.
		/// </summary>
		public sealed class EndIf : GXCodeStatement
		{
			public EndIf(GXObject owner) : base(owner)
			{

			}

			public override GXCommandClass CommandClass { get { return GXCommandClass.Command; } }

			public override GXCommandType CommandType { get { return GXCommandType.EndIf; } }

			public override FactListArgument ToFact()
			{
				FactListArgument facts = new FactListArgument();
				var fact1 = new Fact("t", new FactArgument[] {
					new FactSimpleArgument("''"), new FactSimpleArgument("111"), new FactSimpleArgument("0"), new FactSimpleArgument("0") });
				facts.Arguments.Add(fact1);
				return facts;
			}

			public static EndIf FromFact(FactListArgument facts, GXObject owner)
			{
				EndIf codeStatement = null;
				if (((FactSimpleArgument)((Fact)facts.Arguments[0]).Arguments[1]).Value == 111.ToString())
					codeStatement = new EndIf(owner);
				return codeStatement;
			}
		}

		/// <summary>
		/// Shows a message expression, with an optional NoWait or Status option.
		/// </summary>
		public sealed class Message : GXCodeStatement
		{
			public enum MessageOptions
			{
				NoWait = 1,
				Status = 2
			}

			private GXExpression m_messageText;
			private MessageOptions? m_options;

			private Message(GXObject owner) : base(owner)
			{

			}

			public Message(GXObject owner, GXExpression messageText) : base(owner)
			{
				CheckNotNullArgument(messageText, "messageText");
				Init(messageText, null);
			}

			public Message(GXObject owner, GXExpression messageText, MessageOptions options) : base(owner)
			{
				CheckNotNullArgument(messageText, "messageText");
				Init(messageText, options);
			}

			private void Init(GXExpression messageText, MessageOptions? options)
			{
				m_messageText = messageText;
				m_options = options;
			}

			public override GXCommandClass CommandClass { get { return GXCommandClass.Command; } }

			public override GXCommandType CommandType { get { return GXCommandType.Message; } }

			/// <summary>
			/// Writes command 141 and the text tokens. When an option is set, a ',' token and an
			/// 'Nowait' or 'Status' token with kind 3 follow, and a closing ')' token always ends
			/// the line.
			/// </summary>
			public override FactListArgument ToFact()
			{
				FactListArgument facts = new FactListArgument();
				var fact1 = new Fact("t", new FactArgument[] {
					new FactSimpleArgument("''"), new FactSimpleArgument("141"), new FactSimpleArgument("0"), new FactSimpleArgument("0") });
				facts.Arguments.Add(fact1);
				if (m_messageText != null)
				{
					foreach (var fact in m_messageText.ToFacts())
					{
						facts.Arguments.Add(new Fact("t", new FactArgument[] {
						fact.Arguments[0], fact.Arguments[1], new FactSimpleArgument("0"), new FactSimpleArgument("0") }));
					}
				}

				if (m_options.HasValue)
				{
					var fact2 = new Fact("t", new FactArgument[] {
						new FactSimpleArgument("','"), new FactSimpleArgument("7"), new FactSimpleArgument("0"), new FactSimpleArgument("0") });
					facts.Arguments.Add(fact2);
					// '' is written for an option value that has no case below.
					string opt = "''";
					switch (m_options)
					{
						case MessageOptions.NoWait:
							opt = "'Nowait'";
							break;
						case MessageOptions.Status:
							opt = "'Status'";
							break;
					}
					var fact3 = new Fact("t", new FactArgument[] {
						new FactSimpleArgument(opt), new FactSimpleArgument("3"), new FactSimpleArgument("0"), new FactSimpleArgument("0") });
					facts.Arguments.Add(fact3);
				}
				var fact4 = new Fact("t", new FactArgument[] {
					new FactSimpleArgument("')'"), new FactSimpleArgument("4"), new FactSimpleArgument("0"), new FactSimpleArgument("0") });
				facts.Arguments.Add(fact4);

				return facts;
			}

			/// <summary>
			/// Drops the command token and the final token, the closing ')', then checks the new
			/// last token for an option. Tracing command, 'hi', ',', 'Nowait', ')': after the two
			/// removals 'hi', ',', 'Nowait' remain, the option becomes NoWait, and removing the
			/// option and its ',' leaves 'hi' as the text.
			/// </summary>
			public static Message FromFact(FactListArgument facts, GXObject owner)
			{
				Message codeStatement = null;
				if (((FactSimpleArgument)((Fact)facts.Arguments[0]).Arguments[1]).Value == 141.ToString())
				{
					codeStatement = new Message(owner);
					var messageText = new List<Fact>();
					foreach (var a in facts.Arguments)
						messageText.Add((Fact)a);
					messageText.RemoveAt(0);
					messageText.RemoveAt(messageText.Count - 1);
					Fact opts = messageText[messageText.Count - 1];
					// Only a simple first argument can carry an option; a nested one is left in
					// the text as part of the expression.
					if (opts.Arguments[0] is FactSimpleArgument)
					{
						if (((FactSimpleArgument)opts.Arguments[0]).Value == "'Nowait'")
						{
							codeStatement.m_options = MessageOptions.NoWait;
							messageText.RemoveAt(messageText.Count - 1);
							messageText.RemoveAt(messageText.Count - 1);
						}
						if (((FactSimpleArgument)opts.Arguments[0]).Value == "'Status'")
						{
							codeStatement.m_options = MessageOptions.Status;
							messageText.RemoveAt(messageText.Count - 1);
							messageText.RemoveAt(messageText.Count - 1);
						}
					}

					codeStatement.m_messageText = GXExpression.ParseExpression(messageText, owner);
				}
				return codeStatement;
			}
		}

		/// <summary>
		/// A bare command line identified only by its code, 117.
		/// </summary>
		public sealed class New : GXCodeStatement
		{
			public New(GXObject owner) : base(owner)
			{

			}

			public override GXCommandClass CommandClass { get { return GXCommandClass.Command; } }

			public override GXCommandType CommandType { get { return GXCommandType.New; } }

			public override FactListArgument ToFact()
			{
				FactListArgument facts = new FactListArgument();
				var fact1 = new Fact("t", new FactArgument[] {
					new FactSimpleArgument("''"), new FactSimpleArgument("117"), new FactSimpleArgument("0"), new FactSimpleArgument("0") });
				facts.Arguments.Add(fact1);
				return facts;
			}

			public static New FromFact(FactListArgument facts, GXObject owner)
			{
				New codeStatement = null;
				if (((FactSimpleArgument)((Fact)facts.Arguments[0]).Arguments[1]).Value == 117.ToString())
					codeStatement = new New(owner);
				return codeStatement;
			}
		}

		/// <summary>
		/// A bare command line identified only by its code, 129.
		/// </summary>
		public sealed class WhenDuplicate : GXCodeStatement
		{
			public WhenDuplicate(GXObject owner) : base(owner)
			{

			}

			public override GXCommandClass CommandClass { get { return GXCommandClass.Command; } }

			public override GXCommandType CommandType { get { return GXCommandType.WhenDuplicate; } }

			public override FactListArgument ToFact()
			{
				FactListArgument facts = new FactListArgument();
				var fact1 = new Fact("t", new FactArgument[] {
					new FactSimpleArgument("''"), new FactSimpleArgument("129"), new FactSimpleArgument("0"), new FactSimpleArgument("0") });
				facts.Arguments.Add(fact1);
				return facts;
			}

			public static WhenDuplicate FromFact(FactListArgument facts, GXObject owner)
			{
				WhenDuplicate codeStatement = null;
				if (((FactSimpleArgument)((Fact)facts.Arguments[0]).Arguments[1]).Value == 129.ToString())
					codeStatement = new WhenDuplicate(owner);
				return codeStatement;
			}
		}

		/// <summary>
		/// A bare command line identified only by its code, 127.
		/// </summary>
		public sealed class EndNew : GXCodeStatement
		{
			public EndNew(GXObject owner) : base(owner)
			{

			}

			public override GXCommandClass CommandClass { get { return GXCommandClass.Command; } }

			public override GXCommandType CommandType { get { return GXCommandType.EndNew; } }

			public override FactListArgument ToFact()
			{
				FactListArgument facts = new FactListArgument();
				var fact1 = new Fact("t", new FactArgument[] {
					new FactSimpleArgument("''"), new FactSimpleArgument("127"), new FactSimpleArgument("0"), new FactSimpleArgument("0") });
				facts.Arguments.Add(fact1);
				return facts;
			}

			public static EndNew FromFact(FactListArgument facts, GXObject owner)
			{
				EndNew codeStatement = null;
				if (((FactSimpleArgument)((Fact)facts.Arguments[0]).Arguments[1]).Value == 127.ToString())
					codeStatement = new EndNew(owner);
				return codeStatement;
			}
		}

		/// <summary>
		/// Refresh command identified by code 148, with an optional Keep flag.
		/// </summary>
		public sealed class Refresh : GXCodeStatement
		{
			private bool? m_keep;

			public Refresh(GXObject owner) : base(owner)
			{
				Init(null);
			}

			public Refresh(GXObject owner, bool keep) : base(owner)
			{
				Init(keep);
			}

			private void Init(bool? keep)
			{
				m_keep = keep;
			}

			public override GXCommandClass CommandClass { get { return GXCommandClass.Command; } }

			public override GXCommandType CommandType { get { return GXCommandType.Refresh; } }

			public override FactListArgument ToFact()
			{
				FactListArgument facts = new FactListArgument();
				var fact1 = new Fact("t", new FactArgument[] {
					new FactSimpleArgument("''"), new FactSimpleArgument(148.ToString()), new FactSimpleArgument("0"), new FactSimpleArgument("0") });
				facts.Arguments.Add(fact1);
				// Only a flag that is true writes the 'Keep' token. False and null both produce a
				// bare refresh line, so the two cannot be told apart after a round trip.
				if (m_keep != null && (bool)m_keep)
				{
					var fact2 = new Fact("t", new FactArgument[] {
					new FactSimpleArgument("'Keep'"), new FactSimpleArgument("3"), new FactSimpleArgument("0"), new FactSimpleArgument("0") });
					facts.Arguments.Add(fact2);
				}

				return facts;
			}

			/// <summary>
			/// Keep is set only for a line of exactly two tokens whose second token is 'Keep';
			/// otherwise m_keep stays null.
			/// </summary>
			public static Refresh FromFact(FactListArgument facts, GXObject owner)
			{
				Refresh codeStatement = null;
				if (((FactSimpleArgument)((Fact)facts.Arguments[0]).Arguments[1]).Value == 148.ToString())
				{
					codeStatement = new Refresh(owner);
					if (facts.Arguments.Count == 2 && ((FactSimpleArgument)((Fact)facts.Arguments[1]).Arguments[0]).Value == "'Keep'")
						codeStatement.m_keep = true;
				}
				return codeStatement;
			}
		}

		/// <summary>
		/// A bare command line identified only by its code, 118.
		/// </summary>
		public sealed class Return : GXCodeStatement
		{
			public Return(GXObject owner) : base(owner)
			{

			}

			public override GXCommandClass CommandClass { get { return GXCommandClass.Command; } }

			public override GXCommandType CommandType { get { return GXCommandType.Return; } }

			public override FactListArgument ToFact()
			{
				FactListArgument facts = new FactListArgument();
				var fact1 = new Fact("t", new FactArgument[] {
					new FactSimpleArgument("''"), new FactSimpleArgument("118"), new FactSimpleArgument("0"), new FactSimpleArgument("0") });
				facts.Arguments.Add(fact1);
				return facts;
			}

			public static Return FromFact(FactListArgument facts, GXObject owner)
			{
				Return codeStatement = null;
				if (((FactSimpleArgument)((Fact)facts.Arguments[0]).Arguments[1]).Value == 118.ToString())
					codeStatement = new Return(owner);
				return codeStatement;
			}
		}

		/// <summary>
		/// A bare command line identified only by its code, 157.
		/// </summary>
		public sealed class Rollback : GXCodeStatement
		{
			public Rollback(GXObject owner) : base(owner)
			{

			}

			public override GXCommandClass CommandClass { get { return GXCommandClass.Command; } }

			public override GXCommandType CommandType { get { return GXCommandType.Rollback; } }

			public override FactListArgument ToFact()
			{
				FactListArgument facts = new FactListArgument();
				var fact1 = new Fact("t", new FactArgument[] {
					new FactSimpleArgument("''"), new FactSimpleArgument(157.ToString()), new FactSimpleArgument("0"), new FactSimpleArgument("0") });
				facts.Arguments.Add(fact1);
				return facts;
			}

			public static Rollback FromFact(FactListArgument facts, GXObject owner)
			{
				Rollback codeStatement = null;
				if (((FactSimpleArgument)((Fact)facts.Arguments[0]).Arguments[1]).Value == 157.ToString())
					codeStatement = new Rollback(owner);
				return codeStatement;
			}
		}

		/// <summary>
		/// Base for lines that carry source text in another language. Each subclass shown here sets
		/// its own command code in m_codeNumber and shares this ToFact.
		/// </summary>
		public abstract class NativeCode : GXCodeStatement
		{
			protected int m_codeNumber;
			protected string m_code;

			public NativeCode(GXObject owner) : base(owner)
			{

			}

			public NativeCode(GXObject owner, string code) : base(owner)
			{
				CheckNotNullArgument(code, "code");
				m_code = code;
			}

			public string Code
			{
				get { return m_code; }
				set { m_code = value; }
			}

			/// <summary>
			/// Writes the subclass's code number and then the text wrapped in one pair of single
			/// quotes, so x = 1 becomes 'x = 1'.
			/// </summary>
			public override FactListArgument ToFact()
			{
				FactListArgument facts = new FactListArgument();
				var factCode = new Fact("t", new FactArgument[] {
					new FactSimpleArgument("''"), new FactSimpleArgument(m_codeNumber.ToString()), new FactSimpleArgument("0"), new FactSimpleArgument("0") });
				facts.Arguments.Add(factCode);
				var factBody = new Fact("t", new FactArgument[] {
					new FactSimpleArgument("'" + m_code + "'"), new FactSimpleArgument("3"), new FactSimpleArgument("0"), new FactSimpleArgument("0") });
				facts.Arguments.Add(factBody);
				return facts;
			}
		}

		/// <summary>
		/// Subroutine header, identified by code 143.
		/// </summary>
		public sealed class Sub : GXCodeStatement
		{
			private string m_subroutineName;

			private Sub(GXObject owner) : base(owner)
			{

			}

			public Sub(GXObject owner, string subroutineName) : base(owner)
			{
				CheckNotNullArgument(subroutineName, "subroutineName");
				m_subroutineName = subroutineName;
			}

			public override GXCommandClass CommandClass { get { return GXCommandClass.Command; } }

			public override GXCommandType CommandType { get { return GXCommandType.Sub; } }

			public override FactListArgument ToFact()
			{
				FactListArgument facts = new FactListArgument();
				var fact1 = new Fact("t", new FactArgument[] {
					new FactSimpleArgument("''"), new FactSimpleArgument(143.ToString()), new FactSimpleArgument("0"), new FactSimpleArgument("0") });
				facts.Arguments.Add(fact1);
				// Wraps the name first and upper-cases it afterwards, so the quote checks see the
				// original text; calc becomes '''CALC'''.
				string subName = m_subroutineName;
				if (!subName.StartsWith("'''") && !subName.StartsWith("'\""))
					subName = "'''" + subName;
				if (!subName.EndsWith("'''") && !subName.EndsWith("\"'"))
					subName += "'''";
				subName = subName.ToUpper();
				var factName = new Fact("t", new FactArgument[] {
					new FactSimpleArgument(subName), new FactSimpleArgument("3"), new FactSimpleArgument("0"), new FactSimpleArgument("0") });
				facts.Arguments.Add(factName);
				return facts;
			}

			/// <summary>
			/// The name token's value is stored exactly as read, quotes and case included.
			/// </summary>
			public static Sub FromFact(FactListArgument facts, GXObject owner)
			{
				Sub codeStatement = null;
				if (((FactSimpleArgument)((Fact)facts.Arguments[0]).Arguments[1]).Value == 143.ToString())
				{
					codeStatement = new Sub(owner);
					string text = ((FactSimpleArgument)((Fact)facts.Arguments[1]).Arguments[0]).Value;
					codeStatement.m_subroutineName = text;
				}
				return codeStatement;
			}
		}

		/// <summary>
		/// A bare command line identified only by its code, 144.
		/// </summary>
		public sealed class EndSub : GXCodeStatement
		{
			public EndSub(GXObject owner) : base(owner)
			{

			}

			public override GXCommandClass CommandClass { get { return GXCommandClass.Command; } }

			public override GXCommandType CommandType { get { return GXCommandType.EndSub; } }

			public override FactListArgument ToFact()
			{
				FactListArgument facts = new FactListArgument();
				var fact1 = new Fact("t", new FactArgument[] {
					new FactSimpleArgument("''"), new FactSimpleArgument(144.ToString()), new FactSimpleArgument("0"), new FactSimpleArgument("0") });
				facts.Arguments.Add(fact1);
				return facts;
			}

			public static EndSub FromFact(FactListArgument facts, GXObject owner)
			{
				EndSub codeStatement = null;
				if (((FactSimpleArgument)((Fact)facts.Arguments[0]).Arguments[1]).Value == 144.ToString())
					codeStatement = new EndSub(owner);
				return codeStatement;
			}
		}

		/// <summary>
		/// SQL text line with code 167. The private constructor starts with empty text, which
		/// passes the base null check, and FromFact then stores the token value as read.
		/// </summary>
		public sealed class SQLCode : NativeCode
		{
			private const int CODE_NUMBER = 167;

			private SQLCode(GXObject owner) : this(owner, "")
			{

			}

			public SQLCode(GXObject owner, string code) : base(owner, code)
			{
				m_codeNumber = CODE_NUMBER;
			}

			public override GXCommandClass CommandClass { get { return GXCommandClass.Command; } }

			public override GXCommandType CommandType { get { return GXCommandType.SQLCode; } }

			public static SQLCode FromFact(FactListArgument facts, GXObject owner)
			{
				SQLCode codeStatement = null;
				if (((FactSimpleArgument)((Fact)facts.Arguments[0]).Arguments[1]).Value == CODE_NUMBER.ToString())
				{
					codeStatement = new SQLCode(owner);
					string text = ((FactSimpleArgument)((Fact)facts.Arguments[1]).Arguments[0]).Value;
					codeStatement.m_code = text;
				}
				return codeStatement;
			}
		}

		/// <summary>
		/// C# text line with code 183, built the same way as SQLCode.
		/// </summary>
		public sealed class CSharpCode : NativeCode
		{
			private const int CODE_NUMBER = 183;

			private CSharpCode(GXObject owner) : this(owner, "")
			{

			}

			public CSharpCode(GXObject owner, string code) : base(owner, code)
			{ 
				m_codeNumber = CODE_NUMBER;
			}

			public override GXCommandClass CommandClass { get { return GXCommandClass.Command; } }

			public override GXCommandType CommandType { get { return GXCommandType.CSharpCode; } }

			public static CSharpCode FromFact(FactListArgument facts, GXObject owner)
			{
				CSharpCode codeStatement = null;
				if (((FactSimpleArgument)((Fact)facts.Arguments[0]).Arguments[1]).Value == CODE_NUMBER.ToString())
				{
					codeStatement = new CSharpCode(owner);
					string text = ((FactSimpleArgument)((Fact)facts.Arguments[1]).Arguments[0]).Value;
					codeStatement.m_code = text;
				}
				return codeStatement;
			}
		}

		/// <summary>
		/// Visual Basic text line with code 161, built the same way as SQLCode.
		/// </summary>
		public sealed class VisualBasicCode : NativeCode
		{
			private const int CODE_NUMBER = 161;

			private VisualBasicCode(GXObject owner) : this(owner, "")
			{

			}

			public VisualBasicCode(GXObject owner, string code) : base(owner, code)
			{ 
				m_codeNumber = CODE_NUMBER;
			}

			public override GXCommandClass CommandClass { get { return GXCommandClass.Command; } }

			public override GXCommandType CommandType { get { return GXCommandType.VisualBasicCode; } }

			public static VisualBasicCode FromFact(FactListArgument facts, GXObject owner)
			{
				VisualBasicCode codeStatement = null;
				if (((FactSimpleArgument)((Fact)facts.Arguments[0]).Arguments[1]).Value == CODE_NUMBER.ToString())
				{
					codeStatement = new VisualBasicCode(owner);
					string text = ((FactSimpleArgument)((Fact)facts.Arguments[1]).Arguments[0]).Value;
					codeStatement.m_code = text;
				}
				return codeStatement;
			}
		}

		/// <summary>
		/// Java text line with code 166, built the same way as SQLCode.
		/// </summary>
		public sealed class JavaCode : NativeCode
		{
			private const int CODE_NUMBER = 166;

			private JavaCode(GXObject owner) : this(owner, "")
			{

			}

			public JavaCode(GXObject owner, string code) : base(owner, code)
			{ 
				m_codeNumber = CODE_NUMBER;
			}

			public override GXCommandClass CommandClass { get { return GXCommandClass.Command; } }

			public override GXCommandType CommandType { get { return GXCommandType.JavaCode; } }

			public static JavaCode FromFact(FactListArgument facts, GXObject owner)
			{
				JavaCode codeStatement = null;
				if (((FactSimpleArgument)((Fact)facts.Arguments[0]).Arguments[1]).Value == CODE_NUMBER.ToString())
				{
					codeStatement = new JavaCode(owner);
					string text = ((FactSimpleArgument)((Fact)facts.Arguments[1]).Arguments[0]).Value;
					codeStatement.m_code = text;
				}
				return codeStatement;
			}
		}

		/// <summary>
		/// Visual FoxPro text line with code 105, built the same way as SQLCode.
		/// </summary>
		public sealed class VisualFoxProCode : NativeCode
		{
			private const int CODE_NUMBER = 105;

			private VisualFoxProCode(GXObject owner) : this(owner, "")
			{

			}

			public VisualFoxProCode(GXObject owner, string code) : base(owner, code)
			{ 
				m_codeNumber = CODE_NUMBER;
			}

			public override GXCommandClass CommandClass { get { return GXCommandClass.Command; } }

			public override GXCommandType CommandType { get { return GXCommandType.VisualFoxProCode; } }

			public static VisualFoxProCode FromFact(FactListArgument facts, GXObject owner)
			{
				VisualFoxProCode codeStatement = null;
				if (((FactSimpleArgument)((Fact)facts.Arguments[0]).Arguments[1]).Value == CODE_NUMBER.ToString())
				{
					codeStatement = new VisualFoxProCode(owner);
					string text = ((FactSimpleArgument)((Fact)facts.Arguments[1]).Arguments[0]).Value;
					codeStatement.m_code = text;
				}
				return codeStatement;
			}
		}

		/// <summary>
		/// A bare command line identified only by its code, 121.
		/// </summary>
		public sealed class ForEach : GXCodeStatement
		{
			public ForEach(GXObject owner) : base(owner)
			{

			}

			public override FactListArgument ToFact()
			{
				FactListArgument facts = new FactListArgument();
				var fact1 = new Fact("t", new FactArgument[] {
					new FactSimpleArgument("''"), new FactSimpleArgument(121.ToString()), new FactSimpleArgument("0"), new FactSimpleArgument("0") });
				facts.Arguments.Add(fact1);
				return facts;
			}

			public override GXCommandClass CommandClass { get { return GXCommandClass.Command; } }

			public override GXCommandType CommandType { get { return GXCommandType.ForEach; } }

			public static ForEach FromFact(FactListArgument facts, GXObject owner)
			{
				ForEach codeStatement = null;
				if (((FactSimpleArgument)((Fact)facts.Arguments[0]).Arguments[1]).Value == 121.ToString())
					codeStatement = new ForEach(owner);
				return codeStatement;
			}
		}

		/// <summary>
		/// Assignment to a named property of a variable. Its target is a single token of kind 29
		/// whose first argument is a list holding the variable token and the quoted property name.
		/// </summary>
		public sealed class AssignVariableProperty : GXCodeStatement
		{
			private GXVariable m_variable;
			private string m_property;
			private GXExpression m_expressionToAssign;

			private AssignVariableProperty(GXObject owner) : base(owner)
			{

			}

			public AssignVariableProperty(GXObject owner, GXVariable variable, string property, GXExpression expressionToAssign) : base(owner)
			{
				CheckNotNullArgument(new object[] { variable, expressionToAssign }, new string[] { "variable", "expressionToAssign" });
				m_variable = variable;
				m_property = property;
				m_expressionToAssign = expressionToAssign;
			}

			public override GXCommandClass CommandClass { get { return GXCommandClass.Command; } }

			public override GXCommandType CommandType { get { return GXCommandType.Assign; } }

			public override FactListArgument ToFact()
			{
				FactListArgument facts = new FactListArgument();
				var fact1 = new Fact("t", new FactArgument[] {
					new FactSimpleArgument("''"), new FactSimpleArgument(107.ToString()), new FactSimpleArgument("0"), new FactSimpleArgument("0") });
				facts.Arguments.Add(fact1);

				var factObject = new Fact("t", new FactArgument[] {
					new FactSimpleArgument(m_variable.Name), new FactSimpleArgument("23"), new FactSimpleArgument("0"), new FactSimpleArgument("0")});
				// Single quotes are added only at an end where one is missing, so Caption becomes
				// 'Caption'.
				string elementName = m_property;
				if (!elementName.StartsWith("'"))
					elementName = "'" + elementName;
				if (!elementName.EndsWith("'"))
					elementName += "'";
				var factElementName = new Fact("t", new FactArgument[] {
					new FactSimpleArgument(elementName), new FactSimpleArgument("3"), new FactSimpleArgument("0"), new FactSimpleArgument("0")});

				var factProp = new Fact("t", new FactArgument[]{ new FactListArgument(new FactArgument[]{ factObject, factElementName }), new FactSimpleArgument("29"), new FactSimpleArgument("0"), new FactSimpleArgument("0") });
				facts.Arguments.Add(factProp);

				var factAssign = new Fact("t", new FactArgument[] {
					new FactSimpleArgument("="), new FactSimpleArgument("10"), new FactSimpleArgument("0"), new FactSimpleArgument("0") });

				facts.Arguments.Add(factAssign);

				var expressionFacts = m_expressionToAssign.ToFacts();
				if (expressionFacts.Length != 0)
				{
					var first = expressionFacts[0];
					var last = expressionFacts[expressionFacts.Length - 1];
					bool firstIsParenthesis = false, lastIsParenthesis = false;
					// When the first value token is nested, the code follows first elements down
					// to the innermost list and compares that list's first token against both '('
					// and ')'.
					if (first.Arguments[0] is FactSimpleArgument)
					{
						firstIsParenthesis = ((FactSimpleArgument)first.Arguments[0]).Value == "'('";
						lastIsParenthesis = ((FactSimpleArgument)last.Arguments[0]).Value == "')'";
					}
					else
					{
						var lastArg = (FactListArgument)first.Arguments[0];
						while (lastArg.Arguments[0] is FactListArgument)
							lastArg = (FactListArgument)lastArg.Arguments[0];
						firstIsParenthesis = ((FactSimpleArgument)((Fact)lastArg.Arguments[0]).Arguments[0]).Value == "'('";
						lastIsParenthesis = ((FactSimpleArgument)((Fact)lastArg.Arguments[0]).Arguments[0]).Value == "')'";
					}
					if (firstIsParenthesis && lastIsParenthesis)
					{
						Fact[] newArray = new Fact[expressionFacts.Length - 2];
						Array.Copy(expressionFacts, 1, newArray, 0, newArray.Length);
						expressionFacts = newArray;
					}
				}

				foreach (var fact in expressionFacts)
				{
					var fact2 = new Fact("t", new FactArgument[] {
						fact.Arguments[0], fact.Arguments[1], new FactSimpleArgument("0"), new FactSimpleArgument("0") });

					facts.Arguments.Add(fact2);
				}

				return facts;
			}

			/// <summary>
			/// Matches command 107 with a nested target of kind 29 whose first element has kind 23;
			/// any other shape returns null. The property name is stored with its quotes as read,
			/// and the value is parsed from the fourth token on, after the command, the target and
			/// the '='.
			/// </summary>
			public static AssignVariableProperty FromFact(FactListArgument facts, GXObject owner)
			{
				AssignVariableProperty codeStatement = null;
				if (((FactSimpleArgument)((Fact)facts.Arguments[0]).Arguments[1]).Value == 107.ToString()
					&& ((Fact)facts.Arguments[1]).Arguments[0] is FactListArgument
					&& Util.ToNumber(((FactSimpleArgument)((Fact)facts.Arguments[1]).Arguments[1]).Value) == 29)
				{
					var functF1 = (Fact)((FactListArgument)((Fact)facts.Arguments[1]).Arguments[0]).Arguments[0];
					var functF2 = (Fact)((FactListArgument)((Fact)facts.Arguments[1]).Arguments[0]).Arguments[1];
					if (Util.ToNumber(((FactSimpleArgument)functF1.Arguments[1]).Value) == 23)
					{
						codeStatement = new AssignVariableProperty(owner);
						string variableName = ((FactSimpleArgument)functF1.Arguments[0]).Value;
						if (owner.Variables.ContainsKey(variableName))
							codeStatement.m_variable = owner.Variables[variableName];
						string propertyName = ((FactSimpleArgument)functF2.Arguments[0]).Value;
						codeStatement.m_property = propertyName;
						var afterAssign = new List<Fact>();
						for (int i = 3; i < facts.Arguments.Count; i++)
						{
							var a = facts.Arguments[i];
							afterAssign.Add((Fact)a);
						}
						codeStatement.m_expressionToAssign = GXExpression.ParseExpression(afterAssign, owner);
					}
				}
				return codeStatement;
			}
		}

		/// <summary>
		/// Assignment to a named property of an attribute, laid out like AssignVariableProperty but
		/// with the attribute number and kind 2 as the owner token.
		/// </summary>
		public sealed class AssignAttributeProperty : GXCodeStatement
		{
			private GXAttribute m_attribute;
			private string m_property;
			private GXExpression m_expressionToAssign;

			private AssignAttributeProperty(GXObject owner) : base(owner)
			{

			}

			public AssignAttributeProperty(GXObject owner, GXAttribute attribute, string property, GXExpression expressionToAssign) : base(owner)
			{
				CheckNotNullArgument(new object[] { attribute, expressionToAssign }, new string[] { "attribute", "expressionToAssign" });
				m_attribute = attribute;
				m_property = property;
				m_expressionToAssign = expressionToAssign;
			}

			public override GXCommandClass CommandClass { get { return GXCommandClass.Command; } }

			public override GXCommandType CommandType { get { return GXCommandType.Assign; } }

			public override FactListArgument ToFact()
			{
				FactListArgument facts = new FactListArgument();
				var fact1 = new Fact("t", new FactArgument[] {
					new FactSimpleArgument("''"), new FactSimpleArgument(107.ToString()), new FactSimpleArgument("0"), new FactSimpleArgument("0") });
				facts.Arguments.Add(fact1);

				var factObject = new Fact("t", new FactArgument[] {
					new FactSimpleArgument(m_attribute.Number.ToString()), new FactSimpleArgument("2"), new FactSimpleArgument("0"), new FactSimpleArgument("0") });
				string elementName = m_property;
				if (!elementName.StartsWith("'"))
					elementName = "'" + elementName;
				if (!elementName.EndsWith("'"))
					elementName += "'";
				var factElementName = new Fact("t", new FactArgument[] {
					new FactSimpleArgument(elementName), new FactSimpleArgument("3"), new FactSimpleArgument("0"), new FactSimpleArgument("0") });

				var factProp = new Fact("t", new FactArgument[]{ new FactListArgument(new FactArgument[] { factObject, factElementName }), new FactSimpleArgument("29"), new FactSimpleArgument("0"), new FactSimpleArgument("0") });
				facts.Arguments.Add(factProp);

				var fact3 = new Fact("t", new FactArgument[] {
					new FactSimpleArgument("="), new FactSimpleArgument("10"), new FactSimpleArgument("0"), new FactSimpleArgument("0") });

				facts.Arguments.Add(fact3);

				var expressionFacts = m_expressionToAssign.ToFacts();
				if (expressionFacts.Length != 0)
				{
					var first = expressionFacts[0];
					var last = expressionFacts[expressionFacts.Length - 1];
					var firstIsParenthesis = ((FactSimpleArgument)first.Arguments[0]).Value == "'('";
					var lastIsParenthesis = ((FactSimpleArgument)last.Arguments[0]).Value == "')'";
					if (firstIsParenthesis && lastIsParenthesis)
					{
						Fact[] newArray = new Fact[expressionFacts.Length - 2];
						Array.Copy(expressionFacts, 1, newArray, 0, newArray.Length);
						expressionFacts = newArray;
					}
				}

				foreach (var fact in expressionFacts)
				{
					var fact4 = new Fact("t", new FactArgument[] {
						fact.Arguments[0], fact.Arguments[1], new FactSimpleArgument("0"), new FactSimpleArgument("0") });

					facts.Arguments.Add(fact4);
				}

				return facts;
			}

			/// <summary>
			/// Matches command 107 with a nested target of kind 29 whose first element has kind 2.
			/// The attribute number is looked up in owner.Attributes, and an unknown number leaves
			/// m_attribute null.
			/// </summary>
			public static AssignAttributeProperty FromFact(FactListArgument facts, GXObject owner)
			{
				AssignAttributeProperty codeStatement = null;
				if (((FactSimpleArgument)((Fact)facts.Arguments[0]).Arguments[1]).Value == 107.ToString()
					&& ((Fact)facts.Arguments[1]).Arguments[0] is FactListArgument
					&& Util.ToNumber(((FactSimpleArgument)((Fact)facts.Arguments[1]).Arguments[1]).Value) == 29)
				{
					var functF1 = (Fact)((FactListArgument)((Fact)facts.Arguments[1]).Arguments[0]).Arguments[0];
					var functF2 = (Fact)((FactListArgument)((Fact)facts.Arguments[1]).Arguments[0]).Arguments[1];
					if (Util.ToNumber(((FactSimpleArgument)functF1.Arguments[1]).Value) == 2)
					{
						codeStatement = new AssignAttributeProperty(owner);
						int index = Util.ToNumber(((FactSimpleArgument)functF1.Arguments[0]).Value);
						if (owner.Attributes.ContainsKey(index))
							codeStatement.m_attribute = owner.Attributes[index];
						string propertyName = ((FactSimpleArgument)functF2.Arguments[0]).Value;
						codeStatement.m_property = propertyName;
						var afterAssign = new List<Fact>();
						for (int i = 3; i < facts.Arguments.Count; i++)
						{
							var a = facts.Arguments[i];
							afterAssign.Add((Fact)a);
						}
						codeStatement.m_expressionToAssign = GXExpression.ParseExpression(afterAssign, owner);
					}
				}
				return codeStatement;
			}
		}

		/// <summary>
		/// Calls a method on a variable as a statement. It reports the Assign command type because
		/// it shares code 107 with the assignment classes.
		/// </summary>
		public sealed class VariableMethodCall : GXCodeStatement
		{
			private GXVariable m_variable;
			private string m_method;
			private GXExpression[] m_parameters;

			private VariableMethodCall(GXObject owner) : base(owner)
			{

			}

			public VariableMethodCall(GXObject owner, GXVariable variable, string method) : base(owner)
			{
				CheckNotNullArgument(new object[] { variable }, new string[] { "variable" });
				m_variable = variable;
				m_method = method;
			}

			public VariableMethodCall(GXObject owner, GXVariable variable, string method, GXExpression[] parameters) : base(owner)
			{
				CheckNotNullArgument(new object[] { variable }, new string[] { "variable" });
				m_variable = variable;
				m_method = method;
				m_parameters = parameters;
			}

			public override GXCommandClass CommandClass { get { return GXCommandClass.Command; } }

			public override GXCommandType CommandType { get { return GXCommandType.Assign; } }

			public override FactListArgument ToFact()
			{
				FactListArgument facts = new FactListArgument();
				var fact1 = new Fact("t", new FactArgument[] {
					new FactSimpleArgument("''"), new FactSimpleArgument(107.ToString()), new FactSimpleArgument("0"), new FactSimpleArgument("0") });
				facts.Arguments.Add(fact1);

				var factObject = new Fact("t", new FactArgument[] {
					new FactSimpleArgument(m_variable.Name), new FactSimpleArgument("23"), new FactSimpleArgument("0"), new FactSimpleArgument("0")});
				// The method is written as a kind-1 token of the form 'Name(', so Clear becomes
				// 'Clear('. FromFact strips it back to the bare name.
				var factType = new Fact("t", new FactArgument[]{ new FactSimpleArgument("'" + m_method + "('"), new FactSimpleArgument("1"), new FactSimpleArgument("0"), new FactSimpleArgument("0") });

				var factProp = new Fact("t", new FactArgument[]{ new FactListArgument(new FactArgument[] { factObject, factType }), new FactSimpleArgument("31"), new FactSimpleArgument("0"), new FactSimpleArgument("0") });
				facts.Arguments.Add(factProp);

				if(m_parameters != null)
				{ 
					var factParamSeparator = new Fact("t", new FactArgument[] {
						new FactSimpleArgument("','"), new FactSimpleArgument("7"), new FactSimpleArgument("0"), new FactSimpleArgument("0") });
					for (int i=0; i< m_parameters.Length; i++)
					{
						// Two "0" arguments are appended to each Fact that the parameter's ToFacts
						// returns, and that Fact is then added as it is. Parameters are separated
						// by ',' tokens with none after the last.
						var exprArgs = m_parameters[i].ToFacts();
						foreach (var exprArg in exprArgs)
                        {
							exprArg.Arguments.Add(new FactSimpleArgument("0"));
							exprArg.Arguments.Add(new FactSimpleArgument("0"));
						}
						facts.Arguments.AddRange(exprArgs);
						if (i < (m_parameters.Length - 1))
							facts.Arguments.Add(factParamSeparator);
					}
				}

				var factEndParen = new Fact("t", new FactArgument[] {
					new FactSimpleArgument("')'"), new FactSimpleArgument("4"), new FactSimpleArgument("0"), new FactSimpleArgument("0")});

				facts.Arguments.Add(factEndParen);
				
				return facts;
			}

			/// <summary>
			/// Matches command 107 with a nested target of kind 31 whose first element has kind 23.
			/// The variable is looked up by name, and an unknown name leaves m_variable null.
			/// </summary>
			public static VariableMethodCall FromFact(FactListArgument facts, GXObject owner)
			{
				VariableMethodCall codeStatement = null;
				if (((FactSimpleArgument)((Fact)facts.Arguments[0]).Arguments[1]).Value == 107.ToString()
					&& ((Fact)facts.Arguments[1]).Arguments[0] is FactListArgument
					&& Util.ToNumber(((FactSimpleArgument)((Fact)facts.Arguments[1]).Arguments[1]).Value) == 31)
				{
					var functF1 = (Fact)((FactListArgument)((Fact)facts.Arguments[1]).Arguments[0]).Arguments[0];
					var functF2 = (Fact)((FactListArgument)((Fact)facts.Arguments[1]).Arguments[0]).Arguments[1];
					if (Util.ToNumber(((FactSimpleArgument)functF1.Arguments[1]).Value) == 23)
					{
						codeStatement = new VariableMethodCall(owner);
						string variableName = ((FactSimpleArgument)functF1.Arguments[0]).Value;
						if (owner.Variables.ContainsKey(variableName))
							codeStatement.m_variable = owner.Variables[variableName];
						string methodName = ((FactSimpleArgument)functF2.Arguments[0]).Value;
						// Substring(1, Length - 3) drops the leading quote and the trailing two
						// characters, the '(' and its closing quote: 'Clear(' has length 8 and
						// yields Clear.
						methodName = methodName.Substring(1, methodName.Length - 3);
						codeStatement.m_method = methodName;
					}
				}
				return codeStatement;
			}
		}

		/// <summary>
		/// Method call on an attribute, written with the attribute number (kind 2) and a closing
		/// ')' token; this class holds no parameters.
		/// </summary>
		public sealed class AttributeMethodCall : GXCodeStatement
		{
			private GXAttribute m_attribute;
			private string m_method;

			private AttributeMethodCall(GXObject owner) : base(owner)
			{

			}

			public AttributeMethodCall(GXObject owner, GXAttribute attribute, string method) : base(owner)
			{
				CheckNotNullArgument(new object[] { attribute }, new string[] { "attribute" });
				m_attribute = attribute;
				m_method = method;
			}

			public override GXCommandClass CommandClass { get { return GXCommandClass.Command; } }

			public override GXCommandType CommandType { get { return GXCommandType.Assign; } }

			/// <summary>
			/// Writes command 107, the nested kind-31 token that pairs the attribute number with
			/// the 'Name(' token, and a closing ')' token.
			/// </summary>
			public override FactListArgument ToFact()
			{
				FactListArgument facts = new FactListArgument();
				var fact1 = new Fact("t", new FactArgument[] {
					new FactSimpleArgument("''"), new FactSimpleArgument(107.ToString()), new FactSimpleArgument("0"), new FactSimpleArgument("0") });
				facts.Arguments.Add(fact1);

				var factObject = new Fact("t", new FactArgument[] {
					new FactSimpleArgument(m_attribute.Number.ToString()), new FactSimpleArgument("2"), new FactSimpleArgument("0"), new FactSimpleArgument("0")});
				var factType = new Fact("t", new FactArgument[]{ new FactSimpleArgument("'" + m_method + "('"), new FactSimpleArgument("1"), new FactSimpleArgument("0"), new FactSimpleArgument("0") });

				var factProp = new Fact("t", new FactArgument[]{ new FactListArgument(new FactArgument[] { factObject, factType }), new FactSimpleArgument("31"), new FactSimpleArgument("0"), new FactSimpleArgument("0") });
				facts.Arguments.Add(factProp);

				var factEndParen = new Fact("t", new FactArgument[] {
					new FactSimpleArgument("')'"), new FactSimpleArgument("4"), new FactSimpleArgument("0"), new FactSimpleArgument("0")});

				facts.Arguments.Add(factEndParen);

				return facts;
			}

			/// <summary>
			/// Matches command 107 with a nested target of kind 31 whose first element has kind 2.
			/// An unknown attribute number leaves m_attribute null, and the method name is stripped
			/// in the same way as in VariableMethodCall.
			/// </summary>
			public static AttributeMethodCall FromFact(FactListArgument facts, GXObject owner)
			{
				AttributeMethodCall codeStatement = null;
				if (((FactSimpleArgument)((Fact)facts.Arguments[0]).Arguments[1]).Value == 107.ToString()
					&& ((Fact)facts.Arguments[1]).Arguments[0] is FactListArgument
					&& Util.ToNumber(((FactSimpleArgument)((Fact)facts.Arguments[1]).Arguments[1]).Value) == 31)
				{
					var functF1 = (Fact)((FactListArgument)((Fact)facts.Arguments[1]).Arguments[0]).Arguments[0];
					var functF2 = (Fact)((FactListArgument)((Fact)facts.Arguments[1]).Arguments[0]).Arguments[1];
					if (Util.ToNumber(((FactSimpleArgument)functF1.Arguments[1]).Value) == 2)
					{
						codeStatement = new AttributeMethodCall(owner);
						int index = Util.ToNumber(((FactSimpleArgument)functF1.Arguments[0]).Value);
						if (owner.Attributes.ContainsKey(index))
							codeStatement.m_attribute = owner.Attributes[index];
						string methodName = ((FactSimpleArgument)functF2.Arguments[0]).Value;
						methodName = methodName.Substring(1, methodName.Length - 3);
						codeStatement.m_method = methodName;
					}
				}
				return codeStatement;
			}
		}
        #endregion //GXCodeStatement Types Classes
    }
}
