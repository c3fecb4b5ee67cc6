// Stand-in for the module's hidden string table. It decodes nothing: every lookup gives back the
// number it is asked for, as text, so the code runs on placeholder strings.
namespace LanraVex.Modules.LanraVexGallery
{
    public static class StringTable
    {
        public static class StringResolver
        {
            public static string Get(int id) { return id.ToString(); }
            public static string GetString(int id) { return id.ToString(); }
        }
    }
}
