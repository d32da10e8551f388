/*
 * Builds code lines and statements for one owning GXObject. The SourceCodeLine overloads place a
 * statement at a column, row, group and line, optionally with a sub-line, taken either from
 * explicit numbers or from a PridaNiaCodeGroup's position. Every statement factory forwards to the
 * matching GXCodeStatement nested type and passes the owner given to the constructor, so all
 * statements from one helper belong to the same object. Each call returns a new standalone
 * statement, and this helper does not match or check opening and closing pairs such as If and
 * EndIf, Sub and EndSub, or DoCase and EndCase.
 */
namespace Jalnora.Elderen.Debugx.ObjectModel
{
    public sealed class PridaNiaCodeHelper
    {
        /// <summary>
        /// Passed to every statement constructor. SourceCodeLine instead takes its object as a
        /// parameter, so a line can be placed on an object other than the statements' owner.
        /// </summary>
        private GXObject m_owner;

        public PridaNiaCodeHelper(GXObject owner)
        {
            m_owner = owner;
        }

        //methods to create a source code line
        public PridaNiaCodeLine SourceCodeLine(GXObject @object, int column, int row, int groupNumber, int lineNumber, GXCodeStatement statement)
        {
            // Uses an object initializer, so all five positional values are set after the
            // constructor has received the object.
            return new PridaNiaCodeLine(@object)
            {
                Column = column,
                Row = row,
                GroupNumber = groupNumber,
                LineNumber = lineNumber,
                Statement = statement
            };
        }

        public PridaNiaCodeLine SourceCodeLine(GXObject @object, PridaNiaCodeGroup sourceCodeGroup, int lineNumber, GXCodeStatement statement)
        {
            return SourceCodeLine(@object, sourceCodeGroup.Column, sourceCodeGroup.Row, sourceCodeGroup.Number, lineNumber, statement);
        }

        public PridaNiaCodeLine SourceCodeLine(GXObject @object, int column, int row, int groupNumber, int lineNumber, int subLineNumber, GXCodeStatement statement)
        {
            PridaNiaCodeLine sourceCodeLine = SourceCodeLine(@object, column, row, groupNumber, lineNumber, statement);
            // SubLineNumber is set only by the sub-line overloads; the others leave it at whatever
            // PridaNiaCodeLine initializes.
            sourceCodeLine.SubLineNumber = subLineNumber;
            return sourceCodeLine;

        }

        public PridaNiaCodeLine SourceCodeLine(GXObject @object, PridaNiaCodeGroup sourceCodeGroup, int lineNumber, int subLineNumber, GXCodeStatement statement)
        {
            // Combines the group-based position with a sub-line by delegating to the explicit
            // seven-argument overload.
            return SourceCodeLine(@object, sourceCodeGroup.Column, sourceCodeGroup.Row, sourceCodeGroup.Number, lineNumber, subLineNumber, statement);
        }


        //methods to create differents GXCodeStatements
        public GXCodeStatement AssignVariable(GXVariable variable, GXExpression expressionToAssign)
        {
            return new GXCodeStatement.AssignVariable(m_owner, variable, expressionToAssign);
        }

        /// <summary>
        /// Gx_x and Gx_y are passed through unchanged together with the value to assign.
        /// </summary>
        public GXCodeStatement AssignVariable(GXVariable variable, GXExpression Gx_x, GXExpression Gx_y, GXExpression expressionToAssign)
        {
            return new GXCodeStatement.AssignVariable(m_owner, variable, Gx_x, Gx_y, expressionToAssign);
        }

        public GXCodeStatement AssignAttribute(GXAttribute attribute, GXExpression expressionToAssign)
        {
            return new GXCodeStatement.AssignAttribute(m_owner, attribute, expressionToAssign);
        }

        public GXCodeStatement AssignVariableProperty(GXVariable variable, string property, GXExpression expressionToAssign)
        {
            return new GXCodeStatement.AssignVariableProperty(m_owner, variable, property, expressionToAssign);
        }

        public GXCodeStatement AssignAttributeProperty(GXAttribute attribute, string property, GXExpression expressionToAssign)
        {
            return new GXCodeStatement.AssignAttributeProperty(m_owner, attribute, property, expressionToAssign);
        }

        public GXCodeStatement VariableMethodCall(GXVariable variable, string method)
        {
            return new GXCodeStatement.VariableMethodCall(m_owner, variable, method);
        }

        public GXCodeStatement VariableMethodCall(GXVariable variable, string method, GXExpression[] parameters)
        {
            return new GXCodeStatement.VariableMethodCall(m_owner, variable, method, parameters);
        }

        public GXCodeStatement AttributeMethodCall(GXAttribute attribute, string method)
        {
            return new GXCodeStatement.AttributeMethodCall(m_owner, attribute, method);
        }

        public GXCodeStatement Call(GXObject objectToCall)
        {
            // A call without parameters forwards a null array, not an empty one.
            return Call(objectToCall, null);
        }

        public GXCodeStatement Call(GXObject objectToCall, GXExpression[] parameters)
        {
            return new GXCodeStatement.Call(m_owner, objectToCall, parameters);
        }

        public GXCodeStatement Commit()
        {
            return new GXCodeStatement.Commit(m_owner);
        }

        public GXCodeStatement Delete()
        {
            return new GXCodeStatement.Delete(m_owner);
        }

        /// <summary>
        /// DoWhile carries the loop condition, and the matching EndDo is a separate statement the
        /// caller adds.
        /// </summary>
        public GXCodeStatement DoWhile(GXExpression condition)
        {
            return new GXCodeStatement.DoWhile(m_owner, condition);
        }

        public GXCodeStatement Do(string subroutineName)
        {
            return new GXCodeStatement.Do(m_owner, subroutineName);
        }

        public GXCodeStatement EndDo()
        {
            return new GXCodeStatement.EndDo(m_owner);
        }

        public GXCodeStatement DoCase()
        {
            return new GXCodeStatement.DoCase(m_owner);
        }

        /// <summary>
        /// Each Case carries its own condition, while Otherwise has none.
        /// </summary>
        public GXCodeStatement Case(GXExpression condition)
        {
            return new GXCodeStatement.Case(m_owner, condition);
        }

        public GXCodeStatement Otherwise()
        {
            return new GXCodeStatement.Otherwise(m_owner);
        }

        public GXCodeStatement EndCase()
        {
            return new GXCodeStatement.EndCase(m_owner);
        }

        public GXCodeStatement Exit()
        {
            return new GXCodeStatement.Exit(m_owner);
        }

        public GXCodeStatement EndFor()
        {
            return new GXCodeStatement.EndFor(m_owner);
        }

        public GXCodeStatement If(GXExpression condition)
        {
            return new GXCodeStatement.If(m_owner, condition);
        }

        public GXCodeStatement Else()
        {
            return new GXCodeStatement.Else(m_owner);
        }

        public GXCodeStatement EndIf()
        {
            return new GXCodeStatement.EndIf(m_owner);
        }
        
        /// <summary>
        /// Event has three forms: a predefined GXObjectEvents value, a user event by name, or a
        /// user event with a shortcut key number.
        /// </summary>
        public GXCodeStatement Event(GXObjectEvents availableEvent)
        {
            return new GXCodeStatement.Event(m_owner, availableEvent);
        }

        public GXCodeStatement Event(string userEvent)
        {
            return new GXCodeStatement.Event(m_owner, userEvent);
        }

        public GXCodeStatement Event(string userEvent, int shortcutKey)
        {
            return new GXCodeStatement.Event(m_owner, userEvent, shortcutKey);
        }

        public GXCodeStatement EndEvent()
        {
            return new GXCodeStatement.EndEvent(m_owner);
        }
        
        public GXCodeStatement Load()
        {
            return new GXCodeStatement.Load(m_owner);
        }

        public GXCodeStatement Level(GXAttribute attribute)
        {
            return new GXCodeStatement.Level(m_owner, attribute);
        }

        public GXCodeStatement Message(GXExpression messageText)
        {
            return new GXCodeStatement.Message(m_owner, messageText);
        }

        /// <summary>
        /// This overload passes the MessageOptions through, while the single-argument form leaves
        /// that choice to the Message constructor.
        /// </summary>
        public GXCodeStatement Message(GXExpression messageText, GXCodeStatement.Message.MessageOptions options)
        {
            return new GXCodeStatement.Message(m_owner, messageText, options);
        }

        public GXCodeStatement Refresh()
        {
            return new GXCodeStatement.Refresh(m_owner);
        }

        /// <summary>
        /// The keep flag is passed as given, while the parameterless form relies on the Refresh
        /// constructor's own choice.
        /// </summary>
        public GXCodeStatement Refresh(bool keep)
        {
            return new GXCodeStatement.Refresh(m_owner, keep);
        }

        public GXCodeStatement Return()
        {
            return new GXCodeStatement.Return(m_owner);
        }

        public GXCodeStatement Rollback()
        {
            return new GXCodeStatement.Rollback(m_owner);
        }

        /// <summary>
        /// SQLCode and the language-specific factories below pass the code string through
        /// unchanged; this helper does not parse or validate it.
        /// </summary>
        public GXCodeStatement SQLCode(string code)
        {
            return new GXCodeStatement.SQLCode(m_owner, code);
        }


        /// <summary>
        /// Sub and Do both take the subroutine name as a plain string, and this helper does not
        /// check that a Do refers to a declared Sub.
        /// </summary>
        public GXCodeStatement Sub(string subroutineName)
        {
            return new GXCodeStatement.Sub(m_owner, subroutineName);
        }

        public GXCodeStatement EndSub()
        {
            return new GXCodeStatement.EndSub(m_owner);
        }


        /// <summary>
        /// Each embedded-code factory creates a different statement type, so the target language is
        /// recorded by type rather than by a flag.
        /// </summary>
        public GXCodeStatement CSharpCode(string code)
        {
            return new GXCodeStatement.CSharpCode(m_owner, code);
        }

        public GXCodeStatement VisualBasicCode(string code)
        {
            return new GXCodeStatement.VisualBasicCode(m_owner, code);
        }

        public GXCodeStatement JavaCode(string code)
        {
            return new GXCodeStatement.JavaCode(m_owner, code);
        }

        public GXCodeStatement VisualFoxProCode(string code)
        {
            return new GXCodeStatement.VisualFoxProCode(m_owner, code);
        }
    }
}
