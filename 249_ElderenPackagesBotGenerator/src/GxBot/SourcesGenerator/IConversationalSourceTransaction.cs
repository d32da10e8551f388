/*
 * Contract for transaction-backed source generation. It builds custom variable text for an object
 * and action, and produces source from a transaction with its slots, related foreign transactions,
 * composite names, regular expressions, enumerations and primary keys. It also sets an intent's
 * custom variables.
 */
using System;
using System.Collections.Generic;
using Jalnora.Architecture.Common.Objects;
using Jalnora.Elderen.Common.Objects;
using Jalnora.Elderen.Common.Parts;
using Elderen.Packages.BotGenerator.Generators.WatsonBot;
using Elderen.Packages.BotGenerator.Helpers;

namespace Elderen.Packages.BotGenerator.GxBot.SourcesGenerator
{
    internal interface IConversationalSourceTransaction
    {
       string GetCustomVariables(KBObject kbObject, String action, List<Slot> slots, List<ConversationalForeignRelated> foreigns, List<String> composite);
       string GetSource(Transaction transaction, List<Slot> altSlots, List<ConversationalForeignRelated> m_RelatedTransactions, List<String> composite, string action, List<ConversationalRegularExpression> regularExpressionsAttributes, List<ConversationalEnumerated> enums, List<ConversationalPrimaryKey> primaryKeys);
       void SetCustomVariables(Intent intent, VariablesPart variables);
    }
}
