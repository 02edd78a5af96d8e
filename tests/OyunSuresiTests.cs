using UnityEngine;
using Xunit;

public class OyunSuresiTests
{
    // Job 10: the timer counts down from 30; at 0 "Time's Up!", coins of score / 100, the menu, the best score posted and
    // shown, combos cleared, progress saved, and the watch-ad button from 5000 points.
    [Fact]
    public void TimeRunningOutEndsTheRound()
    {
        GameManager gm = Sahne.Baslat();
        yakala y = gm.TutamacScript_1;
        Sahne.Komutlar("click OyunAcKapa", "wait 10");
        Assert.Equal("20", gm.OyunSuresiScript.GerisayacText.text);
        Sahne.Vur("catch", "Sariyildiz");
        y.score = 5000;
        string cikti = Sahne.Yazilan(() => Sahne.Komutlar("wait 19.9"));
        Assert.True(gm.OyuniciAckapaScript.oyunacik);
        cikti += Sahne.Yazilan(() => Sahne.Komutlar("wait 0.1"));

        Assert.False(gm.OyuniciAckapaScript.oyunacik);
        Assert.Equal("Time's Up!", gm.OyunSuresiScript.GerisayacText.text);
        Assert.True(gm.OyuniciAckapaScript.MainmenuPanel.activeSelf);
        Assert.Equal(50, gm.TutamacChangeScript.money);
        Assert.Equal("50", gm.TutamacChangeScript.moneyTextMainMenu.text);
        Assert.Equal(50, PlayerPrefs.GetInt("Money"));
        Assert.Contains("leaderboard YOUR_LEADERBOARD_ID: 5000", cikti);
        Assert.Equal("Best Score 5000", y.GameOverText.text);
        Assert.Equal(0, y.combocount);
        Assert.Equal("", y.ComboCountText.text);
        Assert.True(gm.OyunSuresiScript.ReklamizleButtonAcKapa.activeSelf);
    }

    // Job 11: the watch-ad button shows the rewarded ad and hides.
    [Fact]
    public void WatchAdButtonShowsTheRewardedAd()
    {
        GameManager gm = Sahne.Baslat();
        gm.OyunSuresiScript.ReklamizleButtonAcKapa.SetActive(true);
        string cikti = Sahne.Yazilan(() => Sahne.Komutlar("click ReklamizleButton"));
        Assert.Contains("rewarded ad shown", cikti);
        Assert.False(gm.OyunSuresiScript.ReklamizleButtonAcKapa.activeSelf);
    }

    // Rounds ended by the timer or by misses count together, and the 3rd or 4th shows an interstitial ad.
    [Fact]
    public void InterstitialComesOnThe3rdOr4thEndedRound()
    {
        GameManager gm = Sahne.Baslat();
        int hedef = gm.OyunSuresiScript.rastgelereklamsayisi;
        Assert.InRange(hedef, 3, 4);
        for (int tur = 1; tur <= hedef; tur++)
        {
            string cikti = Sahne.Yazilan(() =>
            {
                Sahne.Komutlar("click OyunAcKapa");
                if (tur == 1)
                {
                    Sahne.Komutlar("wait 30");
                }
                for (int i = 0; i < 3 && tur > 1; i++)
                {
                    Sahne.Vur("miss", "Kirmiziyildiz");
                }
            });
            Assert.False(gm.OyuniciAckapaScript.oyunacik);
            Assert.Equal(tur == hedef, cikti.Contains("interstitial ad shown"));
        }
        Assert.Equal(0, gm.OyunSuresiScript.reklamgosterimsayisi);
    }
}
