// The forms name the date-filter kinds as SkqEnum.DateTimeType.X beside a
// using ZnDatabaseConnection.Model; SkqEnum is the namespace that holds them.
global using SkqEnum = ZnDatabaseConnection.Model.SkqEnum;

// Namespaces that the programs import without using a type of them.
namespace SoltaRo.ZnModel
{
    internal static class ZnModelNamespace { }
}
