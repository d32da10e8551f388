/*
 * Represents a subtype group whose attribute list is loaded once on demand and then split by
 * attribute class.
 */
namespace GXKnowledgeBase
{
  /// <summary>
  /// Information about a SubtypeGroup.
  /// </summary>
  public sealed class GXSubtypeGroup : GXObject
  {
    AttriList m_Attributes;
    internal GXSubtypeGroup(int model, int id, string name)
      : base(model, GXClass.SubtypeGroup, id, name)
    {
    }

    /// <summary>
    /// Gets the attributes of a SubtypeGroup
    /// </summary>
    public AttriList Attributes
    {
      get
      {
        if (m_Attributes == null)
        {
          // The empty list is assigned before LoadStructure(this) runs; later reads return it
          // without loading again.
          m_Attributes = new AttriList();
          KnowledgeBase.KB.SubtypeGroupLookup.LoadStructure(this);
        }
        return m_Attributes;
      }
    }
    public AttriList PrimaryAttributes
    {
      get
      {
        AttriList atts = new AttriList();
        // Builds a new list on each read holding every attribute whose class is not Inferred;
        // InferredAttributes below takes the rest, so the two never overlap and together cover
        // Attributes.
        foreach (GXAttribute att in Attributes)
        {
          if (att.AttClass != AttributeClass.Inferred)
          {
            atts.Add(att);
          }

        }
        return atts;
      }
    }
    public AttriList InferredAttributes
    {
      get
      {
        AttriList atts = new AttriList();
        foreach (GXAttribute att in Attributes)
        {
          if (att.AttClass == AttributeClass.Inferred)
          {
            atts.Add(att);
          }

        }
        return atts;
      }
    }
  }
}
