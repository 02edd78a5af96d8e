using System.Linq;
using UnityEngine;
using Xunit;

public class TutamacChangeTests
{
    // Job 12: with enough coins a locked skin opens the confirm panel; yes unlocks it, charges its price and hides its lock
    // and price; the owned skin gets the tick; closing the shop puts it on the catcher and brings back the title and button.
    [Fact]
    public void ShopBuysAndSelectsASkin()
    {
        GameManager gm = Sahne.Baslat();
        TutamacChange dukkan = gm.TutamacChangeScript;
        dukkan.money = 120;
        gm.OyunSuresiScript.ReklamizleButtonAcKapa.SetActive(true);
        Sahne.Komutlar("click ShopPanelAc");
        Assert.True(dukkan.Shop_Panel.activeSelf);
        Assert.False(gm.OyuniciAckapaScript.baslik.activeSelf);
        Assert.False(gm.OyunSuresiScript.ReklamizleButtonAcKapa.activeSelf);

        Sahne.Komutlar("click Select_Tutamac_4");
        Assert.True(dukkan.Eminmisin_Panel.activeSelf);
        Sahne.Komutlar("click Eminmisin_Evet");
        Assert.False(dukkan.Eminmisin_Panel.activeSelf);
        Assert.Equal(20, dukkan.money);
        Assert.Equal("20", dukkan.moneyText.text);
        Assert.False(dukkan.Tutamac_Kilit_4.enabled);
        Assert.False(dukkan.fiyatlarImages[2].activeSelf);
        Assert.True(dukkan.Tutamac_Tik_1.enabled);

        Sahne.Komutlar("click Select_Tutamac_4");
        Assert.True(dukkan.Tutamac_Tik_4.enabled);
        Assert.Equal(1, dukkan.Tikler.Count(t => t.enabled));
        Assert.True(gm.TutamacScript_1.gameObject.activeSelf);
        Sahne.Komutlar("click ShopPanelKapa");
        Assert.False(dukkan.Shop_Panel.activeSelf);
        Assert.True(gm.TutamacScript_4.gameObject.activeSelf);
        Assert.False(gm.TutamacScript_1.gameObject.activeSelf);
        Assert.True(gm.OyuniciAckapaScript.baslik.activeSelf);
        Assert.True(gm.OyunSuresiScript.ReklamizleButtonAcKapa.activeSelf);
    }

    // Too few coins shows the no-money message for 1 s; no closes the confirm panel without charging; skin 1 is always owned.
    [Fact]
    public void ShopRefusesAndCancels()
    {
        GameManager gm = Sahne.Baslat();
        TutamacChange dukkan = gm.TutamacChangeScript;
        dukkan.money = 40;
        Sahne.Komutlar("click ShopPanelAc", "click Select_Tutamac_3");
        Assert.True(dukkan.noMoney.activeSelf);
        Assert.False(dukkan.Eminmisin_Panel.activeSelf);
        Sahne.Komutlar("wait 0.9");
        Assert.True(dukkan.noMoney.activeSelf);
        Sahne.Komutlar("wait 0.1");
        Assert.False(dukkan.noMoney.activeSelf);

        Sahne.Komutlar("click Select_Tutamac_2", "click Eminmisin_Hayır");
        Assert.False(dukkan.Eminmisin_Panel.activeSelf);
        Assert.Equal(40, dukkan.money);
        Assert.True(dukkan.Tutamac_Kilit_2.enabled);

        dukkan.secilentik = 5;
        Sahne.Komutlar("click Select_Tutamac_1");
        Assert.Equal(1, dukkan.secilentik);
        Assert.True(dukkan.Tutamac_Tik_1.enabled);
        Assert.False(dukkan.noMoney.activeSelf);
    }

    // Job 13: a first launch has skin 1 and 0 coins; coins, the selected skin and unlocked skins survive a restart.
    [Fact]
    public void ProgressSurvivesARestart()
    {
        GameManager gm = Sahne.Baslat();
        Assert.Equal(1, gm.TutamacChangeScript.secilentik);
        Assert.Equal(0, gm.TutamacChangeScript.money);
        Assert.Equal("0", gm.TutamacChangeScript.moneyTextMainMenu.text);
        Assert.True(gm.TutamacScript_1.gameObject.activeSelf);

        gm.TutamacChangeScript.money = 75;
        Sahne.Komutlar("click ShopPanelAc", "click Select_Tutamac_3", "click Eminmisin_Evet", "click Select_Tutamac_3", "click ShopPanelKapa");

        gm = Sahne.Baslat(PlayerPrefs.path);
        TutamacChange dukkan = gm.TutamacChangeScript;
        Assert.Equal(25, dukkan.money);
        Assert.Equal("25", dukkan.moneyTextMainMenu.text);
        Assert.Equal(3, dukkan.secilentik);
        Assert.True(dukkan.Tutamac_Tik_3.enabled);
        Assert.True(gm.TutamacScript_3.gameObject.activeSelf);
        Assert.False(gm.TutamacScript_1.gameObject.activeSelf);
        Assert.False(dukkan.Tutamac_Kilit_3.enabled);
        Assert.False(dukkan.fiyatlarImages[1].activeSelf);
        Assert.True(dukkan.Tutamac_Kilit_2.enabled);
    }
}
