/*
 * Three const strings, which C# compiles into every caller, so changing one needs those callers
 * rebuilt.
 */
namespace GALREVAN.SLibrary.ExtendEntities.OldEntities
{
    public static class BibStatusId
    {
        public const string SYSTEMID01 = "SYSTEM_ID_01";
        public const string SYSTEMID02 = "SYSTEM_ID_02";
        public const string SYSTEMID03 = "SYSTEM_ID_03";
    }
}
