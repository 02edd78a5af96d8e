// Plays the engine's part for the game: builds the scene as the editor left it (art is a blank
// object with a name), runs the frames at a fixed step and takes the player's commands, one a line
// on standard input.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using UnityEngine;
using UnityEngine.UI;

/// <summary>
/// Builds the scene in static fields and drives it; Kur must run before Komut, because Komut and
/// Goster read gm, tutamac, zemin, uzaygemisi and arkaplanyildizlari, which only Kur sets.
/// </summary>
public static class Oyun
{
    //Bir karenin süresi.
    public const float Adim = 0.02f;

    /// <summary>
    /// These are the names "click" accepts: ten fixed names plus Select_Tutamac_1 to
    /// Select_Tutamac_12, 22 in all. They are joined with single spaces and split back, which works
    /// only because no name contains a space.
    /// </summary>
    static readonly string[] Butonlar = ("OyunAcKapa SesAc SesKapa AciklamaPanelAc AciklamaPanelKapa ReklamizleButton ShopPanelAc "
        + "ShopPanelKapa Eminmisin_Evet Eminmisin_Hayır " + string.Join(" ", Enumerable.Range(1, 12).Select(i => "Select_Tutamac_" + i))).Split(' ');
    /// <summary>
    /// The first five are the pooled prefabs handed to Spawn, and this order also sets the order of
    /// the counts on the "falling" line of show.
    /// </summary>
    static readonly string[] Turler = { "Kirmiziyildiz", "Maviyildiz", "Yesilyildiz", "Sariyildiz", "Meteor", "saat", "x2", "OzelZigZagTop", "OzelSiraliYildiz" };

    //Panel ve simgeler; show görünenleri yazar.
    static readonly List<GameObject> arayuz = new List<GameObject>();
    static GameManager gm;
    static GameObject tutamac, zemin, uzaygemisi;
    /// <summary>
    /// The same list object is given to ArkaplanHareket.Yildizlar, so show counts whatever that
    /// component switches on.
    /// </summary>
    static List<GameObject> arkaplanyildizlari;

    public static void Main()
    {
        Kur();
        string satir;
        // Reading stops at the end of input or at a line that is "quit" after trimming; every
        // other line, blank ones included, goes through Komut.
        while ((satir = Console.ReadLine()) != null && satir.Trim() != "quit")
        {
            string cikti = Komut(satir);
            // Commands that only advance frames return an empty string, so they print nothing.
            if (cikti != "")
            {
                Console.WriteLine(cikti);
            }
        }
    }

    //Sahneyi kurar ve ilk kareyi çalıştırır.
    public static GameManager Kur()
    {
        // Clearing the registry along with the engine lets Kur run again without show listing
        // objects from an earlier scene.
        Engine.Reset();
        arayuz.Clear();

        // All four scripts sit on the GameManager object and are also stored in gm's fields, and
        // click later looks up methods on three of them.
        gm = Obje("GameManager").AddComponent<GameManager>();
        OyuniciAcKapa oyun = gm.OyuniciAckapaScript = gm.gameObject.AddComponent<OyuniciAcKapa>();
        OyunSuresi sure = gm.OyunSuresiScript = gm.gameObject.AddComponent<OyunSuresi>();
        MainMenu menu = gm.MainMenuScript = gm.gameObject.AddComponent<MainMenu>();
        TutamacChange dukkan = gm.TutamacChangeScript = gm.gameObject.AddComponent<TutamacChange>();

        //Ana menü.
        oyun.MainmenuPanel = Arayuz("MainmenuPanel", null, true);
        menu.TotalScoreText = Yazi("TotalScoreText", oyun.MainmenuPanel);
        dukkan.moneyTextMainMenu = Yazi("moneyTextMainMenu", oyun.MainmenuPanel);
        // Sound starts out shown as on, with SesAcik active and SesKapali inactive.
        oyun.SesAcik = Arayuz("SesAcik", oyun.MainmenuPanel, true);
        oyun.SesKapali = Arayuz("SesKapali", oyun.MainmenuPanel, false);
        oyun.baslik = Arayuz("baslik", null, true);
        oyun.AciklamaPanel = Arayuz("AciklamaPanel", null, false);
        sure.ReklamizleButtonAcKapa = Arayuz("ReklamizleButtonAcKapa", null, false);
        sure.GerisayacText = Yazi("GerisayacText", null);

        //Dükkan.
        dukkan.Shop_Panel = Arayuz("Shop_Panel", null, false);
        dukkan.moneyText = Yazi("moneyText", dukkan.Shop_Panel);
        dukkan.Eminmisin_Panel = Arayuz("Eminmisin_Panel", dukkan.Shop_Panel, false);
        dukkan.noMoney = Arayuz("noMoney", dukkan.Shop_Panel, false);
        // There are twelve tick images, one per skin, but locks and price icons start at skin 2,
        // so index k of Kilitler, fiyatlarImages and fiyatlar belongs to skin k + 2; for example,
        // Kilitler[0] is Tutamac_Kilit_2 and its price is 10.
        dukkan.Tikler = Enumerable.Range(1, 12).Select(i => Resim("Tutamac_Tik_" + i, dukkan.Shop_Panel)).ToArray();
        dukkan.Kilitler = Enumerable.Range(2, 11).Select(i => Resim("Tutamac_Kilit_" + i, dukkan.Shop_Panel)).ToArray();
        dukkan.fiyatlarImages = Enumerable.Range(2, 11).Select(i => Arayuz("Fiyat_" + i, dukkan.Shop_Panel, true)).ToArray();
        dukkan.fiyatlar = new[] { 10, 50, 100, 500, 1000, 1500, 2000, 3000, 5000, 7500, 10000 };
        // Tutamac_Tik_1 to 12 and Tutamac_Kilit_2 to 12 are also set as separate fields, each to
        // the same object already held in the arrays.
        for (int i = 1; i <= 12; i++)
        {
            Ata(dukkan, "Tutamac_Tik_" + i, dukkan.Tikler[i - 1]);
            if (i > 1)
            {
                Ata(dukkan, "Tutamac_Kilit_" + i, dukkan.Kilitler[i - 2]);
            }
        }

        //Tutamaç ve on iki görünümü; hepsi aynı yazıları, kalpleri ve sesleri paylaşır.
        tutamac = Obje("Tutamac");
        tutamac.AddComponent<TouchControl>();
        // One Text per role, three hearts and four sounds are made once and shared, so every
        // skin's yakala changes the same on-screen objects.
        Text score = Yazi("ScoreText", null), gameOver = Yazi("GameOverText", null), combo = Yazi("ComboCountText", null), deneme = Yazi("Denemetext", null);
        GameObject kalp1 = Arayuz("kalp1", null, true), kalp2 = Arayuz("kalp2", null, true), kalp3 = Arayuz("kalp3", null, true);
        AudioSource[] sesler = new[] { "Yakalamasesi", "YakalamaSesiSaat", "YakalamaSesiMeteor", "YakalamaSesiOzelTop" }
            .Select(ad => Obje(ad).AddComponent<AudioSource>()).ToArray();
        dukkan.tutangaclar = new GameObject[12];
        for (int i = 1; i <= 12; i++)
        {
            // Skins start inactive under the tutamac object, and catch sends its collision to the
            // first one that is active in the hierarchy.
            dukkan.tutangaclar[i - 1] = Arayuz("Tutamac_" + i, tutamac, false);
            yakala y = dukkan.tutangaclar[i - 1].AddComponent<yakala>();
            y.ScoreText = score;
            y.GameOverText = gameOver;
            y.ComboCountText = combo;
            y.Denemetext = deneme;
            y.kalp1 = kalp1;
            y.kalp2 = kalp2;
            y.kalp3 = kalp3;
            y.Yakalamasesi = sesler[0];
            y.YakalamaSesiSaat = sesler[1];
            y.YakalamaSesiMeteor = sesler[2];
            y.YakalamaSesiOzelTop = sesler[3];
            Ata(gm, "TutamacScript_" + i, y);
        }

        //Fırlatıcı, havuzun beş prefabı ve fırlatma yerleri.
        Spawn spawn = gm.SpawnScript = Obje("Spawn").AddComponent<Spawn>();
        spawn.uretileceknesnesayisi = 15;
        // Kirmiziyildiz, Maviyildiz, Yesilyildiz, Sariyildiz and Meteor get a Rigidbody and
        // ObjeleriYoket, while the special prefabs below get neither.
        spawn.UretilecekNesneler = Turler.Take(5).Select(ad => Prefab(ad, true)).ToArray();
        spawn.UretilenObjeler = Obje("UretilenObjeler").transform;
        spawn.SpawnYerleri = Yerler("SpawnYeri");
        spawn.OzelTopSpawnYerleri = Yerler("OzelTopSpawnYeri");
        spawn.PuankatlayiciYerleri = Yerler("PuankatlayiciYeri");
        // Both arrays come from Yerler, so SpawnPoint1 to SpawnPoint9 and SpawnPoint_Time_1 to
        // SpawnPoint_Time_9 sit at the same nine positions.
        GameObject[] noktalar = Yerler("SpawnPoint"), saatNoktalari = Yerler("SpawnPoint_Time_");
        for (int i = 1; i <= 9; i++)
        {
            Ata(spawn, "SpawnPoint" + i, noktalar[i - 1]);
            Ata(spawn, "SpawnPoint_Time_" + i, saatNoktalari[i - 1]);
        }
        spawn.suretopu = Prefab("saat", false);
        spawn.ozelzigzagtop = Prefab("OzelZigZagTop", false);
        spawn.OzelSiraliYildizObjesi = Prefab("OzelSiraliYildiz", false);
        spawn.puankatlayici = Prefab("x2", false);
        spawn.OzelZigzagImage = Arayuz("OzelZigzagImage", null, false);
        spawn.OzelSiraliYildizImage = Arayuz("OzelSiraliYildizImage", null, false);
        spawn.puankatlayiciimage = Resim("puankatlayiciimage", null);

        //Alt sınır ve arka plan.
        zemin = Obje("Zemin");
        // The miss command sends its collision to this object, which carries yoket.
        zemin.AddComponent<yoket>();
        GameObject arkaplan = Obje("Arkaplan");
        arkaplan.AddComponent<scroll>();
        ArkaplanHareket hareket = arkaplan.AddComponent<ArkaplanHareket>();
        hareket.uzaygemisi = uzaygemisi = Obje("UzayGemisi");
        // All thirty-seven star objects are created inactive, and show reports how many are
        // active.
        arkaplanyildizlari = hareket.Yildizlar = Enumerable.Range(1, 37).Select(i => Pasif(Obje("ArkaplanYildiz_" + i))).ToList();

        // One step runs before returning, so the first command meets the scene as it stands after
        // its first frame.
        Engine.Frame(Adim);
        return gm;
    }

    //Bir komutu çalıştırır; söyleyecek bir şey varsa onu döndürür.
    public static string Komut(string satir)
    {
        // The line is split only at the first space: "click Eminmisin_Hayır" gives the word
        // "click" and the value "Eminmisin_Hayır", and with no value deger is empty.
        string[] parcalar = satir.Trim().Split(' ', 2);
        string deger = parcalar.Length > 1 ? parcalar[1].Trim() : "";
        switch (parcalar[0])
        {
            case "click":
                if (!Butonlar.Contains(deger))
                {
                    return "no button " + deger;
                }
                // The three scripts are tried in this order, and the first one with a public
                // method of that name has it called with no arguments; a name in Butonlar that
                // none of them has makes First throw.
                MonoBehaviour hedef = new MonoBehaviour[] { gm.OyuniciAckapaScript, gm.OyunSuresiScript, gm.TutamacChangeScript }
                    .First(s => s.GetType().GetMethod(deger) != null);
                hedef.GetType().GetMethod(deger).Invoke(hedef, null);
                Engine.Frame(Adim);
                return "";
            case "touch":
            case "drag":
                // This makes one touch at x = value and y = 0, with phase Began for touch and
                // Moved for drag. It is removed after a single frame, so it lasts exactly that
                // frame, and a value that is not a number makes Sayi throw.
                Input.touches = new[] { new Touch { position = new Vector2(Sayi(deger), 0f), phase = parcalar[0] == "touch" ? TouchPhase.Began : TouchPhase.Moved } };
                Engine.Frame(Adim);
                Input.touches = new Touch[0];
                return "";
            case "wait":
                // The frame count is seconds divided by Adim, rounded: "wait 3" gives 150 frames,
                // "wait 0.02" gives one, and a negative value gives none.
                for (int i = 0; i < Math.Round(Sayi(deger) / Adim); i++)
                {
                    Engine.Frame(Adim);
                }
                return "";
            case "catch":
            case "miss":
                // Only a copy made from a prefab carries the "(Clone)" suffix, so the inactive
                // prefab of the same name never matches; when several copies are active, the first
                // one in Engine.objects is taken.
                GameObject obje = Engine.objects.FirstOrDefault(o => o.name == deger + "(Clone)" && o.activeInHierarchy);
                if (obje == null)
                {
                    return "no " + deger + " is falling";
                }
                //Fizik motorunun yerine çarpışmayı tutamaca ya da alt sınıra verir.
                (parcalar[0] == "catch" ? gm.TutamacChangeScript.tutangaclar.First(t => t.activeInHierarchy) : zemin).SendMessage("OnCollisionEnter", new Collision(obje));
                Engine.Frame(Adim);
                return "";
            case "show":
                return Goster();
            case "":
                return "";
            default:
                return "unknown command " + parcalar[0];
        }
    }

    //Ekranda görünenler.
    static string Goster()
    {
        // Anything inactive in the hierarchy is left out, including children of a hidden panel
        // even when they are active themselves.
        List<GameObject> gorunen = Engine.objects.Where(o => o.activeInHierarchy).ToList();
        // Text lines come first, one per enabled, non-empty Text, written as "name: text".
        IEnumerable<string> yazilar = gorunen.Select(o => o.GetComponent<Text>()).Where(t => t != null && t.enabled && t.text != "")
            .Select(t => t.gameObject.name + ": " + t.text);
        // Registered UI objects count as icons whenever they are visible, and other objects count
        // only through an enabled Image; Text objects made by Yazi are not registered, so they
        // appear only in the text lines.
        IEnumerable<string> simgeler = gorunen.Where(o => arayuz.Contains(o) || o.GetComponent<Image>() is Image resim && resim.enabled).Select(o => o.name);
        return string.Join(Environment.NewLine, yazilar.Concat(new[]
        {
            "visible: " + string.Join(" ", simgeler),
            "catcher x: " + Yaz(tutamac.transform.position.x),
            "ship: x " + Yaz(uzaygemisi.transform.position.x) + ", y " + Yaz(uzaygemisi.transform.position.y),
            "background stars lit: " + arkaplanyildizlari.Count(y => y.activeSelf),
            "falling: " + string.Join(", ", Turler.Select(ad => ad + " " + gorunen.Count(o => o.name == ad + "(Clone)"))),
        }));
    }

    static GameObject Obje(string ad, GameObject ust = null)
    {
        GameObject obje = new GameObject(ad);
        // With no parent given, the object is placed at the root.
        obje.transform.parent = ust?.transform;
        return obje;
    }

    static GameObject Pasif(GameObject obje)
    {
        obje.SetActive(false);
        return obje;
    }

    static GameObject Arayuz(string ad, GameObject ust, bool acik)
    {
        GameObject obje = Obje(ad, ust);
        obje.SetActive(acik);
        // Registration is what makes show list the object whenever it is visible.
        arayuz.Add(obje);
        return obje;
    }

    static Text Yazi(string ad, GameObject ust) => Obje(ad, ust).AddComponent<Text>();

    static Image Resim(string ad, GameObject ust) => Obje(ad, ust).AddComponent<Image>();

    //Prefablar sahnede çalışmaz; havuzdakilerin Rigidbody ve ObjeleriYoket bileşeni vardır.
    static GameObject Prefab(string ad, bool havuz)
    {
        // Being inactive keeps prefabs out of show's visible list. For pooled ones,
        // ObjeleriYoket.obje is set to the prefab's own Rigidbody.
        GameObject prefab = Pasif(Obje(ad));
        if (havuz)
        {
            prefab.AddComponent<ObjeleriYoket>().obje = prefab.AddComponent<Rigidbody>();
        }
        return prefab;
    }

    //Ekranın üstünde, soldan sağa dokuz yer.
    static GameObject[] Yerler(string ad) => Enumerable.Range(1, 9).Select(i =>
    {
        GameObject yer = Obje(ad + i);
        // x runs from -2 at i = 1 to 2 at i = 9 in steps of 0.5, all at height 6.
        yer.transform.position = new Vector3(-2f + (i - 1) * 0.5f, 6f, 0f);
        return yer;
    }).ToArray();

    //Editörün yaptığı gibi bir alanı adıyla atar.
    static void Ata(object script, string alan, object deger) => script.GetType().GetField(alan).SetValue(script, deger);

    /// <summary>
    /// The invariant culture makes "0.5" parse the same under any machine locale.
    /// </summary>
    static float Sayi(string yazi) => float.Parse(yazi, CultureInfo.InvariantCulture);

    /// <summary>
    /// Numbers print with two decimals and a point, so 1.5 prints as "1.50" and -2 as "-2.00".
    /// </summary>
    static string Yaz(float sayi) => sayi.ToString("0.00", CultureInfo.InvariantCulture);
}
