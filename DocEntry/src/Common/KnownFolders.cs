/*
 * Maps a KnownFolder value to a folder path: six values go to the matching Environment special
 * folder, and every other value goes to a subfolder of the user profile named after the enum
 * member.
 */
using System;
using System.IO;

namespace Common
{
    /// <summary>
    /// Paths of the user's standard folders.
    /// </summary>
    public static class KnownFolders
    {
        public static string GetPath(KnownFolder knownFolder)
        {
            // This is read on every call, but only the default case uses it.
            string home = Environment.GetFolderPath(Environment.SpecialFolder.UserProfile);
            switch (knownFolder)
            {
                case KnownFolder.Desktop: return Environment.GetFolderPath(Environment.SpecialFolder.DesktopDirectory);
                case KnownFolder.Documents: return Environment.GetFolderPath(Environment.SpecialFolder.MyDocuments);
                case KnownFolder.Favorites: return Environment.GetFolderPath(Environment.SpecialFolder.Favorites);
                case KnownFolder.Music: return Environment.GetFolderPath(Environment.SpecialFolder.MyMusic);
                case KnownFolder.Pictures: return Environment.GetFolderPath(Environment.SpecialFolder.MyPictures);
                case KnownFolder.Videos: return Environment.GetFolderPath(Environment.SpecialFolder.MyVideos);
                // For example, a member X that no case lists gives the profile path followed by a
                // folder named "X". Nothing checks whether that folder exists.
                default: return Path.Combine(home, knownFolder.ToString());
            }
        }
    }
}
