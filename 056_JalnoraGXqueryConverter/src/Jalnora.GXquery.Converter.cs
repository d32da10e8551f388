/*
 * Defines plain row types whose public fields hold catalog, report-structure, security and
 * parameter data, with no behavior beyond ordering. Several types implement IComparable<T> on a
 * single key field, so a List<T> of them can be put in that order by Sort without a separate
 * comparer. Apart from those comparisons, no member reads or changes another, so no call order is
 * required.
 */
using System;

namespace Jalnora.GXquery.Converter
{
    // ---
    // Metadata information.

    public class Catalog_row : IComparable<Catalog_row>
    {
        public Int16 MetaId;
        public string MetaNom;
        public string MetaDir;
        public string MetaFile;
        public string MetaVer;
        public string MetaPgm;
        public string KbUid;
        public Int16 KbMdlId;

        /// <summary>
        /// Orders rows by MetaNom with String.CompareTo, which follows the current culture's rules
        /// rather than ordinal order. MetaNom on the receiving row and other itself must be
        /// non-null, or a NullReferenceException is thrown. A null MetaNom on other sorts before
        /// any string.
        /// </summary>
        public int CompareTo(Catalog_row other)
        {
            return MetaNom.CompareTo(other.MetaNom);
        }
    }

    /// <summary>
    /// Catálogo de Informes
    /// Mapeo de Carpetas de Catálogo a estructura de datos.
    /// </summary>
    public class Nodo_row
    {
        public Int32 NodId;
        public string NodTit;
        public string NodTpo;
        public string UsuIdDue;
    }

    /// <summary>
    /// Catálogo de Informes
    /// Mapeo de Nodos a Informes del catálogo
    /// </summary>
    public class NodoCmp_row
    {
        public Int32 NodIdCmp;
    }

    // ---
    // Structures

    public class CnsMod_row
    {
        public Int32 CnsId;
        public string CnsNom;
        public string CnsDst;
        public string CnsTotFlg;
        public string CnsPivFlg;
        public Int32 NodId;
        public string NodTit;
        public string CnsHtm;
        public string UsuIdDue;
    }

    public class CnsDim_row : IComparable<CnsDim_row>
    {
        public Int16 DimId;
        public Int16 MedId;
        public Int16 EjeId;
        public string DimTpoSel;
        public string DimFncSel;
        public string EjeDsc;
        public string EjeDscDef;
        public Int16 CndRgoDim;
        public string DimOrdTpo;
        public string DimOrdAscD;

        /// <summary>
        /// Sorts dimensions by EjeId alone. Rows that share an EjeId compare equal, and because
        /// List.Sort is unstable, their relative order after sorting is not fixed.
        /// </summary>
        public int CompareTo(CnsDim_row other)
        {
            return EjeId.CompareTo(other.EjeId);
        }
    }

    /// <summary>
    /// Parametros del informe
    /// </summary>
    public class CnsPar_row : IComparable<CnsPar_row>
    {
        public string CnsParId;
        public string CnsParDsc;
        public string CnsParVal;
        public string CnsParReq;
        public string CnsParHelp;
        public Int16 CnsParPos;

        public int CompareTo(CnsPar_row other)
        {
            // Puts parameters in ascending CnsParPos order. A null other throws a
            // NullReferenceException.
            return CnsParPos.CompareTo(other.CnsParPos);
        }
    }

    public class CnsSub_row : IComparable<CnsSub_row>
    {
        public Int16 SubCnsId;
        public string SubCnsDsc;
        public string SubDscDef;
        public Int16 MedId;
        public string OprSqlId;
        public Int16 CndRgoVar;
        public Int16 SubCnsOrd;
        public Int16 SubCnsEje;
        public string VarPic;
        public string VarCndAgr;
        public string VarCte;
        public string OprRelId;

        public int CompareTo(CnsSub_row other)
        {
            // Sub-query rows sort by SubCnsOrd only, and the other Int16 fields play no part. Two
            // rows with the same SubCnsOrd therefore compare as equal.
            return SubCnsOrd.CompareTo(other.SubCnsOrd);
        }
    }

    public class CnsRgo_row : IComparable<CnsRgo_row>
    {
        public Int16 RgoId;
        public string RgoInsId;
        public string RgoInsDsc;
        public string RgoOprRel;
        public string RgoIns1Id;
        public string RgoIns1Dsc;
        public Int32 RgoPos; // Position

        public int CompareTo(CnsRgo_row other)
        {
            // Ranges sort by RgoPos, an Int32, through Int32.CompareTo, so the result is only the
            // sign -1, 0 or 1.
            return this.RgoPos.CompareTo(other.RgoPos);
        }
    }

    public class CnsFnc_row
    {
        public Int16 DimIdFnc;
        public Int16 MedId;
    }

    public class CnsSem_row : IComparable<CnsSem_row>
    {
        public Int16 SubSemId;
        public string SubSemOpr;
        public string SubSemCte;
        public Int32 SubSemCol;
        public Int16 SubSemOrd;
        public Int32 SubSemBak;
        public string SubSemCt2;

        public int CompareTo(CnsSem_row other)
        {
            // Both Int16 values are promoted to int before subtracting, so the difference, at most
            // 65535 in size, cannot overflow. For example, SubSemOrd 3 against 5 gives -2, which
            // places this row first, and 5 against 3 gives 2.
            return this.SubSemOrd - other.SubSemOrd;
        }
    }

    public class Chart_row
    {
        public string Type;
        public Int16 Id;
        public string Name;
        public string Title;
    }

    // ---
    // Security

    public class Usu_row
    {
        public string UsuId;
        public string UsuNom;
        public string UsuDir;
    }

    public class UsuGpo_row
    {
        public string UsuIdGpo;
    }

    public class UsuSup_row
    {
        public string UsuIdSup;
    }

    public class DerGrp_row
    {
        public string UsuId;
        public Int16 GrmIdVar;
        public string GrmMedNom;
        public string GrmTpo;
    }

    public class DerRst_row
    {
        public Int16 GrmIdDim;
        public string GrmMedNom;
        public string GrmRst;
        public string GrmDimReq;
    }

    public class DerVal_row
    {
        public string GrmRstVal;
    }

    public class Grm_row
    {
        public Int16 GrmId;
        public string GrmDsc;
        public string GrmTpo;
        public string GrmMedNom;
        public string GrmCat;
    }

    // ---

    public class Par_row
    {
        public string ParId;
        public string ParValDef;
    }

    public class ParUsu_row
    {
        public string ParId;
        public string ParUsuVal;
    }

    public class NodDer_row
    {
        public Int32 NodIdSeg;
        public string UsuIdSeg;
        public string NodDerTpo;
        public string NodTpoSeg;
        public string UsuIdDue;
    }
}
