// Namespaces that the programs import without using a type of them.
namespace ZnTcProc.ZnClass
{
    internal static class ZnClassNamespace { }
}
