using System.Linq;
using UnityEngine;
using Xunit;

public class ArkaplanTests
{
    // Job 15: the ship goes left to -3.2, waits 3-6 s at a new height from -1 to 2, crosses right to 3.2 and back;
    // up to four of the 37 stars are lit at a time, for 2 s; the backdrop slides in a 20-unit loop.
    [Fact]
    public void ShipCrossesAndWaitsStarsTwinkleBackdropLoops()
    {
        Sahne.Baslat();
        Transform gemi = Sahne.Bul("UzayGemisi").transform, arkaplan = Sahne.Bul("Arkaplan").transform;
        GameObject[] yildizlar = Engine.objects.Where(o => o.name.StartsWith("ArkaplanYildiz_")).ToArray();
        Assert.Equal(37, yildizlar.Length);
        string yanan = string.Join(",", yildizlar.Where(y => y.activeSelf).Select(y => y.name));

        float enSol = 0, enSag = 0, bekleme = 0, enUzunBekleme = 0, onceki = gemi.position.x;
        for (int i = 0; i < 1250; i++)
        {
            Sahne.Komutlar("wait 0.02");
            enSol = System.Math.Min(enSol, gemi.position.x);
            enSag = System.Math.Max(enSag, gemi.position.x);
            bekleme = gemi.position.x == onceki ? bekleme + Oyun.Adim : 0;
            enUzunBekleme = bekleme > enUzunBekleme ? bekleme : enUzunBekleme;
            onceki = gemi.position.x;
            Assert.InRange(yildizlar.Count(y => y.activeSelf), 1, 4);
            Assert.Contains(gemi.position.y, new[] { -1f, 0f, 1f, 2f });
            Assert.Equal(Mathf.Repeat(Time.time * -5f, 20), arkaplan.position.y, 3);
            if (i == 90)
            {
                Assert.Equal(yanan, string.Join(",", yildizlar.Where(y => y.activeSelf).Select(y => y.name)));
            }
        }
        Assert.InRange(enSol, -3.23f, -3.17f);
        Assert.InRange(enSag, 3.2f, 3.23f);
        Assert.InRange(enUzunBekleme, 2.9f, 6.1f);
    }
}
