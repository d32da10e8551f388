/*
 * Wraps a directory path as a property value whose editor suggests file system directories. The
 * location starts as an empty string, can be reassigned through Location, and is what ToString
 * returns.
 */
using System;
using Jalnora.Architecture.Common.Objects;
using System.ComponentModel;

namespace Jalnora.Elderen.Common.CustomTypes
{
    [Serializable]
    [TypeConverter(typeof(DirectoryTypeConverter))]
    [Jalnora.Common.Properties.CustomPropertyFeel(Suggest = true, AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.FileSystemDirectories)]
    public class DirectoryType
    {
        private string m_location = "";

        public DirectoryType()
        {
  
        }

        public DirectoryType(string location)
        {
            m_location = location;
        }
        public string Location
        {
            get { return m_location; }
            set { m_location = value; }
        }

        public override string ToString()
        {
            return m_location;
        }
    }
}
