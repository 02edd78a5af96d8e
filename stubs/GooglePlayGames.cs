// Stand-in for Google Play Games, which can't be had here: the scripts only import its namespace.
// Scores reach its leaderboard through Social.ReportScore (stubs/UnityEngine.cs).
namespace GooglePlayGames
{
}
