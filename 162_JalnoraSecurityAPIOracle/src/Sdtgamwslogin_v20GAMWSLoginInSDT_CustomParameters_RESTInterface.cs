using GeneXus.Utils;
namespace Jalnora.Security.API.Oracle
{
}
