/*
 * Exposes the four day and hour fields of a work-schedule item to data-contract (JSON)
 * serialization as DayBegin, HourBegin, DayEnd and HourEnd, with every property reading from and
 * writing to the item wrapped by the base class.
 */
using System;
using System.Runtime.Serialization;
using GeneXus.Http.Server;
using System.Runtime.Serialization.Json;
using System.Web.SessionState;
using GeneXus.Utils;
namespace GXflow.Programs
{
    [DataContract(Name = @"WFSDTCalendar.WorkSchedule", Namespace = "GXflow")]
    public class SdtWFSDTCalendar_WorkSchedule_RESTInterface : GxGenericCollectionItem<SdtWFSDTCalendar_WorkSchedule>, IRequiresSessionState
    {
        public SdtWFSDTCalendar_WorkSchedule_RESTInterface() : base()
        {
        }

        public SdtWFSDTCalendar_WorkSchedule_RESTInterface(SdtWFSDTCalendar_WorkSchedule psdt) : base(psdt)
        {
        }

        #region Rest Properties
        [DataMember(Name = "DayBegin", Order = 0)]
        public Nullable<short> gxTpr_Daybegin
        {
            get {
                return sdt.gxTpr_Daybegin;
            }

            set {
                // A missing day in the request is stored as 0, so an omitted DayBegin becomes 0.
                sdt.gxTpr_Daybegin = (short)(value.HasValue ? value : 0);
            }
        }

        [DataMember(Name = "HourBegin", Order = 1)]
        public string gxTpr_Hourbegin
        {
            get {
                // Trailing spaces in the stored hour are trimmed only when read; values written in
                // are stored as given.
                return StringUtil.RTrim(sdt.gxTpr_Hourbegin);
            }

            set {
                sdt.gxTpr_Hourbegin = value;
            }
        }

        [DataMember(Name = "DayEnd", Order = 2)]
        public Nullable<short> gxTpr_Dayend
        {
            get {
                return sdt.gxTpr_Dayend;
            }

            set {
                sdt.gxTpr_Dayend = (short)(value.HasValue ? value : 0);
            }
        }

        [DataMember(Name = "HourEnd", Order = 3)]
        public string gxTpr_Hourend
        {
            get {
                return StringUtil.RTrim(sdt.gxTpr_Hourend);
            }

            set {
                sdt.gxTpr_Hourend = value;
            }
        }

        #endregion

        #region Sdt

        public SdtWFSDTCalendar_WorkSchedule sdt
        {
            get {
                // Casts the base class's untyped item back to the work-schedule type; the setter
                // stores into that same base item.
                return (SdtWFSDTCalendar_WorkSchedule)Sdt;
            }

            set {
                Sdt = value;
            }
        }  

        #endregion

        /// <summary>
        /// Data-contract deserialization skips constructors, so without this step the property
        /// setters would have no item to write into.
        /// </summary>
        [OnDeserializing]
        void checkSdt( StreamingContext ctx )
        {
            if ( sdt == null )
            {
                sdt = new SdtWFSDTCalendar_WorkSchedule() ;
            }
        }
    }
}
