using System;
using System.IO;
using System.Linq;
using UnityEngine;
using Xunit;

// The engine's state is static, as in Unity: the tests run one at a time.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

/// <summary>
/// Starts the game as example/ does, with prefs of the test's own, and plays commands into it.
/// </summary>
public static class Sahne
{
    public static GameManager Baslat(string prefs = null)
    {
        PlayerPrefs.path = prefs ?? Path.GetTempFileName();
        return Oyun.Kur();
    }

    public static void Komutlar(params string[] satirlar)
    {
        foreach (string satir in satirlar)
        {
            Assert.Equal("", Oyun.Komut(satir));
        }
    }

    // Launches one NAME as Spawn does: a star or meteor from the pool, a pickup from its prefab.
    public static void Firlat(string ad)
    {
        GameObject havuzdaki = GameManager.instance.SpawnScript.UretilenNesneler.FirstOrDefault(o => o.name == ad + "(Clone)" && !o.activeSelf);
        if (havuzdaki != null)
        {
            havuzdaki.SetActive(true);
        }
        else
        {
            UnityEngine.Object.Instantiate(Engine.objects.First(o => o.name == ad), new Vector3(0f, 6f, 0f), new Quaternion());
        }
    }

    // Launches NAME and has it hit the catcher ("catch") or the bottom ("miss").
    public static void Vur(string komut, string ad)
    {
        Firlat(ad);
        Komutlar(komut + " " + ad);
    }

    // What the commands print: sounds, ads and the leaderboard.
    public static string Yazilan(Action oynat)
    {
        TextWriter onceki = Console.Out;
        StringWriter yazilan = new StringWriter();
        Console.SetOut(yazilan);
        try
        {
            oynat();
        }
        finally
        {
            Console.SetOut(onceki);
        }
        return yazilan.ToString();
    }

    public static GameObject Bul(string ad) => Engine.objects.First(o => o.name == ad);
}
