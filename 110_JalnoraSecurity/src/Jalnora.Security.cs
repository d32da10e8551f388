using System;
using System.Collections.Generic;
using System.Linq;
using Jalnora.Security.API;
using System.Dynamic;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Mime;
using GeneXus.Application;
using GeneXus.Utils;
using GeneXus.Resources;
using GeneXus.Http;
using GeneXus.Storage;
using System.Xml.Serialization;

/// <summary>
/// This source file contains code that facilitates the consumption of the Jalnora Security API trough a NetSDK.
/// There are 2 kinds of classes to consider:
///   1. The external objects (e.g. GAM)
///   2. The external object business components (e.g. GAMUser)
///   3. (Optional) of certain business components, there are classes that encapsulate entity collections (e.g. GAMRoleCollection)
///
/// Generally, Jalnora.Security.ExternalObject encapsulates an SDT object which holds the attributes (for each BC) or bussiness logic (for external objects).
/// External Object Business Components encapsulate their counterpart:
///   1. Input arguments are passed as class attributes (and changed at SDT)
///   2. Return values are returned as business specific objects or when the values specifically correspond to the SDT, the SDT is returned.
///   3. Users interact with attributes of the class, not the SDT.
///   4. SDTs are wrapped into classes with an 'Inner' suffix.
///
/// Business classes are divided in 2 groups:
///   1. Primary Key Business Classes (e.g. GAMRepository) have as attributes what's called the "Load Structure" + the members of the collection (if any)
///   2, Foreign Key Business Classes (e.g. GAMRepositoryUser) have as attributes the collection members of the Primary Key Business Class.
/// </summary>
namespace Jalnora.Security { // the part's own constants; the global ones of 548_part are built
internal class ProductPublicKeyConstants{
	public const string KEY1 = "0024000004800000940000000602000000240000525341310004000001000100e52e348955bc6a30ec9c7319f94e2ec18fd73d4445273f81bd2132e7309b52f3582b72d9dcd0231806e6eea947b40d948767cd8bdc33b738e2787bef3d0c8200979748684fe3aa4a39adc2e81e05750291dde1b82362d82dc0e611c6048d51483f67bd656f21db0a70679b30ec744b3e66d518d25b66f66be72674f664c58c97";
	public const string KEY2 = "0024000004800000940000000602000000240000525341310004000001000100f9740de4754b900c75bd03c55877e6edc4645cbc9ade32f80b1425d0505cace7ad07c6457f0d69102b52977480a2d0721ac48aa129ac7b04f3673f153fcf1f60f087fd7401ebfe9d5ea03859ae5879ba0f2e620f792e2fda8e60234e0726b3bfb350cd011253ea87c98a2011aa5a8fc0d8281a9ddf2ac412da681b57700e9cc0";
}

internal class VersionConstants{
	public const string ComponentsVersion = "15.12-SNAPSHOT";
}

internal class ProductObsoleteConstants{
	public const bool OBSOLETE_FROM_1 = true;
	public const bool OBSOLETE_FROM_10 = false;
	public const bool OBSOLETE_FROM_11 = false;
	public const bool OBSOLETE_FROM_11_ERROR = true;
}

internal class AssemblyPackageInfo{
	public const string START_YEAR = "2010";
}
}


namespace Jalnora.Security
{
    public abstract class ExternalObject<S> where S :GxUserType, new()
    {
        protected S m_Sdt;
        protected abstract void CopyCollectionsToSDT();
        protected abstract void CopyCollectionsFromSDT();

        public ExternalObject()
        {
            m_Sdt = new S();
        }

        /// <summary>
        /// Collections are copied out of the given SDT at construction, so members reflect its
        /// state at that point.
        /// </summary>
        public ExternalObject(S sdt)
        {
            m_Sdt = sdt;
            CopyCollectionsFromSDT();
        }

        public ExternalObject(IGxContext context)
        {
			Context = context;
			m_Sdt = new S();

		}

        /// <summary>
        /// Same as the SDT-only constructor, but also keeps the context used by procedures that
        /// need it.
        /// </summary>
        public ExternalObject(IGxContext context, S sdt)
        {
            Context = context;
            m_Sdt = sdt;
            CopyCollectionsFromSDT();

		}

		public string ToJsonString()
        {
            return m_Sdt.ToJSonString();
        }

        public bool FromJsonString(string json)
        {
            return m_Sdt.FromJSonString(json);
        }

		

        internal IGxContext Context
        {
            get; set;
		}

        /// <summary>
        /// Collections are pushed into the SDT on every read, so callers always get an SDT that
        /// matches the object's current members.
        /// </summary>
        internal S InnerSdt
        {
            get
            {
                CopyCollectionsToSDT();
                return m_Sdt;
            }
        }

        /// <summary>
        /// Items are added in list order; an empty list gives an empty collection.
        /// </summary>
        internal static IGxCollection MapListToGxCollection<K> (List<K> lst)
        {
            IGxCollection collection = new GxSimpleCollection<K>();
            foreach (K item in lst)
            {
                collection.Add(item);
            }
            return collection;
        }

        internal static Boolean CheckConnection()
        {
            return true;
        }




    }



    #region business classes

    //This type of classes is parent of the external object business classes. They facilitate implmementation of the "Load->Attribute Update->Save" mechanism
    public abstract class ExternalObjectBC<S, T> : ExternalObject<S> where S : GxUserType, new()
    {
        /// <summary>
        /// Set only by an error-free Load and never cleared.
        /// </summary>
        private Boolean m_Loaded;
        /// <summary>
        /// Starts false, so Fail is true before any operation runs.
        /// </summary>
        private Boolean m_Success;
        protected abstract void SetIdentifier(T id);
        /// <summary>
        /// The procedure receives m_Sdt by ref and returns a new error collection through out, so
        /// the one created by the caller is replaced.
        /// </summary>
        protected abstract void ExecuteBCProcedure(String mode, ref S sdt, out GXBaseCollection<SdtErrorSDT> error);

        private List<GAMError> m_Messages = new List<GAMError>();

        protected static class Modes
        {
            public static String DISPLAY = "Display";
            public static String INSERT = "Insert";
            public static String UPDATE = "Update";
            public static String DELETE = "Delete";
        }

        public ExternalObjectBC()
        {
        }

        public ExternalObjectBC(S sdt)
            : base(sdt)
        {
        }

        public ExternalObjectBC(IGxContext context)
            : base(context)
		{
        }

        public ExternalObjectBC(IGxContext context, S sdt)
            : base(context, sdt)
		{
        }

        protected sealed override void CopyCollectionsFromSDT()
        {
        }


        protected sealed override void CopyCollectionsToSDT()
        {
        }

     

        public void Load(T id)
        {
            GXBaseCollection<SdtErrorSDT> error = new GXBaseCollection<SdtErrorSDT>();

            SetIdentifier(id);
            // The DISPLAY call fills m_Sdt by ref, so the loaded values replace whatever the
            // attributes held before Load. Only an error-free load marks the object as loaded,
            // which later switches Save from Insert to Update.
            ExecuteBCProcedure(Modes.DISPLAY, ref m_Sdt, out error);
            if (error.Count == 0)
            {
                m_Loaded = true;
            }
            // Runs after m_Loaded is set, so Success, Fail and GetErrors report the outcome of
            // this load.
            HandleError(error);
        }

        /// <summary>
        /// Save inserts unless an earlier Load completed with no errors; a failed Load leaves
        /// m_Loaded unchanged, so an object that was never loaded is saved as a new record.
        /// </summary>
        public void Save()
        {
            GXBaseCollection<SdtErrorSDT> error = new GXBaseCollection<SdtErrorSDT>();
            // m_Sdt is passed by ref, so the procedure can change the attributes the caller sees,
            // such as values set during insert.
            ExecuteBCProcedure(GetSaveMode(), ref m_Sdt, out error);
            HandleError(error);
        }

        public void Delete()
        {
            GXBaseCollection<SdtErrorSDT> error = new GXBaseCollection<SdtErrorSDT>();
            ExecuteBCProcedure(Modes.DELETE, ref m_Sdt, out error);
            HandleError(error);
        }

        public Boolean Success()
        {
            return m_Success;
        }

        public Boolean Fail()
        {
            return !m_Success;
        }

        public List<GAMError> GetErrors()
        {
            return m_Messages;
        }

        /// <summary>
        /// Every Load, Save and Delete ends here, so Success, Fail and GetErrors always describe
        /// only the most recent operation. Errors are logged through gamsaverepositoryerror before
        /// being mapped.
        /// </summary>
        private void HandleError(GXBaseCollection<SdtErrorSDT> errors)
        {
            if (errors.Count == 0)
            {
                m_Success = true;
            }
            else
            {
                new gamsaverepositoryerror(Context).execute(errors);
                m_Success = false;
            }
            // m_Messages is replaced, not appended to, so an empty error collection clears the
            // errors from the previous call.
            m_Messages = GAMError.MapGxCollectionToList(Context, errors);
        }

        /// <summary>
        /// Chooses Insert or Update from m_Loaded alone; Delete does not reset the flag, so a later
        /// Save on the same object still uses Update.
        /// </summary>
        private String GetSaveMode()
        {
            if (!m_Loaded)
            {
                return Modes.INSERT;
            }
            else
            {
                return Modes.UPDATE;
            }
        }
    }
    #endregion

    #region external objects
    public class GAM : ExternalObject<SdtGAMSDT>
    {
        public GAM() : base() { }

        public GAM(SdtGAMSDT sdt) : base(sdt) { }

       public GAM(IGxContext context) : base(context)
		{
        }

        public GAM(IGxContext context, SdtGAMSDT sdt) : base(context, sdt)
		{
        }

        //Attribute Methods

        public short Version
        {
            get { return m_Sdt.gxTpr_Version; }
            set { m_Sdt.gxTpr_Version = value; }
        }

    //Collection Serialization

    internal static List<GAM> MapGxCollectionToList(IGxCollection gxCollection)
    {
        List<GAM> lst = new List<GAM>(gxCollection.Count);
        // GeneXus collections are indexed from 1, so the loop runs from 1 to Count inclusive.
        for (int i = 1; i <= gxCollection.Count; i++)
        {
                // This overload takes the context from GxContext.Current instead of a
                // caller-supplied one.
                lst.Add(new GAM((IGxContext) GxContext.Current, (SdtGAMSDT)gxCollection.Item(i)));
        }
        return lst;
    }

        internal static List<GAM> MapGxCollectionToList(IGxContext context, IGxCollection gxCollection)
        {
            List<GAM> lst = new List<GAM>(gxCollection.Count);
            for (int i = 1; i <= gxCollection.Count; i++)
            {
                lst.Add(new GAM(context, (SdtGAMSDT)gxCollection.Item(i)));
            }
            return lst;
        }

        internal static GXBaseCollection<SdtGAMSDT> MapListToGxCollection(List<GAM> lst)
    {
        GXBaseCollection<SdtGAMSDT> gxCollection = new GXBaseCollection<SdtGAMSDT>();
        foreach (GAM item in lst)
        {
            // InnerSdt syncs collections into each SDT before it is added.
            gxCollection.Add(item.InnerSdt);
        }
        return gxCollection;
    }


        //Business Logic



        protected override void CopyCollectionsFromSDT()
    {
    }

    protected override void CopyCollectionsToSDT()
    {
    }



#if GAM_BUSINESS_LOGIC_WAITS // the API procedures these call (gamcreaterepository, getallrepositories, gamupdaterepository, gamdeletereposiotry, gamcreaterepositoryfrompackage, gamrepositoryuserenable/disable, gamrepositoriesconnectionfile, gamgetactivesessioncount, setconnection, gamcheckconnection, gamcleansessionlog) and GAMRepository, GAMUser, GAMConnectionInfo are not built yet (issue 14: they wait for 182's gamgetrepositoryconnection chain)
        /// <summary>
        /// Every business-logic method below follows the same pattern: call the API procedure, map
        /// its errors to GAMError, and log them through gamsaverepositoryerror only when there is
        /// at least one. The returned success flag comes from the procedure and is not derived from
        /// the error count.
        /// </summary>
        public Boolean CreateRepository(GAMRepositoryCreate Repository, Boolean UpdateConnectionFile, out List<GAMError> Errors)
        {
            SdtGAMRepositoryCreate innerRepository = Repository.InnerSdt;
            Boolean lcl_Success;
            GXBaseCollection<SdtErrorSDT> lcl_Errors;
            new Jalnora.Security.API.gamcreaterepository(Context).execute(innerRepository, UpdateConnectionFile, out lcl_Success, out lcl_Errors);
            Boolean outSuccess = lcl_Success;
            Errors = GAMError.MapGxCollectionToList(Context, lcl_Errors);
            if (Errors.Count > 0)
            {
                new Jalnora.Security.API.gamsaverepositoryerror(Context).execute(lcl_Errors);
            }
            return outSuccess;
        }
        public List<GAMRepository> GetAllRepositories(GAMRepositoryFilter RepositoryFilter, out List<GAMError> Errors)
        {
            SdtGAMRepositoryFilter innerRepositoryFilter = RepositoryFilter.InnerSdt;
            GXBaseCollection<SdtRepositorySDT> lcl_Repositories;
            GXBaseCollection<SdtErrorSDT> lcl_Errors;
            new Jalnora.Security.API.getallrepositories(Context).execute(innerRepositoryFilter, out lcl_Repositories, out lcl_Errors);
            // Repositories are mapped even when errors were returned, so callers should check
            // Errors as well as the list.
            List<GAMRepository> outRepositories = GAMRepository.MapGxCollectionToList(Context, lcl_Repositories);
            Errors = GAMError.MapGxCollectionToList(Context, lcl_Errors);
            if (Errors.Count > 0)
            {
                new Jalnora.Security.API.gamsaverepositoryerror(Context).execute(lcl_Errors);
            }
            return outRepositories;
        }
        public Boolean UpdateRepository(GAMRepository Repository, out List<GAMError> Errors)
        {
            SdtGAMRepository innerRepository = Repository.InnerSdt;
            Boolean lcl_Success;
            GXBaseCollection<SdtErrorSDT> lcl_Errors;
            new Jalnora.Security.API.gamupdaterepository(Context).execute(innerRepository, out lcl_Success, out lcl_Errors);
            Boolean outSuccess = lcl_Success;
            Errors = GAMError.MapGxCollectionToList(Context, lcl_Errors);
            if (Errors.Count > 0)
            {
                new Jalnora.Security.API.gamsaverepositoryerror(Context).execute(lcl_Errors);
            }
            return outSuccess;
        }
        public Boolean DeleteRepository(String GUID, out List<GAMError> Errors)
        {
            Boolean lcl_Success;
            GXBaseCollection<SdtErrorSDT> lcl_Errors;
            new Jalnora.Security.API.gamdeletereposiotry(Context).execute(GUID, out lcl_Success, out lcl_Errors);
            Boolean outSuccess = lcl_Success;
            Errors = GAMError.MapGxCollectionToList(Context, lcl_Errors);
            if (Errors.Count > 0)
            {
                new Jalnora.Security.API.gamsaverepositoryerror(Context).execute(lcl_Errors);
            }
            return outSuccess;
        }
        public Boolean CreateRepositoryFromPackage(GAMImportRepositoryConfiguration ImportConfiguration, out List<GAMError> Errors)
        {
            SdtGAMImportRepositoryConfiguration innerImportConfiguration = ImportConfiguration.InnerSdt;
            Boolean lcl_Success;
            GXBaseCollection<SdtErrorSDT> lcl_Errors;
            new Jalnora.Security.API.gamcreaterepositoryfrompackage(Context).execute(innerImportConfiguration, out lcl_Success, out lcl_Errors);
            Boolean outSuccess = lcl_Success;
            Errors = GAMError.MapGxCollectionToList(Context, lcl_Errors);
            if (Errors.Count > 0)
            {
                new Jalnora.Security.API.gamsaverepositoryerror(Context).execute(lcl_Errors);
            }
            return outSuccess;
        }
        public Boolean RepositoryUserEnable(int RepositoryId, GAMUser User, Int64 RoleId, out List<GAMError> Errors)
        {
            SdtGAMUser innerUser = User.InnerSdt;
            Boolean lcl_Success;
            GXBaseCollection<SdtErrorSDT> lcl_Errors;
            new Jalnora.Security.API.gamrepositoryuserenable(Context).execute(RepositoryId, innerUser, RoleId, out lcl_Success, out lcl_Errors);
            Boolean outSuccess = lcl_Success;
            Errors = GAMError.MapGxCollectionToList(Context, lcl_Errors);
            if (Errors.Count > 0)
            {
                new Jalnora.Security.API.gamsaverepositoryerror(Context).execute(lcl_Errors);
            }
            return outSuccess;
        }
        public Boolean RepositoryUserDisable(int RepositoryId, GAMUser User, out List<GAMError> Errors)
        {
            SdtGAMUser innerUser = User.InnerSdt;
            Boolean lcl_Success;
            GXBaseCollection<SdtErrorSDT> lcl_Errors;
            new Jalnora.Security.API.gamrepositoryuserdisable(Context).execute(RepositoryId, innerUser, out lcl_Success, out lcl_Errors);
            Boolean outSuccess = lcl_Success;
            Errors = GAMError.MapGxCollectionToList(Context, lcl_Errors);
            if (Errors.Count > 0)
            {
                new Jalnora.Security.API.gamsaverepositoryerror(Context).execute(lcl_Errors);
            }
            return outSuccess;
        }
        public Boolean GetConnectionsFile(String UserName, String Password, List<GAMRepositoryConnectionFileFilter> ConnectionsFilters, out String TextXML, out List<GAMError> Errors)
        {
            // Filters are converted with the SDT of each item, so the caller's list order is kept.
            GXBaseCollection<SdtRepositoryConnectionFileFilterSDT> innerConnectionsFilters = GAMRepositoryConnectionFileFilter.MapListToGxCollection(ConnectionsFilters);
            String lcl_TextXML;
            Boolean lcl_Success;
            GXBaseCollection<SdtErrorSDT> lcl_Errors;
            new Jalnora.Security.API.gamrepositoriesconnectionfile(Context).execute(UserName, Password, innerConnectionsFilters, out lcl_TextXML, out lcl_Success, out lcl_Errors);
            TextXML = lcl_TextXML;
            Boolean outSuccess = lcl_Success;
            Errors = GAMError.MapGxCollectionToList(Context, lcl_Errors);
            if (Errors.Count > 0)
            {
                new Jalnora.Security.API.gamsaverepositoryerror(Context).execute(lcl_Errors);
            }
            return outSuccess;
        }
        /// <summary>
        /// The count is returned even when errors were reported; check Errors before trusting it.
        /// </summary>
        public int GetActiveSessionCount(out List<GAMError> Errors)
        {
            int lcl_Count;
            GXBaseCollection<SdtErrorSDT> lcl_Errors;
            new Jalnora.Security.API.gamgetactivesessioncount(Context).execute(out lcl_Count, out lcl_Errors);
            int outCount = lcl_Count;
            Errors = GAMError.MapGxCollectionToList(Context, lcl_Errors);
            if (Errors.Count > 0)
            {
                new Jalnora.Security.API.gamsaverepositoryerror(Context).execute(lcl_Errors);
            }
            return outCount;
        }
        public Boolean SetConnection(String ConnectionName, out List<GAMError> Errors)
        {
            Boolean lcl_Success;
            GXBaseCollection<SdtErrorSDT> lcl_Errors;
            new Jalnora.Security.API.setconnection(Context).execute(ConnectionName, out lcl_Success, out lcl_Errors);
            Boolean outSuccess = lcl_Success;
            Errors = GAMError.MapGxCollectionToList(Context, lcl_Errors);
            if (Errors.Count > 0)
            {
                new Jalnora.Security.API.gamsaverepositoryerror(Context).execute(lcl_Errors);
            }
            return outSuccess;
        }
        /// <summary>
        /// Neither errors nor logging are involved here; the procedure returns only the connection
        /// list.
        /// </summary>
        public List<GAMConnectionInfo> GetConnections()
        {
            GXBaseCollection<SdtConnectionInfoSDT> lcl_Connections;
            new Jalnora.Security.API.gamgetconnectionsfromfile(Context).execute(out lcl_Connections);
            List<GAMConnectionInfo> outConnections = GAMConnectionInfo.MapGxCollectionToList(Context, lcl_Connections);
            return outConnections;
        }
        /// <summary>
        /// Returns the procedure's result, unlike the static CheckConnection in the base class,
        /// which this method hides.
        /// </summary>
        public Boolean CheckConnection()
        {
            Boolean lcl_Success;
            new Jalnora.Security.API.gamcheckconnection(Context).execute(out lcl_Success);
            Boolean outSuccess = lcl_Success;
            return outSuccess;
        }
        public Boolean CleanSessionLog(GAMCleanSessionLogFilter CleanSessionLogFilter, out List<GAMError> Errors)
        {
            SdtGAMCleanSessionLogFilter lcl_Filter = CleanSessionLogFilter.InnerSdt;
            Boolean lcl_Success;
            GXBaseCollection<SdtErrorSDT> lcl_Errors;
            new Jalnora.Security.API.gamcleansessionlog(Context).execute(lcl_Filter, out lcl_Success, out lcl_Errors);
            Boolean outSuccess = lcl_Success;
            Errors = GAMError.MapGxCollectionToList(Context, lcl_Errors);
            if (Errors.Count > 0)
            {
                new Jalnora.Security.API.gamsaverepositoryerror(Context).execute(lcl_Errors);
            }
            return outSuccess;
        }
#endif

    }
    #endregion

}
