// Stand-in for the licence server, which is not rebuilt: it refuses every key.
namespace AudioLooper
{
    public static class LicenseServer
    {
        public static bool IsKeyAccepted(string key)
        {
            return false;
        }
    }
}
