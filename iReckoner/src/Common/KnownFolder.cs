namespace iReckoner.Common; public enum KnownFolder { Contacts, Desktop, Documents, Downloads, Favorites, Links, Music, Pictures, SavedGames, SavedSearches, Videos }
