// Namespaces that the programs import without using a type of them.
namespace ZnDatabaseConnection.Model
{
    internal static class ModelNamespace { }
}

namespace ZnDatabaseConnection.NetDataAcess
{
    internal static class NetDataAcessNamespace { }
}
