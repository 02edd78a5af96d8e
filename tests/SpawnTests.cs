using System;
using System.Linq;
using UnityEngine;
using Xunit;

public class SpawnTests
{
    static readonly string[] Havuz = { "Kirmiziyildiz", "Maviyildiz", "Yesilyildiz", "Sariyildiz", "Meteor" };

    // Runs S seconds of frames and counts what the pool launches, taking each launch back so the pool never runs dry.
    static int Firlatilan(GameManager gm, float saniye)
    {
        gm.SpawnScript.UretilenNesneler.ForEach(o => o.SetActive(false));
        int sayi = 0;
        for (int i = 0; i < Math.Round(saniye / Oyun.Adim); i++)
        {
            Sahne.Komutlar("wait 0.02");
            foreach (GameObject obje in gm.SpawnScript.UretilenNesneler.Where(o => o.activeSelf))
            {
                obje.SetActive(false);
                sayi++;
            }
        }
        return sayi;
    }

    static bool Dusuyor(string ad) => Engine.objects.Any(o => o.name == ad + "(Clone)" && o.activeInHierarchy);

    // Job 6: a pool of 15 of each kind; nothing between rounds; during a round one a second, faster later, and a clock at 10 s.
    [Fact]
    public void PoolLaunchesAtThePaceOfTheRound()
    {
        GameManager gm = Sahne.Baslat();
        Assert.Equal(75, gm.SpawnScript.UretilenNesneler.Count);
        Assert.All(Havuz, ad => Assert.Equal(15, gm.SpawnScript.UretilenNesneler.Count(o => o.name == ad + "(Clone)")));
        Assert.Equal(0, Firlatilan(gm, 12));
        Assert.False(Dusuyor("saat"));

        Sahne.Komutlar("click OyunAcKapa");
        Assert.InRange(Firlatilan(gm, 9.9f), 8, 10);
        Assert.False(Dusuyor("saat"));
        Firlatilan(gm, 15.1f);
        Assert.True(Dusuyor("saat"));
        Assert.InRange(Firlatilan(gm, 4.5f), 10, 12);
    }

    // Job 7: a caught pickup starts its wave after a 2.5 s lead-in with its banner; the timer, the launches and the other
    // specials wait until the wave's 36 stars are out.
    [Theory]
    [InlineData("OzelZigZagTop", "OzelZigzagImage")]
    [InlineData("OzelSiraliYildiz", "OzelSiraliYildizImage")]
    public void CaughtPickupStartsItsWave(string top, string afis)
    {
        GameManager gm = Sahne.Baslat();
        Spawn spawn = gm.SpawnScript;
        Sahne.Komutlar("click OyunAcKapa", "wait 11");
        float sure = gm.OyunSuresiScript.gerisayac, x2 = spawn.puankatlayicifirlatmasuresi, meteor = spawn.meteorfirlatmasuresi;

        Sahne.Vur("catch", top);
        Assert.Equal(0, Firlatilan(gm, 1.2f));
        Assert.True(Sahne.Bul(afis).activeSelf);
        Assert.Equal(0, Firlatilan(gm, 1.2f));
        int dalga = 0;
        for (int i = 0; i < 1000 && (spawn.ozelzigzagbool || spawn.OzelSiraliYildizbool); i++)
        {
            dalga += Firlatilan(gm, Oyun.Adim);
        }
        Assert.Equal(36, dalga);
        Assert.False(Sahne.Bul(afis).activeSelf);
        Assert.Equal(sure, gm.OyunSuresiScript.gerisayac);
        // Their countdowns may go on in the frame that ends the wave.
        Assert.InRange(spawn.puankatlayicifirlatmasuresi, x2 - 0.03f, x2);
        Assert.InRange(spawn.meteorfirlatmasuresi, meteor - 0.03f, meteor);

        Assert.InRange(Firlatilan(gm, 2), 1, 4);
        Assert.True(gm.OyunSuresiScript.gerisayac < sure);
    }

    // The doubler comes after 15-34 s of play, a zigzag or spiral pickup after 20-34 s, and a meteor shower after 30-49 s;
    // the shower pauses the timer, and the next one is harder: 16 meteors, then 31.
    [Fact]
    public void SpecialsComeInTheirWindowsAndShowersGrowHarder()
    {
        GameManager gm = Sahne.Baslat();
        Spawn spawn = gm.SpawnScript;
        Sahne.Komutlar("click OyunAcKapa");
        float x2 = -1, ozel = -1, yagmur = -1, duran = -1;
        int sayi = 0;
        System.Collections.Generic.List<int> yagmurlar = new System.Collections.Generic.List<int>();
        while (yagmurlar.Count < 2 && spawn.hizlandirmasuresi < 120)
        {
            Sahne.Komutlar("wait 0.02");
            Assert.True(gm.OyuniciAckapaScript.oyunacik);
            int meteorlar = spawn.UretilenNesneler.Count(o => o.activeSelf && o.name == "Meteor(Clone)");
            spawn.UretilenNesneler.ForEach(o => o.SetActive(false));
            if (spawn.meteorfirlatmabool)
            {
                yagmur = yagmur < 0 ? spawn.hizlandirmasuresi : yagmur;
                duran = sayi == 0 ? gm.OyunSuresiScript.gerisayac : duran;
                Assert.Equal(duran, gm.OyunSuresiScript.gerisayac);
                sayi += meteorlar;
                continue;
            }
            if (sayi > 0)
            {
                yagmurlar.Add(sayi);
                sayi = 0;
            }
            x2 = x2 < 0 && Dusuyor("x2") ? spawn.hizlandirmasuresi : x2;
            ozel = ozel < 0 && (Dusuyor("OzelZigZagTop") || Dusuyor("OzelSiraliYildiz")) ? spawn.hizlandirmasuresi : ozel;
            if (Dusuyor("saat"))
            {
                Sahne.Komutlar("catch saat");
            }
        }
        Assert.InRange(x2, 15, 35);
        Assert.InRange(ozel, 20, 35);
        Assert.InRange(yagmur, 30, 50);
        Assert.Equal(new[] { 16, 31 }, yagmurlar);
    }
}
