// Namespaces that the programs import without using a type of them.
namespace ZnCommon.Model
{
    internal static class ModelNamespace { }
}
