/*
 * Exposes one symbol entry of the nested text-annotation structure to data-contract serialization
 * by wrapping an SdtAnnFullTextPage_blocksItem_parItem_wordsItem_symbItem and forwarding each
 * member to it. Reads of the nested members build new wrapper objects around the inner values.
 * Writes copy the inner object out of the incoming wrapper, so this class keeps no state of its
 * own besides the wrapped instance.
 */
using System.Runtime.Serialization;
using GeneXus.Application;
using GeneXus.Utils;
using GeneXus.Resources;
using GeneXus.Search;
using System.ServiceModel;
using System.Xml.Serialization;
namespace GeneXus.AI.dravador.zprovider.gcs.core.api.vision
{
	[DataContractAttribute(Name="AnnFullTextPage.blocksItem.parItem.wordsItem.symbItem", Namespace="DravaDor")]
	[GxJsonSerialization("wrapped")]
	[GxJsonName("symbols")]
	public class SdtAnnFullTextPage_blocksItem_parItem_wordsItem_symbItem_RESTInterface : GxGenericCollectionItem<SdtAnnFullTextPage_blocksItem_parItem_wordsItem_symbItem>, System.Web.SessionState.IRequiresSessionState
	{
		public SdtAnnFullTextPage_blocksItem_parItem_wordsItem_symbItem_RESTInterface() : base()
		{

		}
		public SdtAnnFullTextPage_blocksItem_parItem_wordsItem_symbItem_RESTInterface(SdtAnnFullTextPage_blocksItem_parItem_wordsItem_symbItem psdt) : base(psdt)
		{

		}

        /// <summary>
        /// Returns null unless the inner object reports that its property part should be
        /// serialized; with EmitDefaultValue=false, a null here drops the "property" key from the
        /// output entirely.
        /// </summary>
        [DataMember(Name="property", Order=0, EmitDefaultValue=false)]
		public SdtAnnFullTextPage_blocksItem_parItem_wordsItem_symbItem_property_RESTInterface gxTpr_Property
		{
			get{
				if ( sdt.ShouldSerializegxTpr_Property_Json())
				{
					return new SdtAnnFullTextPage_blocksItem_parItem_wordsItem_symbItem_property_RESTInterface(sdt.gxTpr_Property) ;
				}
				else
				{
					return null ;
				}
			}
			set{
				sdt.gxTpr_Property = value.sdt;
			}
		}

        [DataMember(Name="boundingBox", Order=1, EmitDefaultValue=false)]
		public SdtAnnFullTextPage_blocksItem_parItem_wordsItem_symbItem_bBox_RESTInterface gxTpr_Bbox
		{
			get{
				if ( sdt.ShouldSerializegxTpr_Bbox_Json())
				{
					return new SdtAnnFullTextPage_blocksItem_parItem_wordsItem_symbItem_bBox_RESTInterface(sdt.gxTpr_Bbox) ;
				}
				else
				{
					return null ;
				}
			}
			set{
				sdt.gxTpr_Bbox = value.sdt;
			}
		}

        /// <summary>
        /// Unlike the two members above, text has no EmitDefaultValue=false, so it is written on
        /// every serialization, even when empty.
        /// </summary>
        [DataMember(Name="text", Order=2)]
        public string gxTpr_Text
        {
            get {
                return sdt.gxTpr_Text;
            }

            set {
                sdt.gxTpr_Text = value;
            }
        }

        #pragma warning disable 1591
		public SdtAnnFullTextPage_blocksItem_parItem_wordsItem_symbItem sdt
		{
			get { 
				return (SdtAnnFullTextPage_blocksItem_parItem_wordsItem_symbItem)Sdt;
			}
			set { 
				Sdt = value;
			}
		}
		
		/// <summary>
		/// Data-contract deserialization does not run constructors, so this hook creates the inner
		/// object before any member setter forwards into it.
		/// </summary>
		[OnDeserializing]
		void checkSdt(StreamingContext ctx)
		{
			if (sdt == null)
			{
				sdt = new SdtAnnFullTextPage_blocksItem_parItem_wordsItem_symbItem() ;
			}
		}
        #pragma warning restore 1591
	}
}
