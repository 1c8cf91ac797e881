// The maker's hidden string table. Its text is not part of this project and is not made here:
// a lookup returns its id as text, so distinct ids stay distinct keys (see shared/ARCHITECTURE.md).
namespace StringTable
{
    public static class StringTable
    {
        public static string Get(int id)
        {
            return id.ToString();
        }

        public static string GetString(int id)
        {
            return Get(id);
        }
    }
}

namespace ResourceHost
{
    public static class StringTable
    {
        public static string GetString(int id)
        {
            return id.ToString();
        }
    }
}
