// The generated programs (namespace GeneXus.Programs) name the query structure's parameter wrapper
// SdtGxQuery_Parameter and take it from the structure part's Parameters, which holds this part's
// SdtGxQueryParameter: the alias makes that name the same class.
global using SdtGxQuery_Parameter = Jalnora.NormeTra.SdtGxQueryParameter;
