/*
 * Exposes a SdtUserRoleToAdd as a data contract named UserRoleToAdd, forwarding each property to
 * the wrapped record through sdt. The strings are right-trimmed when read but stored as received.
 * RoleId travels as text, converted to and from the record's int.
 */
using System;
using GeneXus.Application;
using GeneXus.Utils;

using System.Xml.Serialization;
using System.Runtime.Serialization;
using System.Web.SessionState;
using System.ServiceModel;

namespace Jalnora.NormeTra.conversion.gam20to306
{
	[System.Runtime.Serialization.DataContractAttribute(Name="UserRoleToAdd", Namespace="Jalnora.NormeTra")]
	[GxUnWrappedJson()]
	public class SdtUserRoleToAdd_RESTInterface : GxGenericCollectionItem<SdtUserRoleToAdd>, System.Web.SessionState.IRequiresSessionState
	{
		public SdtUserRoleToAdd_RESTInterface(): base()
		{
		}

		public SdtUserRoleToAdd_RESTInterface( SdtUserRoleToAdd psdt ): base(psdt) 
		{
		}

        [DataMember(Name = "UserGUID", Order = 0)]
        public String gxTpr_Userguid
        {
            // RTrim applies only when reading, so "abc  " set here reads back as "abc" while the
            // record keeps the trailing spaces.
            get {
                return StringUtil.RTrim( sdt.gxTpr_Userguid ) ;
            }

            set {
                sdt.gxTpr_Userguid  = value ;
            }

        }

        [DataMember(Name = "RepId", Order = 1)]
        public String gxTpr_Repid
        {
            get {
                return StringUtil.RTrim( sdt.gxTpr_Repid ) ;
            }

            set {
                sdt.gxTpr_Repid  = value ;
            }

        }

        [DataMember(Name = "RoleId", Order = 2)]
        public String gxTpr_Roleid
        {
            // Str with length 9 and no decimals pads the number on the left, and LTrim removes
            // that padding, so RoleId 42 becomes "42". The setter parses with '.' as the decimal
            // separator, and the int cast truncates toward zero, so "12.7" stores 12.
            get {
                return StringUtil.LTrim( StringUtil.Str( (decimal)(sdt.gxTpr_Roleid), 9, 0)) ;
            }

            set {
                sdt.gxTpr_Roleid = (int)(NumberUtil.Val( value, "."));
            }

        }

        public SdtUserRoleToAdd sdt
        {
            get { 
                return (SdtUserRoleToAdd)Sdt;
            }

            set { 
                Sdt = value;
            }

        }

        /// <summary>
        /// Same guard as the other wrapper: the data contract serializer skips constructors, so an
        /// empty SdtUserRoleToAdd is created before any setter touches sdt.
        /// </summary>
        [OnDeserializing]
        void checkSdt( StreamingContext ctx )
        {
            if ( sdt == null )
            {
                sdt = new SdtUserRoleToAdd() ;
            }
        }

	}
}
