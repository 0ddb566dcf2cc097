/*
 * Eleven standard user folder names, numbered implicitly from 0 (Contacts) to 10 (Videos).
 */
namespace Common 
{
    public enum KnownFolder
    {
        Contacts,
        Desktop,
        Documents,
        Downloads,
        Favorites,
        Links,
        Music,
        Pictures,
        SavedGames,
        SavedSearches,
        Videos
    }
}
