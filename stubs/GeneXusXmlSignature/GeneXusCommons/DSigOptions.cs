// Stand-in for GeneXusXmlSignature.GeneXusCommons.DSigOptions of GeneXusXmlSignature.dll: how
// XmlDSigSigner signs and checks: the signature type (ENVELOPED), the canonicalization
// (C14n_WITH_COMMENTS, C14n_OMIT_COMMENTS, exc_C14n_OMIT_COMMENTS, exc_C14N_WITH_COMMENTS), the
// key information put in the signature (NONE, KeyValue, X509Certificate), an XML schema the
// document must satisfy, and the attribute that identifies a signed element.
namespace GeneXusXmlSignature.GeneXusCommons
{
	public class DSigOptions : SecurityAPICommons.Commons.SecurityAPIObject
	{
		public string DSigSignatureType { get; set; } = "ENVELOPED";
		public string Canonicalization { get; set; } = "C14n_OMIT_COMMENTS";
		public string KeyInfoType { get; set; } = "X509Certificate";
		public string XmlSchemaPath { get; set; } = "";
		public string IdentifierAttribute { get; set; } = "";
	}
}
