/*
 * Accessors a conversational field element exposes: name and description, required and error
 * messages, entity and custom flag, source transaction, retry settings and redirections, and data
 * type with length and decimals. It also exposes context cleanup, the collection flag, the
 * validation procedure key, required type and condition, and digression.
 */
using System;
using System.Collections.Generic;
using Jalnora.Elderen.Common;
using Jalnora.Elderen.Common.Objects;
using Elderen.Packages.BotGenerator.Helpers;
using Elderen.Patterns.Conversational.Custom;
using Jalnora.Udm.Framework;

namespace Elderen.Packages.BotGenerator.GxBot
{
    public interface IConversationalFieldElement
    {
        String GetName();
        String GetDescription();
        List<string> GetRequiredMessages();
        List<string> GetErrorMessages();
        String GetEntity();
        Boolean IsCustom();
        String FromTransaction();
        Boolean GetAskAgain();
        Int32 GetTryLimit();
        List<InputRedirectionElement> GetRedirections();
        String GetDataType();
        Boolean CleanInContext();
        Boolean GetIsCollection();
        EntityKey GetProcedureKey();
        RequiredInputValues RequiredType();
        string RequiredCondition();
        Int32 GetLength();
        Int32 GetDecimals();
        Boolean GetDigression();
    }
}
