using System;

namespace Jalnora.Aldanix.Common.DynamicForms
{
  /// <summary>
  /// Describes the available types of dynamic form elements.
  /// </summary>
  public enum DynamicFormElementType
  {
    /// <summary>
    /// Not known.
    /// Constant value iniitalized to zero.
    /// </summary>
    Unknown = 0,

    /// <summary>
    /// String or Character input.
    /// Constant value explicitly set to 1.
    /// </summary>
    [System.Xml.Serialization.XmlEnumAttribute("1")]
    Character = 1,

    /// <summary>
    /// Long Varchar input.
    /// Constant value explicitly set to 2.
    /// </summary>
    [System.Xml.Serialization.XmlEnumAttribute("2")]
    Blob = 2,
    
    /// <summary>
    /// Select input.
    /// Constant value explicitly set to 3.
    /// </summary>
    [System.Xml.Serialization.XmlEnumAttribute("3")]
    Select = 3
  }

  /// <summary>
  /// Class that represents a configurable and customizable element on a dynamic form.
  /// Includes an Element that defines an input or an output parameter.
  /// This class shall be serialized to XML.
  /// </summary>
  [Serializable]
  public class DynamicFormElement
  {
    /// <summary>
    /// Default Constructor.
    /// Initalizes the configuration to store.
    /// </summary>
    public DynamicFormElement()
    {
    }

    /// <summary>
    /// Constructor.
    /// Initializes the Guid, Version, Name and Type.
    /// </summary>
    /// <param name="guid">The guid value to store.</param>
    /// <param name="version">The version value to store.</param>
    /// <param name="name">The name to store.</param>
    /// <param name="type">The type value to store.</param>
    public DynamicFormElement(Guid guid, int version, string name, DynamicFormElementType type)
      : this(guid, version, name, type, 0)
    {
      
    }

    /// <summary>
    /// Constructor.
    /// Initializes the Guid, Version, Name, Type and Length values to store.
    /// </summary>
    /// <param name="guid">The guid value to store.</param>
    /// <param name="version">The version value to store.</param>
    /// <param name="name">The name to store.</param>
    /// <param name="type">The type value to store.</param>
    public DynamicFormElement(Guid guid, int version, string name, DynamicFormElementType type, int length)
    {
      // Length is 0 when the four-argument constructor is used; it is meaningful for Character
      // elements.
      this.Guid = guid;
      this.Version = version;
      this.Name = name;
      this.Type = type;
      this.Length = length;
    }

    /// <summary>
    /// The Guid identifier component for the element.
    /// </summary>
    /// <remarks>
    /// Identifies the type the Element.
    /// Could match the predefined class identifier for standard types.
    /// Could also be the guid of Custom Data Types.
    /// DynamicFormDefinitions are constructed to encapsulate information for a configuration of an Element of a particular Type.
    /// GuID could match the GUIID of the underlying Element Type class, but if the developer chooses to use a custom data type 
    /// that is based on a type, Guid shall match the guid associated with the custom data type.
    /// </remarks> 
    public Guid Guid { get; set; }

    /// <summary>
    /// The Version number component for the element.
    /// </summary>
    /// <remarks>
    /// Version number could match the version number of the underlying Element Type class, but if the developer chooses to use a custom data type 
    /// that is based on a type, Version shall match the version number associated with the custom data type.
    /// </remarks>  
    public int Version { get; set; }

    /// <summary>
    /// The type of DynamicFormElement.
    /// </summary>
    public DynamicFormElementType Type { get; set; }

    /// <summary>
    /// The name of the DynamicFormElement.
    /// The name provides a readable identification on the user interface for the DynamicForm Element.
    /// </summary>
    public string Name { get; set; }

    /// <summary>
    /// If the element is a character, this length property provides the length of the property.
    /// </summary>
    public int Length { get; set; }
  }
}
