using EldeRen.SpecFileReader; 
namespace EldeRen.Builder
{
}
