using System;
using System.Collections.Generic;

namespace Jalnora.Aldanix.Common.DynamicForms
{
  /// <summary>
  /// A header that uniquely identifies each dynamic form. This class shall be serialized to XML.
  /// Each dynamic form object shall be identified by a unique id (GUID), and its version.
  /// </summary>
  [Serializable]
  public class DynamicFormHeader
  {
    /// <summary>
    /// Constructor.
    /// Initalizes all members with default/empty values.
    /// </summary>
    public DynamicFormHeader()
      : this(Guid.Empty, 0)
    {

    }

    /// <summary>
    /// Constructor.
    /// Initalizes the instance with supplied guid and version.
    /// </summary>
    /// <param name="guid">The guid value to store.</param>
    /// <param name="version">The version value to store.</param>
    public DynamicFormHeader(Guid guid, int version)
      : this(guid, version, null)
    {

    }

    /// <summary>
    /// Constructor.
    /// Initalizes the instance with supplied guid, version and name.
    /// </summary>
    /// <param name="guid">The guid value to store.</param>
    /// <param name="version">The version value to store.</param>
    /// <param name="name">The name value to store.</param>
    public DynamicFormHeader(Guid guid, int version, string name)
    {
      this.Guid = guid;
      this.Version = version;
      this.Name = name;
    }

    /// <summary>
    /// A Guid that uniquely identifies an instance of DynamicForm class.
    /// </summary>
    public Guid Guid { get; set; }

    /// <summary>
    /// A version number that uniquely identifies an instance of DynamicForm class.
    /// </summary>
    public int Version { get; set; }

    /// <summary>
    /// Two headers are equal when both Guid and Version match; Name is not compared, so headers
    /// differing only by name are equal.
    /// </summary>
    public override bool Equals(object obj)
    {
      DynamicFormHeader left = obj as DynamicFormHeader;
      if (left == null)
      {
        return false;
      }

      return (left.Guid.Equals(Guid) && left.Version == Version);
    }

    public override int GetHashCode()
    {
      // Uses the same fields as Equals, so equal headers always produce equal hash codes.
      return Guid.GetHashCode() ^ Version.GetHashCode();
    }

    public string Name { get; set; }
  }

  /// <summary>
  /// Class that represents the definition of a dynamic form.
  /// This class encapsules information that is relevant to the dynamic forms.
  /// Includes all the input and output parameters that are defined for a dynamic form.
  /// Every dynamic Form shall be uniquely identified by a combination of its guid and version.
  /// This class shall be serialized to XML.
  /// </summary>
  [Serializable]
  public class DynamicForm
  {
    /// <summary>
    /// Constructor.
    /// Initalizes all the embedded classes.
    /// </summary>
    public DynamicForm()
      : this(new DynamicFormHeader())
    {

    }

    /// <summary>
    /// Constructor.
    /// Initalizes all the embedded classes, and the header.
    /// </summary>
    /// <param name="header">The new header.</param>
    public DynamicForm(DynamicFormHeader header)
      : this(header, new List<DynamicFormElement>())
    {

    }

    /// <summary>
    /// Constructor.
    /// Initalizes all the embedded classes, and the header.
    /// </summary>
    /// <param name="header">The new header.</param>
    public DynamicForm(DynamicFormHeader header, IEnumerable<DynamicFormElement> elements)
    {
      // The header and elements are stored as given, with no null check and no copy.
      this.Header = header;
      this.Elements = elements;
    }

    /// <summary>
    /// The header that provides the unique identifier for the dynamic form.
    /// </summary>
    public DynamicFormHeader Header { get; set; }

    /// <summary>
    /// The list of elements that are defined on the dynamic form.
    /// </summary>
    public IEnumerable<DynamicFormElement> Elements { get; set; }
  }
}
