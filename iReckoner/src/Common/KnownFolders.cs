using System;

namespace iReckoner.Common
{
    /// <summary>
    /// Paths of the user's standard folders, for this namespace's KnownFolder (same members as 001's).
    /// </summary>
    public static class KnownFolders
    {
        public static string GetPath(KnownFolder knownFolder)
        {
            return global::Common.KnownFolders.GetPath((global::Common.KnownFolder)Enum.Parse(typeof(global::Common.KnownFolder), knownFolder.ToString()));
        }
    }
}
