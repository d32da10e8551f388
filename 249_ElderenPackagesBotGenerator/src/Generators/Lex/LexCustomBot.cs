/*
 * Lex bot type that only reuses the base generator's copy constructor.
 */
using Elderen.Packages.BotGenerator.GxBot;

namespace Elderen.Packages.BotGenerator.Generators.Lex
{
    internal class LexCustomBot : GxBotGenerator
    {
        public LexCustomBot(GxBotGenerator bot) : base(bot)
        {}
   }
}
