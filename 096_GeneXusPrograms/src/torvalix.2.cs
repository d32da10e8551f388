/*
 * Checks the date fields of a record held in this web form and looks up that record by its key.
 * CheckExtendedTable0N101 clears the dirty flag, sets Gx_BScreen to 1 and sends it to the client,
 * and runs standaloneModal. It then tests ten date attributes against a lower bound of 1 January
 * 1753. Each failure adds a message, sets AnyError and moves the focus control. GetKey0N101 runs
 * cursor 3 with the key attributes and records in RcdFound101 whether a row came back.
 */
using System;
using System.Web;
using System.Xml.Serialization;
using System.Data.SqlClient;
using GeneXus.Application;
using GeneXus.Cache;
using GeneXus.Data;
using GeneXus.Http;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.Web;
using GeneXus.Reports;
using GeneXus.Security;
using GeneXus.Services;
using GeneXus.Data.NTier;

namespace GeneXus.Programs
{
    public partial class torvalix : GXDataArea, System.Web.SessionState.IRequiresSessionState
    {
        /// <summary>
        /// Has an empty body, so calling it changes no state.
        /// </summary>
        protected void OnLoadActions0N101()
        {
        }
        /// <summary>
        /// The ten date checks do not stop at the first failure, so one call can report several
        /// problems. If both Fecha Dev and Carga Fecha are out of range, two messages are added and
        /// the focus ends on the Carga Fecha control, because the last failing check wins.
        /// </summary>
        protected void CheckExtendedTable0N101()
        {
            // Clears the record's dirty flag before validation starts.
            nIsDirty_101 = 0;
            // The value is set before standaloneModal runs, and AssignAttri passes it to the
            // client as a one-digit string.
            Gx_BScreen = 1;
            AssignAttri("", false, "Gx_BScreen", StringUtil.Str((decimal)(Gx_BScreen), 1, 0));
            standaloneModal();
            bool GXt_boolean2;
            // A date passes if it is DateTime.MinValue, which counts as empty, or if its day, with
            // the time removed, is on or after 1753-01-01. For example, 1700-05-10 fails,
            // 1753-01-01 at 15:00 passes, and an unset date passes.
            GXt_boolean2 = (A857CRO_FechadeFact == DateTime.MinValue) || DateTimeUtil.ResetTime(A857CRO_FechadeFact) >= DateTimeUtil.ResetTime(context.localUtil.YMDToD(1753, 1, 1));
            if (!GXt_boolean2)
            {
                // Severity 1 together with AnyError = 1 marks the record as invalid. The last
                // argument ties the message to this field's attribute name.
                GX_msglist.addItem("Campo Fecha Fact fuera de rango", "OutOfRange", 1, "CRO_FECHADEFACT");
                AnyError = 1;
                GX_FocusControl = edtCRO_FechadeFact_Internalname;
                // The focus change is sent to the client at once. A later failing check overwrites
                // it.
                AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
            }
            GXt_boolean2 = (A858CRO_FechaDev == DateTime.MinValue) || DateTimeUtil.ResetTime(A858CRO_FechaDev) >= DateTimeUtil.ResetTime(context.localUtil.YMDToD(1753, 1, 1));
            if (!GXt_boolean2)
            {
                GX_msglist.addItem("Campo Fecha Dev fuera de rango", "OutOfRange", 1, "CRO_FECHADEV");
                AnyError = 1;
                GX_FocusControl = edtCRO_FechaDev_Internalname;
                AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
            }
            GXt_boolean2 = (A859CRO_FechaFact == DateTime.MinValue) || DateTimeUtil.ResetTime(A859CRO_FechaFact) >= DateTimeUtil.ResetTime(context.localUtil.YMDToD(1753, 1, 1));
            if (!GXt_boolean2)
            {
                // This message uses the same "Fecha Fact" wording as the CRO_FECHADEFACT check,
                // but it is tied to a different attribute.
                GX_msglist.addItem("Campo Fecha Fact fuera de rango", "OutOfRange", 1, "CRO_FECHAFACT");
                AnyError = 1;
                GX_FocusControl = edtCRO_FechaFact_Internalname;
                AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
            }
            GXt_boolean2 = (A860CRO_FechaFactGar == DateTime.MinValue) || DateTimeUtil.ResetTime(A860CRO_FechaFactGar) >= DateTimeUtil.ResetTime(context.localUtil.YMDToD(1753, 1, 1));
            if (!GXt_boolean2)
            {
                GX_msglist.addItem("Campo Fecha Fact Gar fuera de rango", "OutOfRange", 1, "CRO_FECHAFACTGAR");
                AnyError = 1;
                GX_FocusControl = edtCRO_FechaFactGar_Internalname;
                AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
            }
            GXt_boolean2 = (A861CRO_FechaGdd == DateTime.MinValue) || DateTimeUtil.ResetTime(A861CRO_FechaGdd) >= DateTimeUtil.ResetTime(context.localUtil.YMDToD(1753, 1, 1));
            if (!GXt_boolean2)
            {
                GX_msglist.addItem("Campo Fecha Gdd fuera de rango", "OutOfRange", 1, "CRO_FECHAGDD");
                AnyError = 1;
                GX_FocusControl = edtCRO_FechaGdd_Internalname;
                AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
            }
            GXt_boolean2 = (A862CRO_FechaOrden == DateTime.MinValue) || DateTimeUtil.ResetTime(A862CRO_FechaOrden) >= DateTimeUtil.ResetTime(context.localUtil.YMDToD(1753, 1, 1));
            if (!GXt_boolean2)
            {
                GX_msglist.addItem("Campo Fecha Orden fuera de rango", "OutOfRange", 1, "CRO_FECHAORDEN");
                AnyError = 1;
                GX_FocusControl = edtCRO_FechaOrden_Internalname;
                AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
            }
            GXt_boolean2 = (A876CRO_ListoHasta == DateTime.MinValue) || DateTimeUtil.ResetTime(A876CRO_ListoHasta) >= DateTimeUtil.ResetTime(context.localUtil.YMDToD(1753, 1, 1));
            if (!GXt_boolean2)
            {
                GX_msglist.addItem("Campo Listo Hasta fuera de rango", "OutOfRange", 1, "CRO_LISTOHASTA");
                AnyError = 1;
                GX_FocusControl = edtCRO_ListoHasta_Internalname;
                AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
            }
            GXt_boolean2 = (A704CRO_Recepcion == DateTime.MinValue) || DateTimeUtil.ResetTime(A704CRO_Recepcion) >= DateTimeUtil.ResetTime(context.localUtil.YMDToD(1753, 1, 1));
            if (!GXt_boolean2)
            {
                GX_msglist.addItem("Campo Recepción fuera de rango", "OutOfRange", 1, "CRO_RECEPCION");
                AnyError = 1;
                GX_FocusControl = edtCRO_Recepcion_Internalname;
                AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
            }
            GXt_boolean2 = (A707CRO_Registro == DateTime.MinValue) || DateTimeUtil.ResetTime(A707CRO_Registro) >= DateTimeUtil.ResetTime(context.localUtil.YMDToD(1753, 1, 1));
            if (!GXt_boolean2)
            {
                GX_msglist.addItem("Campo Registro fuera de rango", "OutOfRange", 1, "CRO_REGISTRO");
                AnyError = 1;
                GX_FocusControl = edtCRO_Registro_Internalname;
                AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
            }
            // This is the last of the ten checks. Reaching the end of the method leaves AnyError
            // as it was whenever every date passes.
            GXt_boolean2 = (A1003CRO_CargaFecha == DateTime.MinValue) || DateTimeUtil.ResetTime(A1003CRO_CargaFecha) >= DateTimeUtil.ResetTime(context.localUtil.YMDToD(1753, 1, 1));
            if (!GXt_boolean2)
            {
                GX_msglist.addItem("Campo Carga Fecha fuera de rango", "OutOfRange", 1, "CRO_CARGAFECHA");
                AnyError = 1;
                GX_FocusControl = edtCRO_CargaFecha_Internalname;
                AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
            }
        }
        /// <summary>
        /// Has no body, so no cursor is closed here.
        /// </summary>
        protected void CloseExtendedTableCursors0N101()
        {
        }
        protected void enableDisable()
        {
        }
        protected void GetKey0N101()
        {
            // Cursor 3 is looked up by the full three-part key VELRANEX, NumOT and TipoOT. A record
            // that matches on only some of the parts does not count.
            pr_default.execute(3, new Object[] {A582CRO_VELRANEX, A583CRO_NumOT, A584CRO_TipoOT});
            // Any status other than 101 counts as a match, and only 101 leaves RcdFound101 at 0.
            if ((pr_default.getStatus(3) != 101))
            {
                RcdFound101 = 1;
            }
            else
            {
                RcdFound101 = 0;
            }
            // Cursor 3 is closed whether or not a row was found, so the next call can run it
            // again.
            pr_default.close(3);
        }
    }
}
