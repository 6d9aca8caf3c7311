// Stand-in for the Google Play Games plug-in.
namespace GooglePlayGames { }
