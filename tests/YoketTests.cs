using System.Linq;
using UnityEngine;
using Xunit;

public class YoketTests
{
    // Job 9: a star that reaches the bottom costs the selected skin a heart and breaks the combo; the third ends the round,
    // pays score / 1000 and posts the best score to the leaderboard.
    [Fact]
    public void MissingCostsHeartsAndTheThirdEndsTheRound()
    {
        GameManager gm = Sahne.Baslat();
        Sahne.Komutlar("click OyunAcKapa");
        yakala y = gm.TutamacScript_1;
        Sahne.Vur("catch", "Kirmiziyildiz");
        Sahne.Vur("catch", "Kirmiziyildiz");
        Sahne.Vur("miss", "Maviyildiz");
        Assert.Equal(1, y.kalpsayisi);
        Assert.False(y.kalp3.activeSelf);
        Assert.Equal(0, y.combocount);
        Assert.Equal("", y.ComboCountText.text);

        y.score = 3000;
        string cikti = Sahne.Yazilan(() =>
        {
            Sahne.Vur("miss", "Yesilyildiz");
            Sahne.Vur("miss", "Sariyildiz");
        });
        Assert.False(gm.OyuniciAckapaScript.oyunacik);
        Assert.True(gm.OyuniciAckapaScript.MainmenuPanel.activeSelf);
        Assert.Equal("Best Score 3000", y.GameOverText.text);
        Assert.Equal(3, gm.TutamacChangeScript.money);
        Assert.Equal(3, PlayerPrefs.GetInt("Money"));
        Assert.Contains("leaderboard LEADERBOARD_ID_PLACEHOLDER: 3000", cikti);
        Assert.False(gm.OyunSuresiScript.ReklamizleButtonAcKapa.activeSelf);
    }

    // Meteors and pickups that reach the bottom leave play and cost nothing.
    [Fact]
    public void MeteorsAndPickupsCostNothing()
    {
        GameManager gm = Sahne.Baslat();
        Sahne.Komutlar("click OyunAcKapa");
        Sahne.Vur("catch", "Kirmiziyildiz");
        string[] adlar = { "Meteor", "saat", "x2", "OzelZigZagTop", "OzelSiraliYildiz" };
        foreach (string ad in adlar)
        {
            Sahne.Vur("miss", ad);
        }
        Assert.Equal(0, gm.TutamacScript_1.kalpsayisi);
        Assert.Equal(1, gm.TutamacScript_1.combocount);
        Assert.DoesNotContain(Engine.objects, o => o.activeInHierarchy && adlar.Skip(1).Contains(o.name.Replace("(Clone)", "")));
    }

    // A selected skin of -1 counts as skin 1: the miss costs its heart, and the next launch loads it as skin 1.
    [Fact]
    public void SelectedSkinMinusOneCountsAsSkinOne()
    {
        GameManager gm = Sahne.Baslat();
        Sahne.Komutlar("click OyunAcKapa");
        gm.TutamacChangeScript.secilentik = -1;
        Sahne.Vur("miss", "Kirmiziyildiz");
        Assert.Equal(1, gm.TutamacScript_1.kalpsayisi);

        PlayerPrefs.SetInt("SeciliTutamac", -1);
        gm = Sahne.Baslat(PlayerPrefs.path);
        Assert.Equal(1, gm.TutamacChangeScript.secilentik);
        Assert.True(gm.TutamacChangeScript.tutangaclar[0].activeSelf);
    }
}
