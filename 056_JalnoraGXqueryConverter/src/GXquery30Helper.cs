using System;
using System.Collections.Generic;
using System.IO;
using System.Xml;
using System.Data.OleDb;
using System.Collections;

namespace Jalnora.GXquery.Converter
{
    /// <summary>
    /// Reads the catalog (.gpc) and metadata (.gpm) Access databases through Jet OLE DB. Every
    /// reader returns true on success, always gives its out lists as new lists (empty on failure),
    /// and puts the provider's message in errDsc when it fails.
    /// </summary>
    public static class GXquery30Helper
    {
        #region Main methods

        /// <summary>
        /// Obtiene la lista de Metadatos de GXquery 3.0, con la posibilidad de agregar una condición adicional en la sentencia SQL.
        /// </summary>
        /// <param name="gpcFile">Archivo .gpc</param>
        /// <param name="additionalCondition">Condición adicional que se agrega en la sentencia SQL (por ejemplo, filtrar por MetaNom)</param>
        /// <param name="parameters">Parámetros de la condición adicional</param>
        /// <param name="metadatas">Metadatos encontrados</param>
        /// <param name="errDsc">Mensaje de error (vacío si no hay error)</param>
        /// <returns>Devuelve 'true' si la ejecución es exitosa</returns>
        private static bool GetMetadatasMain(string gpcFile, string additionalCondition, OleDbParameter[] parameters, out List<Catalog_row> metadatas, out string errDsc)
        {
            List<string> fieldNames = new List<string>
                                          {
                                              "MetaId",
                                              "MetaNom",
                                              "MetaDir",
                                              "MetaFile",
                                              "MetaVer",
                                              "MetaPgm",
                                              "KbUid",
                                              "KbMdlId"
                                          };

            List<Type> dataTypes = new List<Type>
                                       {
                                           typeof (short),
                                           typeof (string),
                                           typeof (string),
                                           typeof (string),
                                           typeof (string),
                                           typeof (string),
                                           typeof (string),
                                           typeof (short)
                                       };
            
            // additionalCondition is appended as is after the fixed MetaPgm filter, so it must
            // begin with " AND" and a leading space. Any '?' it contains must be matched, in
            // order, by the entries of parameters.
            string sqlSentence = "SELECT * FROM [CATALOG] WHERE MetaPgm = 'A'" + additionalCondition;

            List<ArrayList> rows;
            var ok = ExecuteSelect(gpcFile, fieldNames, dataTypes, sqlSentence, parameters, out rows, out errDsc);

            metadatas = new List<Catalog_row>();
            if (ok)
            {
                foreach (ArrayList row in rows)
                {
                    Catalog_row meta = new Catalog_row();
                    meta.MetaId = GetShort(row, 0);
                    meta.MetaNom = GetTrimmedString(row, 1);
                    meta.MetaDir = GetTrimmedString(row, 2);
                    meta.MetaFile = GetTrimmedString(row, 3);
                    meta.MetaVer = GetTrimmedString(row, 4);
                    meta.MetaPgm = GetTrimmedString(row, 5);
                    meta.KbUid = GetTrimmedString(row, 6);
                    meta.KbMdlId = GetShort(row, 7);
                    metadatas.Add(meta);
                }
            }

            return ok;
        }

        /// <summary>
        /// Obtiene la lista de Metadatos de GXquery 3.0.
        /// </summary>
        /// <param name="gpcFile">Archivo .gpc</param>
        /// <param name="metadatas">Metadatos encontrados</param>
        /// <param name="errDsc">Mensaje de error (vacío si no hay error)</param>
        /// <returns>Devuelve 'true' si la ejecución es exitosa</returns>
        public static bool GetMetadatas(string gpcFile, out List<Catalog_row> metadatas, out string errDsc)
        {
            return GetMetadatasMain(gpcFile, "", null, out metadatas, out errDsc);
        }

        /// <summary>
        /// Obtiene el Metadato de GXquery 3.0 con el nombre indicado.
        /// </summary>
        /// <param name="gpcFile">Archivo .gpc</param>
        /// <param name="metaName">Nombre del metadato</param>
        /// <param name="metadata">Metadato encontrado</param>
        /// <param name="errDsc">Mensaje de error (vacío si no hay error)</param>
        /// <returns>Devuelve 'true' si la ejecución es exitosa</returns>
        public static bool GetMetadataByName(string gpcFile, string metaName, out Catalog_row metadata, out string errDsc)
        {
            // The name is sent as a parameter rather than pasted into the SQL text. A null name is
            // sent as an empty string.
            string additionalCondition = " AND MetaNom = ?";
            OleDbParameter[] parameters = new OleDbParameter[] { new OleDbParameter("MetaNom", metaName ?? "") };

            List<Catalog_row> metadatas;
            bool ok = GetMetadatasMain(gpcFile, additionalCondition, parameters, out metadatas, out errDsc);

            metadata = new Catalog_row();
            if (ok)
            {
                // Only exactly one match counts as success. Both the not-found case and the
                // duplicate case return false with their own message, and metadata is left as an
                // empty row, never null.
                if (metadatas.Count == 0)
                {
                    ok = false;
                    errDsc = "Metadata not found";
                }
                else if (metadatas.Count > 1)
                {
                    ok = false;
                    errDsc = "Metadata name is not unique";
                }
                else
                {
                    metadata = metadatas[0];
                }
            }

            return ok;
        }

        /// <summary>
        /// Obtiene los usuarios o grupos que contiene el archivo .gpm.
        /// </summary>
        /// <param name="gpcFile">Archivo .gpc</param>
        /// <param name="usuTpo">Tipo: Grupo ('G') o Usuario ('I')</param>
        /// <param name="users">Usuarios encontrados</param>
        /// <param name="errDsc">Mensaje de error (vacío si no hay error)</param>
        /// <returns>Devuelve 'true' si la ejecución es exitosa</returns>
        private static bool GetUsersOrGroups(string gpcFile, string usuTpo, out List<Usu_row> users, out string errDsc)
        {
            List<string> fieldNames = new List<string>
                                          {
                                              "UsuId",
                                              "UsuNom",
                                              "UsuDir"
                                          };

            List<Type> dataTypes = new List<Type>
                                       {
                                           typeof (string),
                                           typeof (string),
                                           typeof (string)
                                       };

            // The type code is put straight into the SQL text between quotes. The callers shown
            // only pass "I" for users or "G" for groups.
            string sqlSentence = @"SELECT * FROM USU WHERE UsuTpo = '" + usuTpo + "'";

            List<ArrayList> rows;
            var ok = ExecuteSelect(gpcFile, fieldNames, dataTypes, sqlSentence, out rows, out errDsc);

            users = new List<Usu_row>();
            if (ok)
            {
                foreach (ArrayList row in rows)
                {
                    Usu_row usu = new Usu_row();
                    usu.UsuId = GetTrimmedString(row, 0);
                    usu.UsuNom = GetTrimmedString(row, 1);
                    // The directory is read without trimming, so any surrounding spaces stored in
                    // the column are kept.
                    usu.UsuDir = GetString(row, 2);
                    users.Add(usu);
                }
            }

            return ok;
        }

        /// <summary>
        /// Obtiene los usuarios que contiene el archivo .gpm.
        /// </summary>
        /// <param name="gpcFile">Archivo .gpc</param>
        /// <param name="users">Usuarios encontrados</param>
        /// <param name="errDsc">Mensaje de error (vacío si no hay error)</param>
        /// <returns>Devuelve 'true' si la ejecución es exitosa</returns>
        public static bool GetUsers(string gpcFile, out List<Usu_row> users, out string errDsc)
        {
            return GetUsersOrGroups(gpcFile, "I", out users, out errDsc);
        }

        /// <summary>
        /// Obtiene los grupos que contiene el archivo .gpm.
        /// </summary>
        /// <param name="gpcFile">Archivo .gpc</param>
        /// <param name="groups">Grupos encontrados</param>
        /// <param name="errDsc">Mensaje de error (vacío si no hay error)</param>
        /// <returns>Devuelve 'true' si la ejecución es exitosa</returns>
        public static bool GetUserGroups(string gpcFile, out List<Usu_row> groups, out string errDsc)
        {
            return GetUsersOrGroups(gpcFile, "G", out groups, out errDsc);
        }

        /// <summary>
        /// Obtiene los grupos que están registrados para el usuario en la tabla 'USUGPO'.
        /// </summary>
        /// <param name="gpcFile">Archivo .gpc</param>
        /// <param name="usuId">Id del usuario</param>
        /// <param name="groups">Id de los grupos asociados al usuario</param>
        /// <param name="errDsc">Mensaje de error (vacío si no hay error)</param>
        /// <returns>Devuelve 'true' si la ejecución es exitosa</returns>
        public static bool GetUserGroups(string gpcFile, string usuId, out List<UsuGpo_row> groups, out string errDsc)
        {
            List<string> fieldNames = new List<string>
                                          {
                                              "UsuIdGpo",
                                          };

            List<Type> dataTypes = new List<Type>
                                       {
                                           typeof (string)
                                       };

            string sqlSentence = @"SELECT * FROM USUGPO WHERE UsuIdInd = ?";
            // A null user id is sent as an empty string, which yields the rows stored with an
            // empty UsuIdInd, if there are any.
            OleDbParameter[] parameters = new OleDbParameter[] { new OleDbParameter("UsuIdInd", usuId ?? "") };

            List<ArrayList> rows;
            var ok = ExecuteSelect(gpcFile, fieldNames, dataTypes, sqlSentence, parameters, out rows, out errDsc);

            groups = new List<UsuGpo_row>();
            if (ok)
            {
                foreach (ArrayList row in rows)
                {
                    UsuGpo_row usuGpo = new UsuGpo_row();
                    usuGpo.UsuIdGpo = GetTrimmedString(row, 0);
                    groups.Add(usuGpo);
                }
            }

            return ok;
        }

        /// <summary>
        /// Obtiene el usuario administrador registrado en el archivo .gpm
        /// </summary>
        /// <param name="gpcFile">Archivo .gpc</param>
        /// <param name="usuSup">Administrador</param>
        /// <param name="errDsc">Mensaje de error (vacío si no hay error)</param>
        /// <returns>Devuelve 'true' si la ejecución es exitosa</returns>
        public static bool GetAdministratorUser(string gpcFile, out UsuSup_row usuSup, out string errDsc)
        {
            List<string> fieldNames = new List<string>
                                          {
                                              "UsuIdSup"
                                          };

            List<Type> dataTypes = new List<Type>
                                       {
                                           typeof (string)
                                       };

            string sqlSentence = @"SELECT * FROM USUSUP";

            List<ArrayList> rows;
            var ok = ExecuteSelect(gpcFile, fieldNames, dataTypes, sqlSentence, out rows, out errDsc);

            // USUSUP is read as a single-row table. If it has no rows or several rows, usuSup is
            // null and the method still returns true, so a null administrator does not mean the
            // query failed.
            if (ok && rows.Count == 1)
            {
                ArrayList row = rows[0];
                usuSup = new UsuSup_row();
                usuSup.UsuIdSup = GetTrimmedString(row, 0);
            }
            else
            {
                usuSup = null;
            }

            return ok;
        }

        /// <summary>
        /// Obtiene las carpetas que contienen la consulta cataloagda.
        /// </summary>
        /// <param name="gpmFile">Archivo de metadatos de GXquery</param>
        /// <param name="nodId">Id de la consulta.</param>
        /// <param name="parents">Carpetas que contienen la consulta catalogada</param>
        /// <param name="errDsc">Descripción del error, si la ejecución falla.</param>
        /// <returns>Devuelve true si la ejecución es exitosa.</returns>
        public static bool GetParentFolder(string gpmFile, int nodId, out List<NodoCmp_row> parents, out string errDsc)
        {
            List<string> fieldNames = new List<string>
                                          {
                                              "NodIdCmp",
                                          };

            List<Type> dataTypes = new List<Type>
                                       {
                                           typeof (int)
                                       };

            // nodId is an int, so its decimal text is the only thing added to the statement.
            string sqlSentence = @"SELECT * FROM NODOCMP WHERE NodIdCmn = " + nodId.ToString();

            List<ArrayList> rows;
            var ok = ExecuteSelect(gpmFile, fieldNames, dataTypes, sqlSentence, out rows, out errDsc);

            parents = new List<NodoCmp_row>();

            if (ok)
            {
                foreach (ArrayList row in rows)
                {
                    NodoCmp_row parent = new NodoCmp_row();
                    parent.NodIdCmp = GetInt(row, 0);
                    parents.Add(parent);
                }
            }

            return ok;
        }

        /// <summary>
        /// Obtiene todas las carpetas contenedoras.
        /// </summary>
        /// <param name="gpmFile">Archivo de metadatos de GXquery</param>
        /// <param name="folders">Carpetas contenedoras.</param>
        /// <param name="errDsc">Descripción del error, si la ejecución falla.</param>
        /// <returns>Devuelve true si la ejecución es exitosa.</returns>
        public static bool GetQueryGroups(string gpmFile, out List<Nodo_row> folders, out string errDsc)
        {
            List<string> fieldNames = new List<string>
                                          {
                                              "NodId",
                                              "NodTit",
                                              "NodTpo",
                                              "UsuIdDue"
                                          };

            List<Type> dataTypes = new List<Type>
                                       {
                                           typeof (int),
                                           typeof (string),
                                           typeof (string),
                                           typeof (string)
                                       };

            // Only nodes of class 'C' and type 'G' are returned, and node 1 is always left out.
            string sqlSentence = @"SELECT * FROM NODO WHERE NodCls = 'C' AND NodTpo = 'G' AND NodId <> 1";

            List<ArrayList> rows;
            var ok = ExecuteSelect(gpmFile, fieldNames, dataTypes, sqlSentence, out rows, out errDsc);

            folders = new List<Nodo_row>();

            if (ok)
            {
                foreach (ArrayList row in rows)
                {
                    Nodo_row folder = new Nodo_row();
                    folder.NodId = GetInt(row, 0);
                    folder.NodTit = GetTrimmedString(row, 1);
                    folder.NodTpo = GetTrimmedString(row, 2);
                    folder.UsuIdDue = GetTrimmedString(row, 3);
                    folders.Add(folder);
                }
            }

            return ok;
        }

        /// <summary>
        /// Obtiene las consultas o entidades extensibles catalogadas.
        /// </summary>
        /// <param name="gpmFile">Archivo de metadatos de GXquery</param>
        /// <param name="nodCls">'C' o 'O' (Consulta o Entidad extensible)</param>
        /// <param name="queries">Consultas catalogadas</param>
        /// <param name="errDsc">Descripción del error, si la ejecución falla.</param>
        /// <returns>Devuelve true si la ejecución es exitosa.</returns>
        public static bool GetCatalogedQueriesMain(string gpmFile, string nodCls, out List<CnsMod_row> queries, out string errDsc)
        {
            List<string> fieldNames = new List<string>
                                          {
                                              "CnsId",
                                              "CnsNom",
                                              "CnsDst",
                                              "CnsTotFlg",
                                              "CnsPivFlg",
                                              "NodId",
                                              "NodTit",
                                              "CnsHtm",
                                              "UsuIdDue"
                                          };

            List<Type> dataTypes = new List<Type>
                                       {
                                           typeof (int),
                                           typeof (string),
                                           typeof (string),
                                           typeof (string),
                                           typeof (string),
                                           typeof (int),
                                           typeof (string),
                                           typeof (string),
                                           typeof (string)
                                       };

            // The same join serves both cataloged queries and extensible entities, and nodCls
            // picks which one. A null class code is sent as an empty string.
            string sqlSentence = "SELECT * FROM NODO INNER JOIN CNSMOD ON NODO.NodId = CNSMOD.NodIdCns WHERE NODO.NodCls = ?";
            OleDbParameter[] parameters = new OleDbParameter[] { new OleDbParameter("NodCls", nodCls ?? "") };

            List<ArrayList> rows;
            var ok = ExecuteSelect(gpmFile, fieldNames, dataTypes, sqlSentence, parameters, out rows, out errDsc);

            queries = new List<CnsMod_row>();
            if (ok)
            {
                foreach (ArrayList row in rows)
                {
                    CnsMod_row query = new CnsMod_row();
                    query.CnsId = GetInt(row, 0);
                    query.CnsNom = GetTrimmedString(row, 1);
                    query.CnsDst = GetTrimmedString(row, 2);
                    query.CnsTotFlg = GetTrimmedString(row, 3);
                    query.CnsPivFlg = GetTrimmedString(row, 4);
                    query.NodId = GetInt(row, 5);
                    query.NodTit = GetTrimmedString(row, 6);
                    query.CnsHtm = GetTrimmedString(row, 7);
                    query.UsuIdDue = GetTrimmedString(row, 8);
                    queries.Add(query);
                }
            }

            return ok;
        }

        /// <summary>
        /// Obtiene las consultas catalogadas.
        /// </summary>
        /// <param name="gpmFile">Archivo de metadatos de GXquery</param>
        /// <param name="queries">Consultas catalogadas</param>
        /// <param name="errDsc">Descripción del error, si la ejecución falla.</param>
        /// <returns>Devuelve true si la ejecución es exitosa.</returns>
        public static bool GetCatalogedQueries(string gpmFile, out List<CnsMod_row> queries, out string errDsc)
        {
            return GetCatalogedQueriesMain(gpmFile, "C", out queries, out errDsc);
        }

        /// <summary>
        /// Obtiene las entidades extensibles catalogadas.
        /// </summary>
        /// <param name="gpmFile">Archivo de metadatos de GXquery</param>
        /// <param name="queries">Entidades extensibles catalogadas</param>
        /// <param name="errDsc">Descripción del error, si la ejecución falla.</param>
        /// <returns>Devuelve true si la ejecución es exitosa.</returns>
        public static bool GetExtensibleEntities(string gpmFile, out List<CnsMod_row> queries, out string errDsc)
        {
            return GetCatalogedQueriesMain(gpmFile, "O", out queries, out errDsc);
        }

        #endregion

        #region Base methods

        /// <summary>
        /// Ejecuta la sentencia SQL, obteniendo las dimensiones o filtros de la consulta.
        /// </summary>
        /// <param name="gpmFile">Archivo de metadatos de GXquery</param>
        /// <param name="cnsId">Id de la consulta</param>
        /// <param name="subCnsId">Id de la medida</param>
        /// <param name="dimAndFilters">Lista de dimensiones y filtros encontrados</param>
        /// <param name="errDsc">Descripción del error, si la ejecución falla.</param>
        /// <returns>Devuelve true si la ejecución es exitosa.</returns>
        private static bool GetQueryDimensionsAndFilters(string gpmFile, int cnsId, short subCnsId, string additionalCondition, out List<CnsDim_row> dimAndFilters, out string errDsc)
        {
            // The numeric ids are formatted into the statement. additionalCondition must start
            // with " AND" because it is appended right after the SubCnsId test.
            string sqlSentence = "SELECT * FROM CNSDIM INNER JOIN GRM ON CNSDIM.DimId = GRM.GrmId WHERE CnsId = " + cnsId.ToString() + " AND SubCnsId = " + subCnsId.ToString() + additionalCondition;

            List<string> fieldNames = new List<string>
                                          {
                                              "DimId",
                                              "MedId",
                                              "EjeId",
                                              "DimTpoSel",
                                              "DimFncSel",
                                              "EjeDsc",
                                              "EjeDscDef",
                                              "CndRgoDim",
                                              "DimOrdTpo",
                                              "DimOrdAscD"
                                          };

            List<Type> dataTypes = new List<Type>
                                       {
                                           typeof (short),
                                           typeof (short),
                                           typeof (short),
                                           typeof (string),
                                           typeof (string),
                                           typeof (string),
                                           typeof (string),
                                           typeof (short),
                                           typeof (string),
                                           typeof (string)
                                       };

            List<ArrayList> rows;
            var ok = ExecuteSelect(gpmFile, fieldNames, dataTypes, sqlSentence, out rows, out errDsc);

            dimAndFilters = new List<CnsDim_row>();
            if (ok)
            {
                foreach (ArrayList row in rows)
                {
                    CnsDim_row dimAndFilter = new CnsDim_row();
                    dimAndFilter.DimId = GetShort(row, 0);
                    dimAndFilter.MedId = GetShort(row, 1);
                    dimAndFilter.EjeId = GetShort(row, 2);
                    dimAndFilter.DimTpoSel = GetTrimmedString(row, 3);
                    dimAndFilter.DimFncSel = GetTrimmedString(row, 4);
                    dimAndFilter.EjeDsc = GetTrimmedString(row, 5);
                    dimAndFilter.EjeDscDef = GetTrimmedString(row, 6);
                    dimAndFilter.CndRgoDim = GetShort(row, 7);
                    dimAndFilter.DimOrdTpo = GetTrimmedString(row, 8);
                    dimAndFilter.DimOrdAscD = GetTrimmedString(row, 9);
                    dimAndFilters.Add(dimAndFilter);
                }
            }

            return ok;
        }

        #endregion

        #region Queries

        /// <summary>
        /// Obtiene las dimensiones de la consulta.
        /// </summary>
        /// <param name="gpmFile">Archivo de metadatos de GXquery</param>
        /// <param name="cnsId">Id de la consulta</param>
        /// <param name="dimensions">Lista de dimensiones que pertenecen a la consulta.</param>
        /// <param name="errDsc">Descripción del error, si la ejecución falla.</param>
        /// <returns>Devuelve true si la ejecución es exitosa.</returns>
        public static bool GetQueryDimensions(string gpmFile, int cnsId, out List<CnsDim_row> dimensions, out string errDsc)
        {
            // La medida de la consulta siempre tiene SubCnsId = 0, por lo que se filtra por EjeId <> 0
            string additionalCondition = " AND EjeId <> 0";
            return GetQueryDimensionsAndFilters(gpmFile, cnsId, 0, additionalCondition, out dimensions, out errDsc);
        }

        /// <summary>
        /// Obtiene los filtros de la consulta (se encuentran en CNSDIM).
        /// </summary>
        /// <param name="gpmFile">Archivo de metadatos de GXquery</param>
        /// <param name="cnsId">Id de la consulta</param>
        /// <param name="filters">Lista de filtros que pertenecen a la consulta.</param>
        /// <param name="errDsc">Descripción del error, si la ejecución falla.</param>
        /// <returns>Devuelve true si la ejecución es exitosa.</returns>
        public static bool GetQueryFilters(string gpmFile, int cnsId, out List<CnsDim_row> filters, out string errDsc)
        {
            // La medida de la consulta siempre tiene SubCnsId = 0, por lo que se filtra por EjeId = 0
            string additionalCondition = " AND EjeId = 0";
            return GetQueryDimensionsAndFilters(gpmFile, cnsId, 0, additionalCondition, out filters, out errDsc);
        }

        /// <summary>
        /// Obtiene los parámetros de la consulta.
        /// </summary>
        /// <param name="gpmFile">Archivo de metadatos de GXquery</param>
        /// <param name="cnsId">Id de la consulta</param>
        /// <param name="parameters">Parámetros encontrados</param>
        /// <param name="errDsc">Descripción del error, si la ejecución falla.</param>
        /// <returns>Devuelve true si la ejecución es exitosa.</returns>
        public static bool GetQueryParameters(string gpmFile, int cnsId, out List<CnsPar_row> parameters, out string errDsc)
        {
            string sqlSentence = "SELECT * FROM CNSPAR WHERE CnsId = " + cnsId.ToString();

            List<string> fieldNames = new List<string>
                                          {
                                              "CnsParId",
                                              "CnsParDsc",
                                              "CnsParVal",
                                              "CnsParReq",
                                              "CnsParHelp",
                                              "CnsParPos",
                                          };

            List<Type> dataTypes = new List<Type>
                                       {
                                           typeof (string),
                                           typeof (string),
                                           typeof (string),
                                           typeof (string),
                                           typeof (string),
                                           typeof (short),
                                       };

            List<ArrayList> rows;
            var ok = ExecuteSelect(gpmFile, fieldNames, dataTypes, sqlSentence, out rows, out errDsc);

            parameters = new List<CnsPar_row>();
            if (ok)
            {
                foreach (ArrayList row in rows)
                {
                    CnsPar_row parameter = new CnsPar_row();
                    parameter.CnsParId = GetTrimmedString(row, 0);
                    parameter.CnsParDsc = GetTrimmedString(row, 1);
                    // The value is returned untrimmed, so leading and trailing spaces stored in
                    // CnsParVal are kept.
                    parameter.CnsParVal = GetString(row, 2);
                    parameter.CnsParReq = GetTrimmedString(row, 3);
                    parameter.CnsParHelp = GetTrimmedString(row, 4);
                    parameter.CnsParPos = GetShort(row, 5);
                    parameters.Add(parameter);
                }
            }

            return ok;
        }

        /// <summary>
        /// Obtiene las medidas de la consulta.
        /// </summary>
        /// <param name="gpmFile">Archivo de metadatos de GXquery</param>
        /// <param name="cnsId">Id de la consulta</param>
        /// <param name="measures">Medidas encontradas</param>
        /// <param name="errDsc">Descripción del error, si la ejecución falla.</param>
        /// <returns>Devuelve true si la ejecución es exitosa.</returns>
        public static bool GetQueryMeasures(string gpmFile, int cnsId, out List<CnsSub_row> measures, out string errDsc)
        {
            // SubCnsId 0 is left out because that row holds the query-level data read by
            // GetQueryAdvCond. Only the non-zero rows are measures.
            string sqlSentence = "SELECT * FROM CNSSUB INNER JOIN GRM ON CNSSUB.VarId = GRM.GrmId WHERE CnsId = " + cnsId.ToString() + " AND SubCnsId <> 0 ";

            List<string> fieldNames = new List<string>
                                          {
                                              "SubCnsId",
                                              "SubCnsDsc",
                                              "SubDscDef",
                                              "MedId",
                                              "OprSqlId",
                                              "CndRgoVar",
                                              "SubCnsOrd",
                                              "SubCnsEje",
                                              "VarPic",
                                              "VarCndAgr",
                                              "VarCte",
                                              "OprRelId"
                                          };

            List<Type> dataTypes = new List<Type>
                                       {
                                           typeof (short),
                                           typeof (string),
                                           typeof (string),
                                           typeof (short),
                                           typeof (string),
                                           typeof (short),
                                           typeof (short),
                                           typeof (short),
                                           typeof (string),
                                           typeof (string),
                                           typeof (string),
                                           typeof (string)
                                       };

            List<ArrayList> rows;
            var ok = ExecuteSelect(gpmFile, fieldNames, dataTypes, sqlSentence, out rows, out errDsc);

            measures = new List<CnsSub_row>();

            if (ok)
            {
                foreach (ArrayList row in rows)
                {
                    CnsSub_row measure = new CnsSub_row();
                    measure.SubCnsId = GetShort(row, 0);
                    measure.SubCnsDsc = GetTrimmedString(row, 1);
                    measure.SubDscDef = GetTrimmedString(row, 2);
                    measure.MedId = GetShort(row, 3);
                    measure.OprSqlId = GetTrimmedString(row, 4);
                    measure.CndRgoVar = GetShort(row, 5);
                    measure.SubCnsOrd = GetShort(row, 6);
                    measure.SubCnsEje = GetShort(row, 7);
                    // The picture is read untrimmed, so spaces that are part of the stored value
                    // are kept.
                    measure.VarPic = GetString(row, 8);
                    measure.VarCndAgr = GetTrimmedString(row, 9);
                    measure.VarCte = GetTrimmedString(row, 10);
                    measure.OprRelId = GetTrimmedString(row, 11);
                    measures.Add(measure);
                }
            }

            return ok;
        }

        /// <summary>
        /// Obtiene la expresión avanzada de la consulta.
        /// </summary>
        /// <param name="gpmFile">Archivo de metadatos de GXquery</param>
        /// <param name="cnsId">Id de la consulta</param>
        /// <param name="advCond">Expresión avanzada de la consulta.</param>
        /// <param name="errDsc">Descripción del error, si la ejecución falla.</param>
        /// <returns>Devuelve true si la ejecución es exitosa.</returns>
        public static bool GetQueryAdvCond(string gpmFile, int cnsId, out string advCond, out string errDsc)
        {
            // Passing SubCnsId 0 reads the condition stored for the query itself rather than for
            // one of its measures.
            int subCnsId = 0;
            return GetAdvCond(gpmFile, cnsId, subCnsId, out advCond, out errDsc);
        }

        #endregion

        #region Measures

        /// <summary>
        /// Obtiene los filtros de la medida.
        /// </summary>
        /// <param name="gpmFile">Archivo de metadatos de GXquery</param>
        /// <param name="cnsId">Id de la consulta</param>
        /// <param name="subCnsId">Id de la medida</param>
        /// <param name="filters">Lista de filtros encontrados</param>
        /// <param name="errDsc">Descripción del error, si la ejecución falla.</param>
        /// <returns>Devuelve true si la ejecución es exitosa.</returns>
        public static bool GetMeasureFilters(string gpmFile, int cnsId, short subCnsId, out List<CnsDim_row> filters, out string errDsc)
        {
            // Se filtra por EjeId = 0 , para obtener las filtros (vs dimensiones)
            string additionalCondition = " AND EjeId = 0";
            // Same EjeId = 0 rule as the query filters, but restricted to the given measure's
            // SubCnsId.
            return GetQueryDimensionsAndFilters(gpmFile, cnsId, subCnsId, additionalCondition, out filters, out errDsc);
        }

        /// <summary>
        /// Obtiene la expresión avanzada de la medida.
        /// </summary>
        /// <param name="gpmFile">Archivo de metadatos de GXquery</param>
        /// <param name="cnsId">Id de la consulta</param>
        /// <param name="subCnsId">Id de la medida</param>
        /// <param name="advCond">Expresión avanzada encontrada</param>
        /// <param name="errDsc">Descripción del error, si la ejecución falla.</param>
        /// <returns>Devuelve true si la ejecución es exitosa.</returns>
        public static bool GetUDAAdvCond(string gpmFile, int cnsId, int subCnsId, out string advCond, out string errDsc)
        {
            return GetAdvCond(gpmFile, cnsId, subCnsId, out advCond, out errDsc);
        }

        /// <summary>
        /// Ejecuta la sentencia SQL para obtener la expresión avanzada.
        /// </summary>
        /// <param name="gpmFile">Archivo de metadatos de GXquery</param>
        /// <param name="cnsId">Id de la consulta</param>
        /// <param name="subCnsId">Id de la medida</param>
        /// <param name="advCond">Expresión avanzada encontrada</param>
        /// <param name="errDsc">Descripción del error, si la ejecución falla.</param>
        /// <returns>Devuelve true si la ejecución es exitosa.</returns>
        public static bool GetAdvCond(string gpmFile, int cnsId, int subCnsId, out string advCond, out string errDsc)
        {
            // Exactly one matching row gives its SubCnd. No row, several rows, or a failed query
            // all give an empty string.
            string sqlSentence = "SELECT * FROM CNSSUB WHERE CnsId = " + cnsId.ToString() + " AND SubCnsId = " + subCnsId.ToString();

            List<string> fieldNames = new List<string>
                                          {
                                              "SubCnd",
                                          };

            List<Type> dataTypes = new List<Type>
                                       {
                                           typeof (string)
                                       };

            List<ArrayList> rows;
            var ok = ExecuteSelect(gpmFile, fieldNames, dataTypes, sqlSentence, out rows, out errDsc);

            // ExecuteSelect always assigns a list to rows, so Count can be read even when the
            // query failed. In that case the result is an empty expression, and the error is still
            // reported through ok.
            if (rows.Count == 1)
            {
                ArrayList row = rows[0];
                advCond = GetTrimmedString(row, 0);
            }
            else
            {
                advCond = "";
            }

            return ok;
        }

        /// <summary>
        /// Ejecuta la sentencia SQL, obteniendo los rangos.
        /// </summary>
        /// <param name="gpmFile">Archivo de metadatos de GXquery</param>
        /// <param name="cnsId">Id de la consulta</param>
        /// <param name="cndRgoId">Id del rango</param>
        /// <param name="ranges">Lista de rangos encontrados</param>
        /// <param name="errDsc">Descripción del error, si la ejecución falla.</param>
        /// <returns>Devuelve true si la ejecución es exitosa.</returns>
        public static bool GetRanges(string gpmFile, int cnsId, short cndRgoId, out List<CnsRgo_row> ranges, out string errDsc)
        {
            // A range set is picked by the query id together with CndRgoId, the value that
            // dimensions and measures carry as CndRgoDim and CndRgoVar.
            string sqlSentence = "SELECT * FROM CNSRGO WHERE CnsId = " + cnsId.ToString() + " AND CndRgoId = " + cndRgoId.ToString();

            List<string> fieldNames = new List<string>
                                          {
                                              "RgoId",
                                              "RgoInsId",
                                              "RgoInsDsc",
                                              "RgoOprRel",
                                              "RgoIns1Id",
                                              "RgoIns1Dsc",
                                              "RgoPos",
                                          };

            List<Type> dataTypes = new List<Type>
                                       {
                                           typeof (short),
                                           typeof (string),
                                           typeof (string),
                                           typeof (string),
                                           typeof (string),
                                           typeof (string),
                                           typeof (int),
                                       };

            List<ArrayList> rows;
            var ok = ExecuteSelect(gpmFile, fieldNames, dataTypes, sqlSentence, out rows, out errDsc);

            ranges = new List<CnsRgo_row>();
            if (ok)
            {
                foreach (ArrayList row in rows)
                {
                    CnsRgo_row range = new CnsRgo_row();
                    range.RgoId = GetShort(row, 0);
                    // The range bounds and their descriptions are read untrimmed, so stored spaces
                    // are kept.
                    range.RgoInsId = GetString(row, 1);
                    range.RgoInsDsc = GetString(row, 2);
                    range.RgoOprRel = GetTrimmedString(row, 3);
                    range.RgoIns1Id = GetString(row, 4);
                    range.RgoIns1Dsc = GetString(row, 5);
                    range.RgoPos = GetInt(row, 6);
                    ranges.Add(range);
                }
            }

            return ok;
        }

        /// <summary>
        /// Obtiene los resaltadores de la consulta.
        /// </summary>
        /// <param name="gpmFile">Archivo de metadatos de GXquery</param>
        /// <param name="cnsId">Id de la consulta</param>
        /// <param name="subCnsId">Id de la medida</param>
        /// <param name="highlighters">Resaltadores asociados a la medida</param>
        /// <param name="errDsc">Descripción del error, si la ejecución falla.</param>
        /// <returns>Devuelve true si la ejecución es exitosa.</returns>
        public static bool GetHighLighters(string gpmFile, int cnsId, short subCnsId, out List<CnsSem_row> highlighters, out string errDsc)
        {
            string sqlSentence = "SELECT * FROM CNSSEM WHERE CnsId = " + cnsId.ToString() + " AND SubCnsId = " + subCnsId.ToString();

            List<string> fieldNames = new List<string>
                                          {
                                              "SubSemId",
                                              "SubSemOpr",
                                              "SubSemCte",
                                              "SubSemCol",
                                              "SubSemOrd",
                                              "SubSemBak",
                                              "SubSemCt2",
                                          };

            List<Type> dataTypes = new List<Type>
                                       {
                                           typeof (short),
                                           typeof (string),
                                           typeof (string),
                                           typeof (int),
                                           typeof (short),
                                           typeof (int),
                                           typeof (string),
                                       };

            List<ArrayList> rows;
            var ok = ExecuteSelect(gpmFile, fieldNames, dataTypes, sqlSentence, out rows, out errDsc);

            highlighters = new List<CnsSem_row>();
            if (ok)
            {
                foreach (ArrayList row in rows)
                {
                    CnsSem_row highlighter = new CnsSem_row();
                    highlighter.SubSemId = GetShort(row, 0);
                    highlighter.SubSemOpr = GetTrimmedString(row, 1);
                    // SubSemCte and SubSemCt2 are read untrimmed, while the operator is trimmed.
                    highlighter.SubSemCte = GetString(row, 2);
                    highlighter.SubSemCol = GetInt(row, 3);
                    highlighter.SubSemOrd = GetShort(row, 4);
                    highlighter.SubSemBak = GetInt(row, 5);
                    highlighter.SubSemCt2 = GetString(row, 6);
                    highlighters.Add(highlighter);
                }
            }

            return ok;
        }

        /// <summary>
        /// Obtiene los gráficos de la consulta, leyendo el archivo de formato de gráficos (PivotDir).
        /// </summary>
        /// <param name="gpmFile">Archivo de metadatos de GXquery</param>
        /// <param name="nodId">Id de la consulta</param>
        /// <param name="charts">Gráficos encontrados</param>
        /// <param name="errDsc">Descripción del error, si la ejecución falla.</param>
        /// <returns>Devuelve true si la ejecución es exitosa.</returns>
        public static bool GetCharts(string gpmFile, int nodId, out List<Chart_row> charts, out string errDsc)
        {
            bool ok = true;
            errDsc = "";
            charts = new List<Chart_row>();

            // The charts folder is looked up next to the .gpm file, not next to the catalog.
            string pivotDir = Path.Combine(Path.GetDirectoryName(gpmFile), "PivotDir");
            // The node id is padded with zeros to ten digits. For example, nodId 42 gives
            // "Cns0000000042AbsChartsFormat.xml".
            string chartsFile = Path.Combine(pivotDir, "Cns" + nodId.ToString().Trim().PadLeft(10, '0') + "AbsChartsFormat.xml");

            // A missing charts file is not an error: the result is an empty list and true.
            if (File.Exists(chartsFile))
            {
                XmlTextReader reader = new XmlTextReader(chartsFile);
                // No XmlResolver is set, so external resources referenced by the document are not
                // resolved while reading.
                reader.XmlResolver = null;

                // Each Chart element is expected to be followed by its own Name and then its
                // Caption. The reader only moves forward, so if a chart lacks one of them, the
                // next chart's value would be read instead.
                while (reader.ReadToFollowing("Chart"))
                {
                    Chart_row chart = new Chart_row();
                    // The Id attribute must be present and fit in a short. Otherwise short.Parse
                    // throws, and the exception leaves this method without being turned into
                    // errDsc.
                    chart.Id = short.Parse(reader.GetAttribute("Id"));
                    chart.Type = reader.GetAttribute("Type");
                    reader.ReadToFollowing("Name");
                    chart.Name = reader.ReadElementContentAsString();
                    reader.ReadToFollowing("Caption");
                    chart.Title = reader.ReadElementContentAsString();
                    charts.Add(chart);
                }

                // The reader is closed only when the loop ends normally.
                reader.Close();
            }

            return ok;
        }

        #endregion

        #region UDM

        /// <summary>
        /// Obtiene los atributos de totalización-agregación de la medida.
        /// </summary>
        /// <param name="gpmFile">Archivo de metadatos de GXquery</param>
        /// <param name="cnsId">Id de la consulta</param>
        /// <param name="subCnsId">Id de la medida</param>
        /// <param name="dimensions">Lista de dimensiones agregadas</param>
        /// <param name="errDsc">Descripción del error, si la ejecución falla.</param>
        /// <returns>Devuelve true si la ejecución es exitosa.</returns>
        public static bool GetMeasureAggDimensions(string gpmFile, int cnsId, short subCnsId, out List<CnsFnc_row> dimensions, out string errDsc)
        {
            // The join on the raw DimIdFnc keeps only rows whose value is itself an attribute id.
            // See GetMeasurePonderationMeasure for the negated rows.
            string sqlSentence = "SELECT * FROM CNSFNC INNER JOIN GRM ON CNSFNC.DimIdFnc = GRM.GrmId WHERE CnsId = " + cnsId.ToString() + " AND SubCnsId = " + subCnsId.ToString();

            List<string> fieldNames = new List<string>
                                          {
                                              "DimIdFnc",
                                              "MedId"
                                          };

            List<Type> dataTypes = new List<Type>
                                       {
                                           typeof (short),
                                           typeof (short)
                                       };

            List<ArrayList> rows;
            var ok = ExecuteSelect(gpmFile, fieldNames, dataTypes, sqlSentence, out rows, out errDsc);

            dimensions = new List<CnsFnc_row>();
            if (ok)
            {
                foreach (ArrayList row in rows)
                {
                    CnsFnc_row dimension = new CnsFnc_row();
                    dimension.DimIdFnc = GetShort(row, 0);
                    dimension.MedId = GetShort(row, 1);
                    dimensions.Add(dimension);
                }
            }

            return ok;
        }

        /// <summary>
        /// Obtiene los partidores de la medida.
        /// </summary>
        /// <param name="gpmFile">Archivo de metadatos de GXquery</param>
        /// <param name="cnsId">Id de la consulta</param>
        /// <param name="subCnsId">Id de la medida</param>
        /// <param name="measure">Dimensión partidora asociada a la medida.</param>
        /// <param name="errDsc">Descripción del error, si la ejecución falla.</param>
        /// <returns>Devuelve true si la ejecución es exitosa.</returns>
        public static bool GetMeasurePonderationMeasure(string gpmFile, int cnsId, short subCnsId, out CnsFnc_row measure, out string errDsc)
        {
            // The join compares the negated DimIdFnc with GrmId, so only CNSFNC rows whose
            // DimIdFnc is the negative of an attribute id are returned. GetMeasureAggDimensions
            // joins on the raw value, so the sign of DimIdFnc decides which of the two methods
            // sees a row.
            string sqlSentence = "SELECT * FROM CNSFNC INNER JOIN GRM ON -CNSFNC.DimIdFnc = GRM.GrmId WHERE CnsId = " + cnsId.ToString() + " AND SubCnsId = " + subCnsId.ToString();

            List<string> fieldNames = new List<string>
                                          {
                                              "DimIdFnc",
                                              "MedId"
                                          };

            List<Type> dataTypes = new List<Type>
                                       {
                                           typeof (short),
                                           typeof (short)
                                       };

            List<ArrayList> rows;
            var ok = ExecuteSelect(gpmFile, fieldNames, dataTypes, sqlSentence, out rows, out errDsc);

            // Zero matching rows, or more than one, both give a null measure while still returning
            // true. Callers must check for null separately from the return value.
            if (ok && rows.Count == 1)
            {
                ArrayList row = rows[0];
                measure = new CnsFnc_row();
                // The stored DimIdFnc is negative for this kind of row, so it is negated back to
                // the positive GRM id before being handed on. For example, a stored -12 is
                // returned as 12.
                measure.DimIdFnc = (short)(-GetShort(row, 0));
                measure.MedId = GetShort(row, 1);
            }
            else
            {
                measure = null;
            }

            return ok;
        }

        /// <summary>
        /// Obtiene los permisos sobre de atributos.
        /// </summary>
        /// <param name="gpmFile">Archivo de metadatos de GXquery</param>
        /// <param name="permissions">Permisos sobre atributos</param>
        /// <param name="errDsc">Descripción del error, si la ejecución falla.</param>
        /// <returns>Devuelve true si la ejecución es exitosa.</returns>
        public static bool GetPermissionsOverAttributes(string gpmFile, out List<DerGrp_row> permissions, out string errDsc)
        {
            List<string> fieldNames = new List<string>
                                          {
                                              "UsuId",
                                              "GrmIdVar",
                                              "GrmMedNom",
                                              "GrmTpo"
                                          };

            List<Type> dataTypes = new List<Type>
                                       {
                                           typeof (string),
                                           typeof (short),
                                           typeof (string),
                                           typeof (string)
                                       };

            // The inner join drops any permission whose GrmIdVar has no matching GRM row.
            string sqlSentence = @"SELECT * FROM DERGRP INNER JOIN GRM ON DERGRP.GrmIdVar = GRM.GrmId";
            
            List<ArrayList> rows;
            var ok = ExecuteSelect(gpmFile, fieldNames, dataTypes, sqlSentence, out rows, out errDsc);

            permissions = new List<DerGrp_row>();

            if (ok)
            {
                foreach (ArrayList row in rows)
                {
                    DerGrp_row permission = new DerGrp_row();
                    permission.UsuId = GetTrimmedString(row, 0);
                    permission.GrmIdVar = GetShort(row, 1);
                    permission.GrmMedNom = GetTrimmedString(row, 2);
                    permission.GrmTpo = GetTrimmedString(row, 3);
                    permissions.Add(permission);
                }
            }

            return ok;
        }

        /// <summary>
        /// Obtiene las restricciones sobre un atributo.
        /// </summary>
        /// <param name="gpmFile">Archivo de metadatos de GXquery</param>
        /// <param name="usuId">Id del usuario</param>
        /// <param name="grmIdVar">Id del atributo</param>
        /// <param name="errDsc">Descripción del error, si la ejecución falla.</param>
        /// <returns>Devuelve true si la ejecución es exitosa.</returns>
        public static bool GetPermissionRestrictions(string gpmFile, string usuId, short grmIdVar, out List<DerRst_row> restrictions, out string errDsc)
        {
            List<string> fieldNames = new List<string>
                                          {
                                              "GrmIdDim",
                                              "GrmMedNom",
                                              "GrmRst",
                                              "GrmDimReq"
                                          };

            List<Type> dataTypes = new List<Type>
                                       {
                                           typeof (short),
                                           typeof (string),
                                           typeof (string),
                                           typeof (string)
                                       };

            // Only the user id is passed as a parameter. The attribute id is a short formatted
            // into the text, so it can contain only digits and a sign.
            string sqlSentence = @"SELECT * FROM DERRST INNER JOIN GRM ON DERRST.GrmIdDim = GRM.GrmId " +
                                 "WHERE UsuId = ? AND GrmIdVar = " + grmIdVar.ToString().Trim();
            OleDbParameter[] parameters = new OleDbParameter[] { new OleDbParameter("UsuId", usuId ?? "") };

            List<ArrayList> rows;
            var ok = ExecuteSelect(gpmFile, fieldNames, dataTypes, sqlSentence, parameters, out rows, out errDsc);

            restrictions = new List<DerRst_row>();

            if (ok)
            {
                foreach (ArrayList row in rows)
                {
                    DerRst_row restriction = new DerRst_row();
                    restriction.GrmIdDim = GetShort(row, 0);
                    restriction.GrmMedNom = GetTrimmedString(row, 1);
                    restriction.GrmRst = GetTrimmedString(row, 2);
                    restriction.GrmDimReq = GetTrimmedString(row, 3);
                    restrictions.Add(restriction);
                }
            }

            return ok;
        }

        /// <summary>
        /// Obtiene los valores restringidos asociados a ciertos atributos.
        /// </summary>
        /// <param name="gpmFile">Archivo de metadatos de GXquery</param>
        /// <param name="usuId">Id del usuario</param>
        /// <param name="grmIdVar">Id del atributo restringido</param>
        /// <param name="grmIdDim">Id del atributo de restricción</param>
        /// <param name="errDsc">Descripción del error, si la ejecución falla.</param>
        /// <returns>Devuelve true si la ejecución es exitosa.</returns>
        public static bool GetPartialRestricionValues(string gpmFile, string usuId, short grmIdVar, short grmIdDim, out List<DerVal_row> values, out string errDsc)
        {
            List<string> fieldNames = new List<string>
                                          {
                                              "GrmRstVal"
                                          };

            List<Type> dataTypes = new List<Type>
                                       {
                                           typeof (string)
                                       };

            // The single '?' is the user id, and both numeric ids are formatted into the text, so
            // the parameters array has exactly one entry.
            string sqlSentence = "SELECT * FROM DERVAL WHERE UsuId = ? AND GrmIdVar = " + grmIdVar.ToString().Trim() +
                                                                      " AND GrmIdDim = " + grmIdDim.ToString().Trim();
            OleDbParameter[] parameters = new OleDbParameter[] { new OleDbParameter("UsuId", usuId ?? "") };

            List<ArrayList> rows;
            var ok = ExecuteSelect(gpmFile, fieldNames, dataTypes, sqlSentence, parameters, out rows, out errDsc);

            values = new List<DerVal_row>();

            if (ok)
            {
                foreach (ArrayList row in rows)
                {
                    DerVal_row value = new DerVal_row();
                    // Restricted values are read untrimmed, so spaces that belong to the value are
                    // kept.
                    value.GrmRstVal = GetString(row, 0);
                    values.Add(value);
                }
            }

            return ok;
        }

        /// <summary>
        /// Obtiene los atributos y jerarquías del metamodelo.
        /// </summary>
        /// <param name="gpmFile">Archivo de metadatos de GXquery</param>
        /// <param name="grms">Atributos y jerarquías</param>
        /// <param name="errDsc">Descripción del error, si la ejecución falla.</param>
        /// <returns>Devuelve true si la ejecución es exitosa.</returns>
        public static bool GetAttributesAndGroups(string gpmFile, out List<Grm_row> grms, out string errDsc)
        {
            List<string> fieldNames = new List<string>
                                          {
                                              "GrmId",
                                              "GrmDsc",
                                              "GrmTpo",
                                              "GrmMedNom",
                                              "GrmCat"
                                          };

            List<Type> dataTypes = new List<Type>
                                       {
                                           typeof (short),
                                           typeof (string),
                                           typeof (string),
                                           typeof (string),
                                           typeof (string)
                                       };

            // Only rows with GrmEsp = 'N' are returned.
            string sqlSentence = @"SELECT * FROM GRM WHERE GrmEsp = 'N'";

            List<ArrayList> rows;
            var ok = ExecuteSelect(gpmFile, fieldNames, dataTypes, sqlSentence, out rows, out errDsc);

            grms = new List<Grm_row>();

            if (ok)
            {
                foreach (ArrayList row in rows)
                {
                    Grm_row grm = new Grm_row();
                    grm.GrmId = GetShort(row, 0);
                    grm.GrmDsc = GetTrimmedString(row, 1);
                    grm.GrmTpo = GetTrimmedString(row, 2);
                    grm.GrmMedNom = GetTrimmedString(row, 3);
                    grm.GrmCat = GetTrimmedString(row, 4);
                    grms.Add(grm);
                }
            }

            return ok;
        }

        /// <summary>
        /// Obtiene los atributos pertenecientes a una jerarquía del metamodelo.
        /// </summary>
        /// <param name="gpmFile">Archivo de metadatos de GXquery</param>
        /// <param name="grmId">Id de la jerarquía</param>
        /// <param name="groups">Atributos que pertenecen a la jerarquía</param>
        /// <param name="errDsc">Descripción del error, si la ejecución falla.</param>
        /// <returns>Devuelve true si la ejecución es exitosa.</returns>
        public static bool GetAttributeGroups(string gpmFile, short grmId, out List<Grm_row> groups, out string errDsc)
        {
            List<string> fieldNames = new List<string>
                                          {
                                              "GrmId",
                                              "GrmDsc",
                                              "GrmTpo",
                                              "GrmMedNom",
                                              "GrmCat"
                                          };

            List<Type> dataTypes = new List<Type>
                                       {
                                           typeof (short),
                                           typeof (string),
                                           typeof (string),
                                           typeof (string),
                                           typeof (string)
                                       };

            // Members are found through GRMCMP, where GrmIdCmn is the containing hierarchy and
            // GrmIdCmp the member. Only rows with GrmEsp 'N' and GrmCat 'S' are kept.
            string sqlSentence = @"SELECT * FROM GRM INNER JOIN GRMCMP ON GRM.GrmId = GRMCMP.GrmIdCmp " +
                                 @"WHERE GrmIdCmn = " + grmId.ToString().Trim() + " AND GrmEsp = 'N' AND GrmCat = 'S'";

            List<ArrayList> rows;
            var ok = ExecuteSelect(gpmFile, fieldNames, dataTypes, sqlSentence, out rows, out errDsc);

            groups = new List<Grm_row>();

            if (ok)
            {
                foreach (ArrayList row in rows)
                {
                    Grm_row grupo = new Grm_row();
                    grupo.GrmId = GetShort(row, 0);
                    grupo.GrmDsc = GetTrimmedString(row, 1);
                    grupo.GrmTpo = GetTrimmedString(row, 2);
                    grupo.GrmMedNom = GetTrimmedString(row, 3);
                    grupo.GrmCat = GetTrimmedString(row, 4);
                    groups.Add(grupo);
                }
            }

            return ok;
        }

        #endregion

        #region VC Gateway

        /// <summary>
        /// Toma la lista de usuarios y grupos que contiene el archivo de metadatos 'PARUSU', sin repetir.
        /// </summary>
        /// <param name="gpmFile">Archivo de metadatos de GXquery</param>
        /// <param name="users">Usuarios o grupos con preferencias</param>
        /// <param name="errDsc">Descripción del error, si la ejecución falla.</param>
        /// <returns>Devuelve true si la ejecución es exitosa.</returns>
        public static bool GetUsersOrGroupsWithPreferences(string gpmFile, out List<Usu_row> users, out string errDsc)
        {
            List<string> fieldNames = new List<string>
                                          {
                                              "UsuId"
                                          };

            List<Type> dataTypes = new List<Type>
                                       {
                                           typeof (string)
                                       };

            // DISTINCT returns each user or group id once, even though PARUSU has one row per
            // preference.
            string sqlSentence = @"SELECT DISTINCT UsuId FROM PARUSU";

            List<ArrayList> rows;
            var ok = ExecuteSelect(gpmFile, fieldNames, dataTypes, sqlSentence, out rows, out errDsc);

            users = new List<Usu_row>();

            if (ok)
            {
                foreach (ArrayList row in rows)
                {
                    Usu_row usu = new Usu_row();
                    usu.UsuId = GetTrimmedString(row, 0);
                    users.Add(usu);
                }
            }

            return ok;
        }

        /// <summary>
        /// Obtiene las preferencias específicas del usuario o grupo.
        /// </summary>
        /// <param name="gpmFile">Archivo de metadatos de GXquery</param>
        /// <param name="usuId">Id del usuario o grupo</param>
        /// <param name="preferences">Preferencias encontradas</param>
        /// <param name="errDsc">Descripción del error, si la ejecución falla.</param>
        /// <returns>Devuelve true si la ejecución es exitosa.</returns>
        public static bool GetUserPreferences(string gpmFile, string usuId, out List<ParUsu_row> preferences, out string errDsc)
        {
            List<string> fieldNames = new List<string>
                                          {
                                              "ParId",
                                              "ParUsuVal"
                                          };

            List<Type> dataTypes = new List<Type>
                                       {
                                           typeof (string),
                                           typeof (string)
                                       };

            // A null id is sent as an empty string.
            string sqlSentence = @"SELECT * FROM PARUSU WHERE UsuId = ?";
            OleDbParameter[] parameters = new OleDbParameter[] { new OleDbParameter("UsuId", usuId ?? "") };

            List<ArrayList> rows;
            var ok = ExecuteSelect(gpmFile, fieldNames, dataTypes, sqlSentence, parameters, out rows, out errDsc);

            preferences = new List<ParUsu_row>();

            if (ok)
            {
                foreach (ArrayList row in rows)
                {
                    ParUsu_row parUsu = new ParUsu_row();
                    parUsu.ParId = GetTrimmedString(row, 0);
                    parUsu.ParUsuVal = GetTrimmedString(row, 1);
                    preferences.Add(parUsu);
                }
            }

            return ok;
        }

        /// <summary>
        /// Obtiene las preferencias generales.
        /// </summary>
        /// <param name="gpmFile">Archivo de metadatos de GXquery</param>
        /// <param name="preferences">Preferencias encontradas</param>
        /// <param name="errDsc">Descripción del error, si la ejecución falla.</param>
        /// <returns>Devuelve true si la ejecución es exitosa.</returns>
        public static bool GetPreferences(string gpmFile, out List<Par_row> preferences, out string errDsc)
        {
            List<string> fieldNames = new List<string>
                                          {
                                              "ParId",
                                              "ParValDef"
                                          };

            List<Type> dataTypes = new List<Type>
                                       {
                                           typeof (string),
                                           typeof (string)
                                       };

            string sqlSentence = @"SELECT * FROM PAR";

            List<ArrayList> rows;
            var ok = ExecuteSelect(gpmFile, fieldNames, dataTypes, sqlSentence, out rows, out errDsc);

            preferences = new List<Par_row>();

            if (ok)
            {
                foreach (ArrayList row in rows)
                {
                    Par_row parUsu = new Par_row();
                    parUsu.ParId = GetTrimmedString(row, 0);
                    parUsu.ParValDef = GetTrimmedString(row, 1);
                    preferences.Add(parUsu);
                }
            }

            return ok;
        }

        /// <summary>
        /// Obtiene las compartidas de consultas.
        /// </summary>
        /// <param name="gpmFile">Archivo de metadatos de GXquery</param>
        /// <param name="shareList">Compartidas de consultas encontradas</param>
        /// <param name="errDsc">Descripción del error, si la ejecución falla.</param>
        /// <returns>Devuelve true si la ejecución es exitosa.</returns>
        public static bool GetQueriesSharing(string gpmFile, out List<NodDer_row> shareList, out string errDsc)
        {
            List<string> fieldNames = new List<string>
                                          {
                                              "NodIdSeg",
                                              "UsuIdSeg",
                                              "NodDerTpo",
                                              "NodTpoSeg",
                                              "UsuIdDue",
                                          };

            List<Type> dataTypes = new List<Type>
                                       {
                                           typeof (int),
                                           typeof (string),
                                           typeof (string),
                                           typeof (string),
                                           typeof (string)
                                       };

            // Only shares whose node still exists in NODO are returned, because of the inner join.
            // UsuIdDue comes from NODO, so it is the owner of the shared node.
            string sqlSentence = @"SELECT * FROM NODDER INNER JOIN NODO ON NODDER.NodIdSeg = NODO.NodId";

            List<ArrayList> rows;
            var ok = ExecuteSelect(gpmFile, fieldNames, dataTypes, sqlSentence, out rows, out errDsc);

            shareList = new List<NodDer_row>();

            if (ok)
            {
                foreach (ArrayList row in rows)
                {
                    NodDer_row nodDer = new NodDer_row();
                    nodDer.NodIdSeg = GetInt(row, 0);
                    nodDer.UsuIdSeg = GetTrimmedString(row, 1);
                    nodDer.NodDerTpo = GetTrimmedString(row, 2);
                    nodDer.NodTpoSeg = GetTrimmedString(row, 3);
                    nodDer.UsuIdDue = GetTrimmedString(row, 4);
                    shareList.Add(nodDer);
                }
            }

            return ok;
        }

        #endregion

        #region Auxiliary methods

        /// <summary>
        /// Obtiene el campo de tipo short con índice 'index' de la fila 'row'
        /// </summary>
        /// <param name="row">ArrayList que representa una fila de la tabla</param>
        /// <param name="index">Índice del campo</param>
        /// <returns>Dato leído del archivo de metadatos</returns>
        private static short GetShort(ArrayList row, int index)
        {
            // Unboxing requires the stored value to be a boxed short exactly. A null or an int in
            // this position throws.
            return (short)row[index];
        }

        /// <summary>
        /// Obtiene el campo de tipo int con índice 'index' de la fila 'row'
        /// </summary>
        /// <param name="row">ArrayList que representa una fila de la tabla</param>
        /// <param name="index">Índice del campo</param>
        /// <returns>Dato leído del archivo de metadatos</returns>
        private static int GetInt(ArrayList row, int index)
        {
            // Same as GetShort: the entry must be a boxed int and must not be null.
            return (int)row[index];
        }

        /// <summary>
        /// Obtiene el campo de tipo string con índice 'index' de la fila 'row'
        /// </summary>
        /// <param name="row">ArrayList que representa una fila de la tabla</param>
        /// <param name="index">Índice del campo</param>
        /// <returns>Dato leído del archivo de metadatos</returns>
        private static string GetString(ArrayList row, int index)
        {
            return (string)row[index];
        }

        /// <summary>
        /// Obtiene el campo de tipo string con índice 'index' de la fila 'row'
        /// </summary>
        /// <param name="row">ArrayList que representa una fila de la tabla</param>
        /// <param name="index">Índice del campo</param>
        /// <returns>Dato leído del archivo de metadatos</returns>
        private static string GetTrimmedString(ArrayList row, int index)
        {
            // A database NULL stays null instead of becoming an empty string, so callers can tell
            // the two apart.
            if (row[index] != null)
            {
                return ((string)row[index]).Trim();
            }
            else
            {
                return null;
            }
        }

        /// <summary>
        /// Arma la cadena de conexión del archivo .mdb
        /// </summary>
        /// <param name="MDBFile">Archivo de GXquery</param>
        /// <returns>Cadena de conexión</returns>
        private static string ConnString(string MDBFile)
        {
            string s = "Provider=Microsoft.Jet.OLEDB.4.0;" +
           "Data Source=" + MDBFile +
           ";Jet OLEDB:Database Password=<database-password>";

            return s;
        }

        /// <summary>
        /// Ejecuta una sentencia SQL perteneciente a la base .mdb de GXquery.
        /// </summary>
        /// <param name="mdbFile">Archivo de GXquery (.gpm o .gpc)</param>
        /// <param name="fieldNames">Nombre de los campos</param>
        /// <param name="dataTypes">Tipo de los campos</param>
        /// <param name="sqlSentence">Sentencia SQL a ejecutar</param>
        /// <param name="rows">Filas resultantes de la ejecución</param>
        /// <param name="errDsc">Descripción del error, si la ejecución falla.</param>
        /// <returns>Devuelve true si la ejecución es exitosa.</returns>
        private static bool ExecuteSelect(string mdbFile, List<string> fieldNames, List<Type> dataTypes, string sqlSentence, out List<ArrayList> rows, out string errDsc)
        {
            // Convenience overload for statements without '?' markers.
            return ExecuteSelect(mdbFile, fieldNames, dataTypes, sqlSentence, null, out rows, out errDsc);
        }

        /// <summary>
        /// Ejecuta una sentencia SQL con parámetros perteneciente a la base .mdb de GXquery.
        /// </summary>
        /// <param name="mdbFile">Archivo de GXquery (.gpm o .gpc)</param>
        /// <param name="fieldNames">Nombre de los campos</param>
        /// <param name="dataTypes">Tipo de los campos</param>
        /// <param name="sqlSentence">Sentencia SQL a ejecutar</param>
        /// <param name="parameters">Parámetros de la sentencia, en el orden de sus marcadores '?'</param>
        /// <param name="rows">Filas resultantes de la ejecución</param>
        /// <param name="errDsc">Descripción del error, si la ejecución falla.</param>
        /// <returns>Devuelve true si la ejecución es exitosa.</returns>
        private static bool ExecuteSelect(string mdbFile, List<string> fieldNames, List<Type> dataTypes, string sqlSentence, OleDbParameter[] parameters, out List<ArrayList> rows, out string errDsc)
        {
            errDsc = "";
            bool ok = true;
            rows = new List<ArrayList>();

            // Each call opens its own connection to the file, so no state is shared between
            // queries.
            OleDbConnection conn = new OleDbConnection(ConnString(mdbFile));
            OleDbCommand cmd = new OleDbCommand(sqlSentence, conn);

            if (parameters != null)
            {
                // OLE DB binds parameters by position, not by name. The array order must match the
                // order of the '?' markers in the SQL text, and the names given to the parameters
                // are ignored.
                cmd.Parameters.AddRange(parameters);
            }

            try
            {
                conn.Open();
                OleDbDataReader reader = cmd.ExecuteReader();

                // Recorre los campos y obtiene el índice para cada uno
                List<int> indexs = new List<int>();
                foreach (string fieldName in fieldNames)
                {
                    // Every requested column is resolved before the first row is read. A column
                    // name missing from the result makes GetOrdinal throw
                    // IndexOutOfRangeException, and the catch below only handles OleDbException.
                    indexs.Add(reader.GetOrdinal(fieldName));
                }

                while (reader.Read())
                {
                    ArrayList row = new ArrayList();
                    int col = -1;
                    object value;
                    // dataTypes is walked in step with fieldNames, so both lists must have the
                    // same length and order. Each value is stored at the same position as its
                    // field name, and callers read it back by that position.
                    foreach (Type dataType in dataTypes)
                    {
                        col++;

                        // A database NULL becomes a null entry. GetTrimmedString and GetString
                        // pass null through, but unboxing null in GetShort or GetInt throws, so
                        // those two readers need non-null columns.
                        if (reader.IsDBNull(indexs[col]))
                        {
                            value = null;
                        }
                        else if (dataType == typeof(short))
                        {
                            // GetInt16 and GetInt32 do not convert between types. The type
                            // declared for each field must match the column's real type, or the
                            // read throws an exception that the OleDbException catch does not
                            // handle.
                            value = reader.GetInt16(indexs[col]);
                        }
                        else if (dataType == typeof(int))
                        {
                            value = reader.GetInt32(indexs[col]);
                        }
                        else if (dataType == typeof(string))
                        {
                            value = reader.GetString(indexs[col]);
                        }
                        else
                        {
                            // A type other than short, int or string still adds a null entry, so
                            // each row keeps one entry per declared field.
                            value = null;
                        }

                        row.Add(value);
                    }
                    rows.Add(row);
                }

                // The reader and connection are closed only on the success path. After an
                // OleDbException, control jumps straight to the catch.
                reader.Close();
                conn.Close();
            }
            catch (OleDbException e)
            {
                // Only the first provider error message is kept as the description, even when the
                // exception carries several.
                errDsc = e.Errors[0].Message;
                ok = false;
            }

            return ok;
        }

        /// <summary>
        /// Copia los archivos .gpc y el .gpm seleccionados.
        /// </summary>
        /// <param name="gpcPath">Path del archivo .gpc original</param>
        /// <param name="gpmPath">Path del .gpm original</param>
        /// <param name="destFolder">Directorio destino</param>
        public static void CopyCatalogAndMetadata(string gpcPath, string gpmPath, string destFolder, out string errDsc)
        {
            errDsc = "";

            // The destination folder is created when it does not exist, so this method can be
            // called on a fresh folder.
            if (!Directory.Exists(destFolder))
            {
                Directory.CreateDirectory(destFolder);
            }

            // Se copia el archivo GPC
            string destPath = Path.Combine(destFolder, Path.GetFileName(gpcPath));
            // An existing catalog file with the same name in the destination is overwritten.
            File.Copy(gpcPath, destPath, true);

            // Se copia el GPM
            string destMdlFolder = Path.GetDirectoryName(Path.Combine(destFolder, gpmPath.Replace(Path.GetDirectoryName(gpcPath) + "\\", "")));
            // errDsc is overwritten by CopyMetadata, so this method only reports errors from the
            // metadata copy. Errors from copying the catalog surface as exceptions instead.
            CopyMetadata(gpmPath, destMdlFolder, out errDsc);
        }

        /// <summary>
        /// Copia el archivo .gpm y los directorios asociados seleccionados.
        /// </summary>
        /// <param name="gpmPath">Path del .gpm original</param>
        /// <param name="destFolder">Directorio destino</param>
        private static void CopyMetadata(string gpmPath, string destFolder, out string errDsc)
        {
            // Errors about missing folders come back in errDsc. Failures inside File.Copy or
            // Directory calls come back as exceptions.
            errDsc = "";

            if (!Directory.Exists(destFolder))
            {
                Directory.CreateDirectory(destFolder);
            }

            string destFile = Path.Combine(destFolder, Path.GetFileName(gpmPath));

            // When the .gpm does not exist, nothing is copied and only the message is set,
            // although the destination folder may already have been created.
            if (File.Exists(gpmPath))
            {
                // Archivo .gpm (archivo de metadatos)
                File.Copy(gpmPath, destFile, true);

                // Carpeta con la KB original (KB)
                string originalPath = Path.GetDirectoryName(gpmPath);
                // The KB folder is required: when it is missing, errDsc is set and the later steps
                // are skipped.
                CopySubdirNoRecursive(originalPath, destFolder, "KB", "", out errDsc);

                // Each step runs only when the previous one left errDsc empty, so the first
                // missing folder stops the copy.
                if (errDsc == "")
                {
                    // Archivos de gráficos (PivotDir) (Cns0000000000AbsChartsFormat.xml)
                    CopySubdirNoRecursive(originalPath, destFolder, "PivotDir", "Cns*AbsChartsFormat.xml", out errDsc);

                    if (errDsc == "")
                    {
                        // Se copia el veralfa.gxw con el nombre onlydatamodel.conversion, necesario para convertir solo el modelo de datos
                        string destKBPath = Path.Combine(destFolder, "KB");
                        string veralfaFile = Path.Combine(destKBPath, "veralfa.gxw");
                        string conversionFile = Path.Combine(destKBPath, "onlydatamodel.conversion");

                        // The source file must exist in the copied KB folder. If the original KB
                        // folder did not contain veralfa.gxw, File.Copy throws
                        // FileNotFoundException.
                        File.Copy(veralfaFile, conversionFile, true);
                    }
                }
            }
            else
            {
                errDsc = string.Format(Messages.MetadataNotFound, gpmPath);
            }
        }

        /// <summary>
        /// Copia todos los archivos de un subdirectorio dado, sin incluir sus subdirectorios (NoRecursive)
        /// </summary>
        /// <param name="sourcePath">Path del directorio source</param>
        /// <param name="destPath">Path del directorio destino</param>
        /// <param name="subDirName">Nombre del subdirectorio dentro del path source a ser copiado en el destino</param>
        /// <param name="errDsc">Descripción del error, si la ejecución falla.</param>
        private static void CopySubdirNoRecursive(string sourcePath, string destPath, string subDirName, string searchPattern, out string errDsc)
        {
            errDsc = "";
            // The subfolder is looked up directly under sourcePath. Its own subfolders are never
            // visited.
            string sourceSubDirName = Path.Combine(sourcePath, subDirName);

            if (Directory.Exists(sourceSubDirName))
            {
                string destSubDirName = Path.Combine(destPath, subDirName);

                if (!Directory.Exists(destSubDirName))
                {
                    Directory.CreateDirectory(destSubDirName);
                }

                string[] files;
                // An empty pattern means that every file in the folder is copied.
                if (searchPattern == "")
                {
                    files = Directory.GetFiles(sourceSubDirName);
                }
                else
                {
                    files = Directory.GetFiles(sourceSubDirName, searchPattern);
                }

                string nombreRelat;
                foreach (string f in files)
                {
                    // Se queda con el path relativo de cada uno, para ofrecer un path a la hora de copiar
                    nombreRelat = f.Substring(sourceSubDirName.Length, f.Length - sourceSubDirName.Length).Replace("\\", "");

                    // Se copian todos los archivos
                    File.Copy(f, Path.Combine(destSubDirName, nombreRelat), true);
                }
            }
            else
            {
                // A missing subfolder is reported through errDsc, and no destination folder is
                // created for it.
                errDsc = string.Format(Messages.FolderNotFound, sourceSubDirName);
            }
        }

        #endregion
    }
}
