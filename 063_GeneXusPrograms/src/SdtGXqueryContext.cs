// The generated programs (namespace GeneXus.Programs) name the query context of a session by its bare name:
// this alias makes that name the query API's own class in 057, so the REST services' contexts pass to the procedures as they are.
global using SdtGXqueryContext = Jalnora.GXquery.SD.SdtGXqueryContext;
