namespace Jalnora.Gam.Common
{
    /// <summary>
    /// Representa un Tipo de DBMS soportado por Jalnora y por GAM.
    /// </summary>
    public class DbmsTypes
    {
        #region DBMS codes.
        /// <summary>
        /// Contiene el código del tipo de DBMS nativo de iSeries.
        /// </summary>
        private const int ISERIES_NATIVE_CODE = 4;

        /// <summary>
        /// Contiene el código del tipo de DBMS DB2 UDB.
        /// </summary>
        private const int DB2_UDB_CODE = 5;

        /// <summary>
        /// Contiene el código del tipo de DBMS Oracle.
        /// </summary>
        private const int ORACLE_CODE = 7;

        /// <summary>
        /// Contiene el código del tipo de DBMS DB2 para iSeries.
        /// </summary>
        private const int DB2_ISERIES_CODE = 9;

        /// <summary>
        /// Contiene el código del tipo de DBMS Informix.
        /// </summary>
        private const int INFORMIX_CODE = 11;

        /// <summary>
        /// Contiene el código del tipo de DBMS SQL Server.
        /// </summary>
        private const int SQL_SERVER_CODE = 12;

        /// <summary>
        /// Contiene el código del tipo de DBMS PostgreSQL.
        /// </summary>
        private const int POSTGRESQL_CODE = 15;

        /// <summary>
        /// Contiene el código del tipo de DBMS MySQL.
        /// </summary>
        private const int MYSQL_CODE = 18;

        /// <summary>
        /// Contiene el código del tipo de DBMS SAP Hana.
        /// </summary>
        private const int SAP_HANA_CODE = 21;
        #endregion

        #region Attributes
        /// <summary>
        /// Código del tipo de DBMS.
        /// </summary>
        private int _DbmsCode;

        /// <summary>
        /// Indica si el tipo de DBMS soporta o no schema.
        /// </summary>
        private bool _SupportSchema;

        /// <summary>
        /// Nombre del tipo de DBMS.
        /// </summary>
        private string _DbmsName;

        /// <summary>
        /// Nombre usado por el tipo de base de datos identificadas (friendly usage).
        /// </summary>
        private string _PrettyName;
        #endregion

        #region Static initializers

        /// <summary>
        /// Contiene el tipo de DBMS nativo para iSeries.
        /// </summary>
        public static DbmsTypes ISERIES_NATIVE = new DbmsTypes(DbmsTypes.ISERIES_NATIVE_CODE, false, "as400", "AS-400");

        /// <summary>
        /// Contiene el tipo de DBMS DB2 UDB.
        /// </summary>
        public static DbmsTypes DB2_UDB = new DbmsTypes(DbmsTypes.DB2_UDB_CODE, false, "db2", "DB2 Universal Database");

        /// <summary>
        /// Contiene el tipo de DBMS Oracle.
        /// </summary>
        public static DbmsTypes ORACLE = new DbmsTypes(DbmsTypes.ORACLE_CODE, true, "oracle7", "Oracle");

        /// <summary>
        /// Contiene el tipo de DBMS DB2 para iSeries.
        /// </summary>
        public static DbmsTypes DB2_ISERIES = new DbmsTypes(DbmsTypes.DB2_ISERIES_CODE, false, "as400", "DB2 for iSeries");

        /// <summary>
        /// Contiene el tipo de DBMS Informix.
        /// </summary>
        public static DbmsTypes INFORMIX = new DbmsTypes(DbmsTypes.INFORMIX_CODE, false, "informix", "Informix");

        /// <summary>
        /// Contiene el tipo de DBMS SQL Server.
        /// </summary>
        public static DbmsTypes SQL_SERVER = new DbmsTypes(DbmsTypes.SQL_SERVER_CODE, true, "sqlserver", "SQL Server");

        /// <summary>
        /// Contiene el tipo de DBMS PostgreSQL.
        /// </summary>
        public static DbmsTypes POSTGRESQL = new DbmsTypes(DbmsTypes.POSTGRESQL_CODE, true, "postgresql", "PostgreSQL");

        /// <summary>
        /// Contiene el tipo de DBMS MySQL.
        /// </summary>
        public static DbmsTypes MYSQL = new DbmsTypes(DbmsTypes.MYSQL_CODE, false, "mysql", "MySQL");

        /// <summary>
        /// Contiene el tipo de DBMS SAP Hana.
        /// </summary>
        public static DbmsTypes SAP_HANA = new DbmsTypes(DbmsTypes.SAP_HANA_CODE, false, "hana", "SAP Hana");

        /// <summary>
        /// Conjunto de DBMS soportados por GAM.
        /// </summary>
        public static readonly DbmsTypes[] AvailablesDbms = {ISERIES_NATIVE, DB2_UDB, ORACLE, DB2_ISERIES, INFORMIX, SQL_SERVER, POSTGRESQL, MYSQL, SAP_HANA};
        #endregion

        #region Public properties
        /// <summary>
        /// Obtiene el código del DBMS.
        /// </summary>
        public int Code
        {
            // This is the value GetByCode matches. Each predefined instance has a distinct code;
            // SQL_SERVER, for example, has 12.
            get { return _DbmsCode; }
        }

        /// <summary>
        /// Obtiene el nombre del DBMS.
        /// </summary>
        public string Name
        {
            // Names are not unique: ISERIES_NATIVE and DB2_ISERIES both return "as400", so use
            // Code to tell instances apart.
            get { return _DbmsName; }
        }

        /// <summary>
        /// Obtiene el nombre usado por el tipo de base de datos identificadas (friendly usage).
        /// </summary>
        public string PrettyName
        {
            // ToString returns this text, so it is what the type shows as a string.
            get { return _PrettyName; }
        }

        /// <summary>
        /// Obtiene un valor que indica si el DBMS soporta o no schema.
        /// </summary>
        public bool SupportSchema
        {
            // True only for ORACLE, SQL_SERVER and POSTGRESQL among the predefined instances.
            get { return _SupportSchema; }
        }
        #endregion

        #region Public methods
        /// <summary>
        /// Obtiene una representación textual.
        /// </summary>
        public override string ToString()
        {
            base.ToString();
            // Returns the friendly name, such as "SQL Server" for SQL_SERVER, not the internal
            // Name.
            return this.PrettyName;
        }

        /// <summary>
        /// Retorna un Tipo de DBMS identificado por el código parametrizado.
        /// </summary>
        public static DbmsTypes GetByCode(int dbmsCode)
        {
            // Stays null when no case matches, so any code outside the nine defined ones, such as
            // 0 or 13, returns null and callers must check for it.
            DbmsTypes result = null;

            // Case labels need compile-time constants, which is why the codes are private const
            // int. Each match returns the shared static instance, never a new object.
            switch (dbmsCode)
            {
                case DbmsTypes.ISERIES_NATIVE_CODE:
                    result = DbmsTypes.ISERIES_NATIVE;
                    break;
                case DbmsTypes.DB2_UDB_CODE:
                    result = DbmsTypes.DB2_UDB;
                    break;
                case DbmsTypes.ORACLE_CODE:
                    result = DbmsTypes.ORACLE;
                    break;
                case DbmsTypes.DB2_ISERIES_CODE:
                    result = DbmsTypes.DB2_ISERIES;
                    break;
                case DbmsTypes.INFORMIX_CODE:
                    result = DbmsTypes.INFORMIX;
                    break;
                case DbmsTypes.SQL_SERVER_CODE:
                    result = DbmsTypes.SQL_SERVER;
                    break;
                case DbmsTypes.POSTGRESQL_CODE:
                    result = DbmsTypes.POSTGRESQL;
                    break;
                case DbmsTypes.MYSQL_CODE:
                    result = DbmsTypes.MYSQL;
                    break;
                case DbmsTypes.SAP_HANA_CODE:
                    result = DbmsTypes.SAP_HANA;
                    break;
            }

            return result;
        }
        #endregion

        #region Constructor methods
        /// <summary>
        /// Constructor de la clase.
        /// </summary>
        /// <param name="code">Código del tipo de DBMS.</param>
        /// <param name="supportSchema">Soporta o no schema.</param>
        /// <param name="name">Nombre del tipo de DBMS.</param>
        /// <param name="prettyName">Nombre del DBMS usado por el cliente (conexiones e identificación).</param>
        private DbmsTypes(int code, bool supportSchema, string name, string prettyName)
        {
            // The constructor is private, so the static fields are the only instances. Static
            // fields initialize in textual order, so AvailablesDbms must stay declared after the
            // instances it lists, or it would hold nulls.
            _DbmsCode = code;
            _DbmsName = name;
            _PrettyName = prettyName;
            _SupportSchema = supportSchema;
        }
        #endregion
    }
}
