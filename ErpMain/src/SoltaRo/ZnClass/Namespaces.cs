// Namespaces that the programs import without using a type of them.
namespace SoltaRo.ZnModel
{
    internal static class ZnModelNamespace { }
}
