using UnityEngine;
using Xunit;

public class YakalaTests
{
    // Job 8: stars score 50/100/150/200 and raise the combo, a clock adds 10 s, x2 doubles and shows its icon, a meteor costs a heart.
    [Fact]
    public void CatchingScoresAndCounts()
    {
        GameManager gm = Sahne.Baslat();
        yakala y = gm.TutamacScript_1;
        Sahne.Komutlar("click OyunAcKapa");
        foreach (string yildiz in new[] { "Kirmiziyildiz", "Maviyildiz", "Yesilyildiz", "Sariyildiz" })
        {
            Sahne.Vur("catch", yildiz);
        }
        Assert.Equal("500", y.ScoreText.text);
        Assert.Equal("4 x Combo", y.ComboCountText.text);

        float sure = gm.OyunSuresiScript.gerisayac;
        Sahne.Vur("catch", "saat");
        Assert.Equal(sure + 10 - Oyun.Adim, gm.OyunSuresiScript.gerisayac, 3);

        Sahne.Vur("catch", "x2");
        Assert.True(gm.SpawnScript.puankatlayiciimage.enabled);
        Sahne.Vur("catch", "Kirmiziyildiz");
        Assert.Equal(600, y.score);

        Sahne.Vur("catch", "Meteor");
        Assert.Equal(1, y.kalpsayisi);
        Assert.False(y.kalp3.activeSelf);
        Assert.True(gm.OyuniciAckapaScript.oyunacik);
    }

    // Job 14: the best score is saved as soon as the round's score beats it, and a lower round leaves it.
    [Fact]
    public void BestScoreIsSavedWhenBeaten()
    {
        Sahne.Baslat();
        Sahne.Komutlar("click OyunAcKapa");
        Sahne.Vur("catch", "Sariyildiz");
        Assert.Equal(200, PlayerPrefs.GetInt("Score"));
        Sahne.Vur("catch", "Kirmiziyildiz");
        Assert.Equal(250, PlayerPrefs.GetInt("Score"));

        Sahne.Komutlar("click OyunAcKapa");
        Sahne.Vur("catch", "Kirmiziyildiz");
        Assert.Equal(250, PlayerPrefs.GetInt("Score"));
    }

    // Combos of 50 .. 250 add 2500 .. 12500 once, every 50 above that 15000, each with a "+ N" text for 1.5 s.
    [Fact]
    public void ComboMilestonesPayOnceWithTheirText()
    {
        GameManager gm = Sahne.Baslat();
        yakala y = gm.TutamacScript_1;
        Sahne.Komutlar("click OyunAcKapa");
        foreach ((int combo, int odul) in new[] { (50, 2500), (100, 5000), (150, 7500), (200, 10000), (250, 12500), (300, 15000), (350, 15000) })
        {
            y.combocount = combo - 1;
            int once = y.score;
            Sahne.Vur("catch", "Kirmiziyildiz");
            Assert.Equal(once + 50 + odul, y.score);
            Assert.Equal("+ " + odul, y.Denemetext.text);
            Sahne.Komutlar("wait 1.4");
            Assert.Equal("+ " + odul, y.Denemetext.text);
            Sahne.Komutlar("wait 0.2");
            Assert.Equal("", y.Denemetext.text);
            Assert.Equal(once + 50 + odul, y.score);
        }
    }

    // The doubler lasts 15 s, then its icon hides and points are single again.
    [Fact]
    public void DoublerEndsAfter15Seconds()
    {
        GameManager gm = Sahne.Baslat();
        yakala y = gm.TutamacScript_1;
        Sahne.Komutlar("click OyunAcKapa");
        Sahne.Vur("catch", "x2");
        Sahne.Komutlar("wait 14.9");
        Assert.True(gm.SpawnScript.puankatlayiciimage.enabled);
        Sahne.Vur("catch", "Maviyildiz");
        Assert.Equal(200, y.score);
        Sahne.Komutlar("wait 0.1");
        Assert.False(gm.SpawnScript.puankatlayiciimage.enabled);
        Sahne.Vur("catch", "Maviyildiz");
        Assert.Equal(300, y.score);
    }

    // The third meteor ends the round: coins of score / 1000, the best score, the menu, saved coins, and the watch-ad
    // button only from 5000 points.
    [Fact]
    public void ThirdMeteorEndsTheRound()
    {
        GameManager gm = Sahne.Baslat();
        yakala y = gm.TutamacScript_1;
        foreach ((int score, int para, bool buton) in new[] { (4999, 4, false), (5000, 9, true) })
        {
            Sahne.Komutlar("click OyunAcKapa");
            y.score = score;
            Sahne.Vur("catch", "Meteor");
            Sahne.Vur("catch", "Meteor");
            Assert.True(gm.OyuniciAckapaScript.oyunacik);
            Sahne.Vur("catch", "Meteor");
            Assert.False(gm.OyuniciAckapaScript.oyunacik);
            Assert.True(gm.OyuniciAckapaScript.MainmenuPanel.activeSelf);
            Assert.Equal("Best Score " + score, y.GameOverText.text);
            Assert.Equal(para, gm.TutamacChangeScript.money);
            Assert.Equal(para, PlayerPrefs.GetInt("Money"));
            Assert.Equal(buton, gm.OyunSuresiScript.ReklamizleButtonAcKapa.activeSelf);
        }
    }
}
