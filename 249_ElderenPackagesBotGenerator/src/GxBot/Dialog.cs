/*
 * A bot component holding a message and its list of categories.
 */
using Elderen.Packages.BotGenerator.Wrappers;
using System;
using System.Collections.Generic;

namespace Elderen.Packages.BotGenerator.GxBot
{
    class Dialog : IBotComponent
    {
        private string m_Message;
        private List<Category> m_Category;
        public Guid Id { get; set; }

        public string Message { get => m_Message; set => m_Message = value; }
        internal List<Category> Category { get => m_Category; set => m_Category = value; }

        /// <summary>
        /// The list is stored as given, not copied; Id is not set here and stays Guid.Empty until
        /// assigned.
        /// </summary>
        public Dialog(string m_Message, List<Category> m_Category)
        {
            this.m_Message = m_Message;
            this.m_Category = m_Category;
        }
    }

}
