/*
 * Watson form of an intent. It keeps the original name as Description, uses a space-free Name,
 * strips "_IN" from geopoint slot names, and formats its general messages with a Watson format
 * bound to this intent. Extra properties tell templates whether the referenced object is a data
 * provider or is not a panel, and how digression is set.
 */
using System;
using System.Collections.Generic;
using Jalnora.Elderen.Common;
using Jalnora.Elderen.Common.Objects;
using Jalnora.Patterns.WorkWithDevices.Objects;
using Elderen.Packages.BotGenerator.GxBot;
using Elderen.Packages.BotGenerator.Helpers;

namespace Elderen.Packages.BotGenerator.Generators.WatsonBot
{
    internal class WatsonIntent : GxBot.Intent
    {
        private string m_PreviousSilbing;
        public string Description { get; set; }
        public string PreviousSilbing
        {
            get { return m_PreviousSilbing; }
            set { m_PreviousSilbing = value; }
        }

        /// <summary>
        /// Case-insensitive match of the GEOPOINT type name or "GeoPoint", with or without a
        /// leading "@".
        /// </summary>
        private bool IsGeoPoint(string sEntity)
        {
            return (sEntity.Equals(eDBType.GEOPOINT.ToString(), StringComparison.CurrentCultureIgnoreCase) || sEntity.Equals("GeoPoint", StringComparison.CurrentCultureIgnoreCase)) ||
                    (sEntity.Equals("@" + eDBType.GEOPOINT.ToString(), StringComparison.CurrentCultureIgnoreCase) || sEntity.Equals("@" + "GeoPoint", StringComparison.CurrentCultureIgnoreCase));
        }

        public WatsonIntent(GxBot.Intent intent)
            : base(intent)
        {
            Description = intent.Name;
            // For example, "Find Order" gives Name "FindOrder", while Description keeps "Find
            // Order".
            Name = intent.Name.Replace(" ", "").Trim();
            ObjectReferenced = intent.ObjectReferenced;

            List<Slot> slots = new List<Slot>();
            intent.Slots.ForEach(slot =>
            { 
                // if the slot is a geopoint, remove the part '_IN'
                var slotNoGeopoint = slot;
                // Only geopoint slots are renamed, by cutting the last three characters, for
                // example "Location_IN" to "Location". Other slots keep names such as "Date_IN".
                if (IsGeoPoint(slot.DataType) && slot.Name.Contains("_IN"))
                {
                    slotNoGeopoint.Name = slot.Name.Substring(0, slot.Name.Length - "_IN".Length);
                }
                slots.Add(slotNoGeopoint);
            });
            Slots = slots;

            // Formatting runs last, once Name and Slots have already been replaced on this intent.
            GeneralMessages = ConversationalParser.FormatMessages(GeneralMessages, WatsonConversationalFormat.GetInstance(this));
        }

        public Boolean isFromDataProvider
        {
            get
            {
                return ObjectReferenced is DataProvider;
            }
        }
        public Boolean IsNotAPanel
        {
            get
            {
                return !(ObjectReferenced is SDPanel);
            }
        }

        public string DigressionValue {
            get {
                // Maps two flags to three values: digression off gives "not_available", on with
                // return gives "returns", and on without return gives "does_not_return". The
                // setter ignores its value.
                if (!DigressionIn) return "not_available";
                if (DigressionInReturn) return "returns";
                return "does_not_return";
            }
            set
            {
            }
        }
    }


}
