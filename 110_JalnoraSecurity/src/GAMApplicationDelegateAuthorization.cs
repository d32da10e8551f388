/*
 * Wraps an SdtApplicationSDT_DelegateAuthorization record so that its Version, FileName, Package,
 * ClassName and Method values are read and written straight through to the wrapped m_Sdt, with no
 * copy kept here. Static helpers convert between the framework's 1-based IGxCollection of raw
 * records and a List of wrappers, and back again. Since no member keeps state apart from m_Sdt,
 * both collection sync hooks are empty.
 */
using System;
using GeneXus.Application;
using GeneXus.Utils;
using GeneXus.Resources;
using GeneXus.Procedure;
using GeneXus.XML;
using GeneXus.Search;
using Jalnora.Security.API;
using System.Collections.Generic;

namespace Jalnora.Security
{
  public class GAMApplicationDelegateAuthorization : ExternalObject<SdtApplicationSDT_DelegateAuthorization>
  {
    public GAMApplicationDelegateAuthorization() : base()
    {
    }

    public GAMApplicationDelegateAuthorization(SdtApplicationSDT_DelegateAuthorization sdt) : base(sdt)
    {
    }

    public GAMApplicationDelegateAuthorization(IGxContext context) : base(context)
    {
    }

    public GAMApplicationDelegateAuthorization(IGxContext context, SdtApplicationSDT_DelegateAuthorization sdt) : base(context, sdt)
    {
    }

    public string Version
    {
		get 
		{  
			return m_Sdt.gxTpr_Version; 
		}
		set 
		{  
			m_Sdt.gxTpr_Version = value;
		}
    }

    public string FileName
    {
		get 
		{  
			return m_Sdt.gxTpr_Filename; 
		}
		set 
		{  
			m_Sdt.gxTpr_Filename = value;
		}
    }

    public string Package
    {
		get 
		{  
			return m_Sdt.gxTpr_Package; 
		}
		set 
		{  
			m_Sdt.gxTpr_Package = value;
		}
    }

    public string ClassName
    {
		get 
		{  
			return m_Sdt.gxTpr_Classname; 
		}
		set 
		{  
			m_Sdt.gxTpr_Classname = value;
		}
    }

    public string Method
    {
		get 
		{  
			return m_Sdt.gxTpr_Method; 
		}
		set 
		{  
			m_Sdt.gxTpr_Method = value;
		}
    }

    /// <summary>
    /// Walks the collection by 1-based index from 1 to Count, wrapping each record with the ambient
    /// GxContext.Current; an empty collection gives an empty list, and an item of another type
    /// makes the cast throw InvalidCastException.
    /// </summary>
    internal static List<GAMApplicationDelegateAuthorization> MapGxCollectionToList(IGxCollection gxCollection)
    {
        IGxContext context = GxContext.Current;
        var lst = new List<GAMApplicationDelegateAuthorization>(gxCollection.Count);
        for (int i = 1; i <= gxCollection.Count; i++)
        {
            lst.Add(new GAMApplicationDelegateAuthorization(context, (SdtApplicationSDT_DelegateAuthorization)gxCollection.Item(i)));
        }

        return lst;
    }

    /// <summary>
    /// Same conversion, but the caller supplies the context given to every wrapper instead of the
    /// ambient one.
    /// </summary>
    internal static List<GAMApplicationDelegateAuthorization> MapGxCollectionToList(IGxContext context, IGxCollection gxCollection)
    {
        var lst = new List<GAMApplicationDelegateAuthorization>(gxCollection.Count);
        for (int i = 1; i <= gxCollection.Count; i++)
        {
            lst.Add(new GAMApplicationDelegateAuthorization(context, (SdtApplicationSDT_DelegateAuthorization)gxCollection.Item(i)));
        }

        return lst;
    }

    /// <summary>
    /// Builds a new collection holding each wrapper's InnerSdt in list order; a null list makes the
    /// foreach throw NullReferenceException.
    /// </summary>
    internal static GXBaseCollection<SdtApplicationSDT_DelegateAuthorization> MapListToGxCollection(List<GAMApplicationDelegateAuthorization> lst)
    {
		GXBaseCollection<SdtApplicationSDT_DelegateAuthorization> coll = new GXBaseCollection<SdtApplicationSDT_DelegateAuthorization>();

		foreach(GAMApplicationDelegateAuthorization item in lst)
		{
			coll.Add(item.InnerSdt);
		}

		return coll;
    }

    /// <summary>
    /// Empty because this type has no list member held apart from m_Sdt, so there is nothing to
    /// copy in either direction.
    /// </summary>
    protected override void CopyCollectionsFromSDT()
    {
    }

    protected override void CopyCollectionsToSDT()
    {
    }
  }
}
