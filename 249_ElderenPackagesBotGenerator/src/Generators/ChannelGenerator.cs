/*
 * Joins the XML that each of the bot's channels produces for the model into one string, and
 * returns an empty string when the bot has no channel list.
 */
using Jalnora.Architecture.Common.Objects;
using Elderen.Packages.BotGenerator.Channels;
using Elderen.Packages.BotGenerator.GxBot;
using System.Linq;

namespace Elderen.Packages.BotGenerator.Generators
{
    class ChannelGenerator
    {
        public string GenerateChannels(GxBotGenerator botGenerator, KBModel model)
        {
            var channels = botGenerator.Channels;
            
            if (channels == null)
                return "";

            return string.Join("", channels.Select(channel => channel.GenerateXML(botGenerator, model)));
        }
    }
}
