/*
 * Drives OyuniciAcKapa through the click command on scenes from Sahne.Baslat and checks the
 * panels, the round state and the saved sound setting. Each test starts its own scene, and the
 * sound test starts a second one from PlayerPrefs.path so that the value saved by the first is
 * read back on launch.
 */
using System.Linq;
using UnityEngine;
using Xunit;

public class OyuniciAcKapaTests
{
    // Job 2: a new round hides the title and menu, sets 30 s, gives every skin score 0 and three hearts, and hides the watch-ad button.
    [Fact]
    public void OyunAcKapaOpensAFreshRound()
    {
        GameManager gm = Sahne.Baslat();
        Sahne.Komutlar("click OyunAcKapa");
        Sahne.Vur("catch", "Sariyildiz");
        Sahne.Vur("miss", "Kirmiziyildiz");
        // The first round is left dirty, with a caught and a missed star, a score of 6000 on skin
        // 7, two hearts on skin 12 and the watch-ad button shown, so the second click must reset
        // all of it.
        gm.TutamacScript_7.score = 6000;
        gm.TutamacScript_12.kalpsayisi = 2;
        gm.OyunSuresiScript.ReklamizleButtonAcKapa.SetActive(true);

        Sahne.Komutlar("click OyunAcKapa");

        Assert.True(gm.OyuniciAckapaScript.oyunacik);
        Assert.False(gm.OyuniciAckapaScript.baslik.activeSelf);
        Assert.False(gm.OyuniciAckapaScript.MainmenuPanel.activeSelf);
        Assert.False(gm.OyunSuresiScript.ReklamizleButtonAcKapa.activeSelf);
        // The range from 29.9 to 30 allows the countdown to have moved during the frame that click
        // runs after calling the method.
        Assert.InRange(gm.OyunSuresiScript.gerisayac, 29.9f, 30f);
        Assert.All(gm.TutamacChangeScript.tutangaclar.Select(t => t.GetComponent<yakala>()), y =>
        {
            Assert.Equal(0, y.score);
            // Every skin's heart count is expected to be 0 while all three heart icons are shown.
            Assert.Equal(0, y.kalpsayisi);
        });
        Assert.True(gm.TutamacScript_1.kalp1.activeSelf && gm.TutamacScript_1.kalp2.activeSelf && gm.TutamacScript_1.kalp3.activeSelf);
        Assert.Equal("0", gm.TutamacScript_1.ScoreText.text);
    }

    // Job 3: the sound buttons swap the icons and save "SesAyari"; the next launch reads it; sounds play only while it is on.
    [Fact]
    public void SoundSettingIsSavedReadAndObeyed()
    {
        GameManager gm = Sahne.Baslat();
        Assert.True(gm.OyuniciAckapaScript.SesAcik.activeSelf);
        Sahne.Komutlar("click SesKapa");
        // The off setting is stored as 1 and the on setting as 0.
        Assert.Equal(1, PlayerPrefs.GetInt("SesAyari"));
        Assert.False(gm.OyuniciAckapaScript.SesAcik.activeSelf);
        Assert.True(gm.OyuniciAckapaScript.SesKapali.activeSelf);

        gm = Sahne.Baslat(PlayerPrefs.path);
        Assert.True(gm.OyuniciAckapaScript.SesKapali.activeSelf);
        Assert.False(gm.OyuniciAckapaScript.SesAcik.activeSelf);
        Sahne.Komutlar("click OyunAcKapa");
        // With sound off, a caught red star and a missed blue star must write no line containing
        // "sound".
        string sessiz = Sahne.Yazilan(() =>
        {
            Sahne.Vur("catch", "Kirmiziyildiz");
            Sahne.Vur("miss", "Maviyildiz");
        });
        Assert.DoesNotContain("sound", sessiz);

        Sahne.Komutlar("click SesAc");
        Assert.Equal(0, PlayerPrefs.GetInt("SesAyari"));
        Assert.True(gm.OyuniciAckapaScript.SesAcik.activeSelf);
        string sesli = Sahne.Yazilan(() =>
        {
            Sahne.Vur("catch", "Kirmiziyildiz");
            Sahne.Vur("miss", "Maviyildiz");
        });
        // With sound on, the same pair is expected to write both the catch sound and the meteor
        // sound.
        Assert.Contains("sound: Yakalamasesi", sesli);
        Assert.Contains("sound: YakalamaSesiMeteor", sesli);
    }

    // Job 4: the info panel hides the title and the watch-ad button, and closing it brings back only what was showing.
    [Fact]
    public void InfoPanelHidesAndRestoresOnlyWhatWasShowing()
    {
        GameManager gm = Sahne.Baslat();
        GameObject baslik = gm.OyuniciAckapaScript.baslik, buton = gm.OyunSuresiScript.ReklamizleButtonAcKapa;
        buton.SetActive(true);
        Sahne.Komutlar("click AciklamaPanelAc");
        Assert.True(gm.OyuniciAckapaScript.AciklamaPanel.activeSelf);
        Assert.False(baslik.activeSelf);
        Assert.False(buton.activeSelf);
        Sahne.Komutlar("click AciklamaPanelKapa");
        Assert.False(gm.OyuniciAckapaScript.AciklamaPanel.activeSelf);
        Assert.True(baslik.activeSelf);
        Assert.True(buton.activeSelf);

        // Hiding both before a second open and close checks that closing restores only what was
        // visible at opening, rather than turning both on.
        baslik.SetActive(false);
        buton.SetActive(false);
        Sahne.Komutlar("click AciklamaPanelAc", "click AciklamaPanelKapa");
        Assert.False(baslik.activeSelf);
        Assert.False(buton.activeSelf);
    }
}
