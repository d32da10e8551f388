/*
 * Converts assignment rules between the parser's a_i facts and GXAssignRule objects. FromFact
 * reads the target (an attribute or variable, optionally with a property), the level and the event
 * names into a template rule. It then walks the token list and emits one rule per ';'-terminated
 * sentence, with tokens after 'IF' forming that sentence's condition. ToFact writes one rule back
 * in the same argument layout, ending its tokens with 'IF', the condition and then ';'.
 * CompactRules merges facts for the same target that share a first event, concatenating their
 * event lists so FromFact can split them back per sentence by counting that first event.
 */
using System;
using System.Collections.Generic;
using Jalnora.Elderen.Debugx.SpcParser;

namespace Jalnora.Elderen.Debugx.ObjectModel.Rules
{
	public class GXAssignRule : GXRule
	{
		private GXAttribute m_attribute;
		private GXVariable m_variable;
		private string m_property;
		private GXExpression m_expressionToAssign;
		/// <summary>
		/// When false, ToFact writes no default insert/update/delete events for a condition that
		/// names none; FromFactInternal clears it when the fact's event list is empty.
		/// </summary>
		bool m_generateEventList = true;

		public GXAssignRule(GXObject owner) : base (owner)
		{
		}

		//
		// Propiedades
		//

		public GXAttribute Attribute
		{
			get
			{
				return m_attribute;
			}
			set
			{
				m_attribute = value;
			}
		}

		public GXVariable Variable
		{
			get
			{
				return m_variable;
			}
			set
			{
				m_variable = value;
			}
		}

		public string Property
		{
			get
			{
				return m_property;
			}
			set
			{
				m_property = value;
			}
		}

		public GXExpression ExpressionToAssign
		{
			get
			{
				return m_expressionToAssign;
			}
			set
			{
				m_expressionToAssign = value;
			}
		}

		/// <summary>
		/// Returns one rule per sentence of the fact, so a fact with several ';'-separated
		/// assignments yields several rules sharing the same target and level.
		/// </summary>
		public static GXAssignRule[] FromFact(Fact a_i, GXObject owner)
		{
			GXAssignRule[] ret;
			FromFactInternal(out ret, a_i, owner);
			return ret;
		}

		/// <summary>
		/// Expects a_i arguments laid out as ToFact writes them: [1] level number, [3] target, [4]
		/// event names, and [5] a list whose element [1] holds the sentence tokens. A slot of
		/// another shape makes a cast throw InvalidCastException.
		/// </summary>
		private static void FromFactInternal(out GXAssignRule[] assignRules, Fact a_i, GXObject owner)
		{
			List<GXAssignRule> rules = new List<GXAssignRule>();
			// The template only collects target, level, property and events; it has no owner and
			// is never returned, and each emitted rule copies from it.
			GXAssignRule rule = new GXAssignRule(null);
			string expression;
			int number;
			FactListArgument variableList, attEqValueFact;
			Fact lastRuleFact;
			bool conditionMode = false;
			List<Fact> actualFactList = new List<Fact>();
			List<Fact> conditionFact = new List<Fact>();
			int numSentences = 0;

			// Atributo o variable a asignar.
			if(a_i.Arguments[3] is FactSimpleArgument)
			{
				// A bare number, quoted or not, is an index into owner.Attributes, e.g. '3' or 3;
				// anything else is taken as a variable name.
				if(Util.IsNumeric(((FactSimpleArgument)a_i.Arguments[3]).Value))
				{
					int iAtt = Util.ToNumber(((FactSimpleArgument)a_i.Arguments[3]).Value);
					rule.Attribute = owner.Attributes[iAtt];
				}
				else
				{
					string varName = ((FactSimpleArgument)a_i.Arguments[3]).Value;
					rule.Variable = owner.Variables[varName];
				}
			}
			else
			{
				// A list target is a pair of t tokens: [0] holds the element and its type code,
				// and [1] holds the property name. Type 2 means an attribute number and type 23 a
				// variable; any other code leaves both unset but still reads the property.
				int iType = Util.ToNumber((((FactSimpleArgument)((Fact)((FactListArgument)a_i.Arguments[3]).Arguments[0]).Arguments[1])).Value);
				if(iType == 2)
				{
					int iAtt = Util.ToNumber((((FactSimpleArgument)((Fact)((FactListArgument)a_i.Arguments[3]).Arguments[0]).Arguments[0])).Value);
					rule.Attribute = owner.Attributes[iAtt];
				}
				else if(iType == 23)
				{
					string varName =(((FactSimpleArgument)((Fact)((FactListArgument)a_i.Arguments[3]).Arguments[0]).Arguments[0])).Value;
					// Drops the character at index 1, undoing the '&' that ToFact inserts at the
					// same position.
					varName = varName.Remove(1, 1);
					rule.Variable = owner.Variables[varName];
				}
				string prop = ((FactSimpleArgument)((Fact)((FactListArgument)a_i.Arguments[3]).Arguments[1]).Arguments[0]).Value;
				rule.m_property = prop;
			}

			// Nivel de la regla
			number = int.Parse(((FactSimpleArgument)a_i.Arguments[1]).Value);
			// An unknown level number leaves the rule without a level, which ToFact later writes
			// as level 1.
			if(owner.Levels.ContainsKey(number))
			{
				rule.Level = owner.Levels[number];
			}
			else
			{
				rule.Level = null;
			}

			// Eventos a los que se les hace update
			variableList = (FactListArgument)a_i.Arguments[4];
			// With no listed events, the rule is marked so that ToFact will not invent default
			// events for its condition.
			if(variableList.Arguments.Count == 0)
			{
				rule.m_generateEventList = false;
			}
			else
			{
				foreach(FactArgument var in variableList.Arguments)
				{
					expression = ((FactSimpleArgument)var).Value;
					try
					{
						// Names are matched case-insensitively. Unknown names raise
						// ArgumentException and are skipped, so the list keeps only recognized
						// events, in fact order.
						rule.m_events.Add((GXRuleEvent)(GXRule.SpcRuleEvent)Enum.Parse(typeof(GXRule.SpcRuleEvent), expression, true));
					}
					catch(ArgumentException)
					{ }
				}
			}

			// Lista de sentencias / condiciones
			attEqValueFact = (FactListArgument)((FactListArgument)a_i.Arguments[5]).Arguments[1];
			// Appends a ';' token when the last token is not one, so the final sentence is still
			// flushed into a rule; this adds the token to the caller's fact object.
			lastRuleFact = (Fact)attEqValueFact.Arguments[attEqValueFact.Arguments.Count-1];
			if(!((lastRuleFact.Arguments[0] is FactSimpleArgument) && (((FactSimpleArgument)lastRuleFact.Arguments[0]).Value == "';'")))
			{
				// Si la ultima sentencia no tiene ';' se lo agrego yo en el t.
				attEqValueFact.Arguments.Add(new Fact("t", 
					new FactSimpleArgument("';'"),
					new FactSimpleArgument("18")));
			}

			foreach(FactArgument factarg in attEqValueFact.Arguments)
			{
				Fact f = (Fact)factarg;

				// 'IF' switches collection to the condition until the next ';'; the tokens before
				// it form the assigned expression.
				if((f.Arguments[0] is FactSimpleArgument) && (((FactSimpleArgument)f.Arguments[0]).Value == "'IF'"))
				{
					conditionMode = true;
				}
				else if((f.Arguments[0] is FactSimpleArgument) && (((FactSimpleArgument)f.Arguments[0]).Value == "';'"))
				{
					// Agrego una nueva regla al inicio de los events

					numSentences++;

					// Each sentence becomes its own rule owned by owner, copying target, level,
					// property and the event-list flag from the template.
					GXAssignRule subRule = new GXAssignRule(owner);
					subRule.Attribute = rule.Attribute;
					subRule.Variable = rule.Variable;
					subRule.Level = rule.Level;
					subRule.m_property = rule.m_property;
					subRule.m_generateEventList = rule.m_generateEventList;

					// Splits the template's events into runs, each starting at an occurrence of
					// the first event, and gives sentence number numSentences the run of that
					// rank. E.g. events [insert, update, insert, delete] give sentence 1 insert
					// and update, and sentence 2 insert and delete. With fewer than two events, no
					// sentence gets any.
					if(rule.Events.Count > 1)
					{
						int n = 0;
						foreach(GXRuleEvent ev in rule.Events)
						{
							if(ev == rule.Events[0])
								n++;

							if(n == numSentences)
								subRule.Events.Add(ev);
						}
					}

					// Si salí del if imprimo el parseo de la condicion actual.
					if(conditionFact.Count > 0)
					{
						// The condition is parsed only when an 'IF' contributed tokens.
						subRule.Condition = GXExpression.ParseExpression(conditionFact, subRule.Owner);
					}
					// Siempre imprimo la /sentencia actual.
					subRule.ExpressionToAssign = GXExpression.ParseExpression(actualFactList, subRule.Owner);
					rules.Add(subRule);

					// Reinicio los valores para comenzar de cero la siguiente asignacion.
					conditionMode = false;
					actualFactList = new List<Fact>();
					conditionFact = new List<Fact>();
				}
				else if(!conditionMode)
				{
					// Estoy agregando sentencia.
					actualFactList.Add(f);
				}
				else
				{
					// Estoy agregando a la condicion.
					conditionFact.Add(f);
				}
			}
			assignRules = rules.ToArray();
		}

		/// <summary>
		/// Writes a_i arguments in this order: order, level, the literal f, target, event names,
		/// then a list of [condition events, sentence tokens]. ExpressionToAssign must be set,
		/// since its ToFacts is called unconditionally.
		/// </summary>
		public override Fact ToFact()
		{
			Fact fact = new Fact("a_i");
			FactSimpleArgument factOrder = new FactSimpleArgument(m_order.ToString());
			fact.Arguments.Add(factOrder);
			FactSimpleArgument factLevel = new FactSimpleArgument();
			if(m_level!=null)
			{
				factLevel.Value = m_level.Number.ToString();
			}
			else
			{
				factLevel.Value = "1";
			}
			fact.Arguments.Add(factLevel);
			FactSimpleArgument factF = new FactSimpleArgument();
			factF.Value = "f";
			fact.Arguments.Add(factF);
			// Without a property, the target is one simple argument: the variable name, the
			// attribute number, or an empty argument when neither is set.
			if(m_property == null)
			{
				if(m_variable != null)
				{
					FactSimpleArgument factVar = new FactSimpleArgument();
					factVar.Value = m_variable.Name;
					fact.Arguments.Add(factVar);
				}
				else if(m_attribute != null)
				{
					FactSimpleArgument factAtt = new FactSimpleArgument();
					factAtt.Value = m_attribute.Number.ToString();
					fact.Arguments.Add(factAtt);
				}
				else
				{
					fact.Arguments.Add(new FactSimpleArgument());
				}
			}
			else
			{
				string propVal = m_property;

				// The property is wrapped in single quotes unless they are already present, e.g.
				// Visible becomes 'Visible', while 'Visible' stays as is.
				if(!propVal.StartsWith("'"))
					propVal = "'" + propVal;

				if(!propVal.EndsWith("'"))
					propVal = propVal + "'";

				// The variable token carries '&' at index 1 and type 23, an attribute token
				// carries its number and type 2, and the property token carries type 3;
				// FromFactInternal reads these same codes back.
				if(m_variable != null)
				{
					FactListArgument factProps = new FactListArgument();
					factProps.Arguments.Add(new Fact("t", 
						new FactSimpleArgument(m_variable.Name.Insert(1,"&")),
						new FactSimpleArgument("23")));
					factProps.Arguments.Add(
						new Fact("t",
						new FactSimpleArgument(propVal),
						new FactSimpleArgument("3")));
					fact.Arguments.Add(factProps);
				}
				else if(m_attribute != null)
				{
					FactListArgument factProps = new FactListArgument();
					factProps.Arguments.Add(
						new Fact("t",
						new FactSimpleArgument(m_attribute.Number.ToString()),
						new FactSimpleArgument("2")));
					factProps.Arguments.Add(
						new Fact("t",
						new FactSimpleArgument(propVal),
						new FactSimpleArgument("3")));
					fact.Arguments.Add(factProps);
				}
				else
				{
					fact.Arguments.Add(new FactSimpleArgument());
				}
			}

			// Lista de eventos
			FactListArgument factEventos = new FactListArgument();

			foreach(GXRuleEvent ev in Events)
			{
				// Any exception while writing an event is swallowed, and that event is left out.
				try
				{
					FactSimpleArgument factEvento = new FactSimpleArgument(((GXRule.SpcRuleEvent)ev).ToString());
					factEventos.Arguments.Add(factEvento);
				}
				catch
				{ }
			}

			fact.Arguments.Add(factEventos);

			// Sentencias, condiciones
			FactListArgument factExpList = new FactListArgument();
			FactListArgument factCondList = new FactListArgument();

			if(m_condition != null)
			{
				// Generación de condiciones dependiendo de la misma condicion.
				// (checkeo si la misma contiene referencias a eventos.
				string[] events = GXRule.SearchEventsInCondition(m_condition);

				// When the condition names no events, insert, update and delete are written unless
				// m_generateEventList was cleared; otherwise only the events found are written,
				// possibly none.
				if(events.Length == 0 && m_generateEventList)
				{
					// Pongo por omisión al, insert, update y delete.
					factCondList.Arguments.Add(new FactSimpleArgument("insert"));
					factCondList.Arguments.Add(new FactSimpleArgument("update"));
					factCondList.Arguments.Add(new FactSimpleArgument("delete"));
				}
				else
				{
					// Pongo la condicion que contiene los eventos.
					foreach(string ev in events)
					{
						factCondList.Arguments.Add(new FactSimpleArgument(ev));
					}
				}
			}

			// The condition-event list goes first even when empty, keeping the sentence list at
			// index 1, where FromFactInternal looks for it.
			factExpList.Arguments.Add(factCondList);

			// Lista de las sentencias
			FactListArgument factSentList = new FactListArgument();
			factExpList.Arguments.Add(factSentList);
			factSentList.Arguments.AddRange(m_expressionToAssign.ToFacts());

			// Lista de las condiciones
			// (en este tipo de fact se colocan a continuación de la lista de sentencias).
			if(m_condition != null)
			{
				Fact[] condFacts = m_condition.ToFacts();
				// An empty condition writes no 'IF', so reading the fact back gives a rule without
				// a condition.
				if(condFacts.Length != 0)
				{
					Fact factIf = new Fact("t",
						new FactSimpleArgument("'IF'"),
						new FactSimpleArgument("17"));
					factSentList.Arguments.Add(factIf);
					factSentList.Arguments.AddRange(condFacts);
				}
			}

			// The closing ';' makes this one sentence, which FromFactInternal turns into exactly
			// one rule.
			Fact factEndSent = new Fact();
			factEndSent.Name = "t";
			factEndSent.Arguments.Add(new FactSimpleArgument("';'"));
			factEndSent.Arguments.Add(new FactSimpleArgument("18"));
			factSentList.Arguments.Add(factEndSent);
			
			fact.Arguments.Add(factExpList);

			return fact;
		}

		/// <summary>
		/// Rewrites a_i_List in place. Only facts with f in slot 2 and a simple target are grouped,
		/// keyed by the target text; targets with a property are left alone.
		/// </summary>
		internal static void CompactRules(List<Fact> a_i_List)
		{
			// Voy a separar los fact de ASSIGN por tipo de atributo o variable.
			Dictionary<string, List<Fact>> simples = new Dictionary<string, List<Fact>>();
			foreach(Fact fact in a_i_List)
			{
				if(((FactSimpleArgument)fact.Arguments[2]).Value == "f" && fact.Arguments[3] is FactSimpleArgument)
				{
					string element = ((FactSimpleArgument)fact.Arguments[3]).Value;
					if(!simples.ContainsKey(element))
					{
						simples.Add(element, new List<Fact>());
					}
					simples[element].Add(fact);
				}
			}

			// Para cada uno de los atributos o variables buscar si tengo varios ASSIGN.
			foreach(string element in simples.Keys)
			{
				if(simples[element].Count > 1)
				{
					Dictionary<int, List<Fact>> matchedDictionary = new Dictionary<int, List<Fact>>();
					List<int> alreadyMatched = new List<int>();

					List<Fact> simplesList = simples[element];
					for(int i=0; i<simplesList.Count-1; i++)
					{
						for(int j=i+1; j<simplesList.Count; j++)
						{
							// Two facts match when both have no events, or both start with the
							// same event name. Each later fact joins only the first earlier fact
							// it matches, e.g. three facts all starting with insert form one group
							// keyed by index 0.
							if((((FactListArgument)simplesList[i].Arguments[4]).Arguments.Count == 0 && ((FactListArgument)simplesList[j].Arguments[4]).Arguments.Count == 0) ||
							   (((FactListArgument)simplesList[i].Arguments[4]).Arguments.Count > 0 && ((FactListArgument)simplesList[j].Arguments[4]).Arguments.Count > 0 && 
							    ((FactSimpleArgument)((FactListArgument)simplesList[i].Arguments[4]).Arguments[0]).Value == ((FactSimpleArgument)((FactListArgument)simplesList[j].Arguments[4]).Arguments[0]).Value))
							{
								if(!alreadyMatched.Contains(j))
								{
									alreadyMatched.Add(j);
									if(!matchedDictionary.ContainsKey(i))
									{
										matchedDictionary.Add(i, new List<Fact>());
										matchedDictionary[i].Add(simplesList[i]);
									}
									matchedDictionary[i].Add(simplesList[j]);
								}
							}
						}
					}

					// Comparo cada uno de los elementos entre ellos para colocarles el mismo evento.
					foreach(int index in matchedDictionary.Keys)
					{
						// ft is the earliest fact of its group, because simples keeps a_i_List
						// order and j > i. The merged fact copies its first four arguments;
						// casting slot 3 holds because only simple targets were grouped.
						Fact ft = matchedDictionary[index][0];
						Fact compactFact = new Fact();
						compactFact.Name = ft.Name;
						compactFact.Arguments.Add(new FactSimpleArgument(((FactSimpleArgument)ft.Arguments[0]).Value));
						compactFact.Arguments.Add(new FactSimpleArgument(((FactSimpleArgument)ft.Arguments[1]).Value));
						compactFact.Arguments.Add(new FactSimpleArgument(((FactSimpleArgument)ft.Arguments[2]).Value));
						compactFact.Arguments.Add(new FactSimpleArgument(((FactSimpleArgument)ft.Arguments[3]).Value));
						FactListArgument eventsList = new FactListArgument();
						// Event lists are concatenated in group order, e.g. [insert, update] and
						// [insert] give [insert, update, insert], which FromFactInternal later
						// splits back per sentence at each insert.
						foreach(Fact matchedFact in matchedDictionary[index])
						{
							foreach(FactArgument ev in ((FactListArgument)matchedFact.Arguments[4]).Arguments)
							{
								eventsList.Arguments.Add(new FactSimpleArgument(((FactSimpleArgument)ev).Value));
							}
						}
						compactFact.Arguments.Add(eventsList);
						FactListArgument expressionCondList = new FactListArgument();
						compactFact.Arguments.Add(expressionCondList);
						FactListArgument auxCondList = new FactListArgument();
						FactListArgument expressionList = new FactListArgument();
						expressionCondList.Arguments.Add(auxCondList);
						expressionCondList.Arguments.Add(expressionList);
						// Condition events are merged without duplicates, keeping first-seen
						// order.
						List<string> alreadyADD = new List<string>();
						foreach(Fact matchedFact in matchedDictionary[index])
						{
							foreach(FactArgument ev in ((FactListArgument)((FactListArgument)matchedFact.Arguments[5]).Arguments[0]).Arguments)
							{
								string value = ((FactSimpleArgument)ev).Value;
								if(!alreadyADD.Contains(value))
								{
									alreadyADD.Add(value);
								}
							}
						}
						foreach(string value in alreadyADD)
						{
							((FactListArgument)expressionCondList.Arguments[0]).Arguments.Add(new FactSimpleArgument(value));
						}

						// Sentence tokens are appended fact after fact, and each fact's tokens end
						// with their own ';', so a ';' still ends every original fact's tokens.
						// The token objects are reused, not copied.
						foreach(Fact matchedFact in matchedDictionary[index])
						{
							foreach(FactArgument ev in ((FactListArgument)((FactListArgument)matchedFact.Arguments[5]).Arguments[1]).Arguments)
							{
								((FactListArgument)expressionCondList.Arguments[1]).Arguments.Add((Fact)ev);
							}
						}

						// The index is taken before removal. The other group members come later in
						// the list, so removing them leaves this index valid for the insert.
						int originalIndex = a_i_List.IndexOf(ft);
						foreach(Fact matchedFact in matchedDictionary[index])
						{
							a_i_List.Remove(matchedFact);
						}
						a_i_List.Insert(originalIndex, compactFact);
					}
				}
			}
		}
	}
}
