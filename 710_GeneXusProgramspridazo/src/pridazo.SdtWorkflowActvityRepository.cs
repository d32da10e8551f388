using GeneXus.Utils;
namespace GeneXus.Programs.pridazo {
}
