// Stand-in for the suite's core model library (CoreModel). Small, written from its callers: they only
// ask which section database is in use ("US15", or "EU" for the European one).
namespace CoreModel
{
    public static class UserSettings
    {
        public static string SectionDatabase { get; set; } = "US15";
    }
}
