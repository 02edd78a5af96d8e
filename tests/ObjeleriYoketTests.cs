/*
 * Checks that ending a round empties the pool of falling objects: after OyunAcKapa, a green star,
 * a meteor and three seconds, three misses of red stars are sent, and one frame later no pooled
 * object is active and each one that was falling has a vertical velocity of 0.
 */
using System.Linq;
using UnityEngine;
using Xunit;

public class ObjeleriYoketTests
{
    // Job 16: when a round closes every pooled star and meteor hides and its velocity is zeroed.
    [Fact]
    public void ClosingTheRoundClearsThePool()
    {
        GameManager gm = Sahne.Baslat();
        Sahne.Komutlar("click OyunAcKapa");
        Sahne.Firlat("Yesilyildiz");
        Sahne.Firlat("Meteor");
        Sahne.Komutlar("wait 3");
        GameObject[] dusenler = gm.SpawnScript.UretilenNesneler.Where(o => o.activeSelf).ToArray();
        Assert.True(dusenler.Length >= 3);
        foreach (GameObject obje in dusenler)
        {
            // A downward speed of 4 is set on each object, so the final zero can only come from
            // the reset and not from an object that was never moving.
            obje.GetComponent<Rigidbody>().velocity = new Vector3(0f, -4f, 0f);
        }

        Sahne.Vur("miss", "Kirmiziyildiz");
        Sahne.Vur("miss", "Kirmiziyildiz");
        Sahne.Vur("miss", "Kirmiziyildiz");
        Sahne.Komutlar("wait 0.02");
        Assert.DoesNotContain(gm.SpawnScript.UretilenNesneler, o => o.activeSelf);
        Assert.All(dusenler, o => Assert.Equal(0f, o.GetComponent<Rigidbody>().velocity.y));
    }
}
