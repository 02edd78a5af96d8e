using UnityEngine;
using Xunit;

public class MainMenuTests
{
    // Job 1: the saved best score shows on the main menu, 0 on a first launch, and follows a round that beats it.
    [Fact]
    public void TotalScoreShowsTheSavedBestAndFollowsTheRound()
    {
        GameManager gm = Sahne.Baslat();
        Assert.Equal("0", gm.MainMenuScript.TotalScoreText.text);

        PlayerPrefs.SetInt("Score", 120);
        gm = Sahne.Baslat(PlayerPrefs.path);
        Assert.Equal("120", gm.MainMenuScript.TotalScoreText.text);

        Sahne.Komutlar("click OyunAcKapa");
        Sahne.Vur("catch", "Kirmiziyildiz");
        Assert.Equal("120", gm.MainMenuScript.TotalScoreText.text);
        Sahne.Vur("catch", "Maviyildiz");
        Assert.Equal("150", gm.MainMenuScript.TotalScoreText.text);
    }
}
