/*
 * Declares the read-only details of a new knowledge base item: name, description, image, URL,
 * author, creation date, its categories and a string-to-string property map.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using Jalnora.Common.Properties;

namespace Jalnora.Architecture.UI.Framework.Services
{
    public interface INewKBDetail
    {
        string Name { get; }
        string Description { get; }
        Image Image { get; }
        string URL { get; }
        string Author { get; }
        DateTime CreationDate { get; }

        IEnumerable<NewKBCategory> Categories { get; }
        IDictionary<string, string> Properties { get; }
    }
}
