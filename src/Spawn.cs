/*
 * Drives the spawning for one Unity scene from a single MonoBehaviour. Its Update polls
 * GameManager.instance.OyuniciAckapaScript.oyunacik every frame and resets timers and flags
 * whenever that is false. Start fills UretilenNesneler with inactive copies. SpawnEt runs on a
 * repeating Invoke schedule whose interval Update shortens as hizlandirmasuresi grows; it
 * activates pool copies at random SpawnYerleri points, and every 10 s it spawns a suretopu
 * instead. Two special patterns, a zigzag sweep and a sequence of pairs, take turns by
 * ozeltopsecim: a countdown spawns their prefab, and while ozelzigzagbool or OzelSiraliYildizbool
 * is true the normal schedule is cancelled and Update steps the pattern itself. MeteorFirlat waves
 * and a timed puankatlayici spawn run alongside, and the boolean flags make these timers pause one
 * another.
 */
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.SceneManagement;
using UnityEngine.UI;


public class Spawn : MonoBehaviour
{
    //kaç prefabdan üretilecek
    public int uretileceknesnesayisi = 5;

    /// <summary>
    /// Pool filled once in BaslangictaNesneUret, grouped by prefab: with uretileceknesnesayisi
    /// copies each, prefab k's copies start at k times that count. Every spawn method below reads
    /// it in fixed blocks of 15 (0–14, 15–29 … 60–74). That relies on uretileceknesnesayisi being
    /// 15 and UretilecekNesneler holding at least five prefabs; otherwise the indices pick the
    /// wrong prefab or run past the list.
    /// </summary>
    public List<GameObject> UretilenNesneler = new List<GameObject>();


    /// <summary>
    /// SpawnYerleri and OzelTopSpawnYerleri are read with indices 0–8, so each needs at least nine
    /// entries.
    /// </summary>
    public GameObject[] UretilecekNesneler, SpawnYerleri, OzelTopSpawnYerleri;//Üretilecek Nesneler
    /// <summary>
    /// Only the rotations of these are read, each paired with the position of the SpawnPoint_Time_
    /// object with the same number.
    /// </summary>
    public GameObject SpawnPoint1, SpawnPoint2, SpawnPoint3, SpawnPoint4, SpawnPoint5, SpawnPoint6, SpawnPoint7, SpawnPoint8, SpawnPoint9;
    public Transform UretilenObjeler;
    public GameObject Kirmiziyildiz, Maviyildiz, Yesilyildiz, Sariyildiz, bomba, suretopu;
    public GameObject SpawnPoint_Time_1, SpawnPoint_Time_2, SpawnPoint_Time_3, SpawnPoint_Time_4, SpawnPoint_Time_5, SpawnPoint_Time_6, SpawnPoint_Time_7, SpawnPoint_Time_8, SpawnPoint_Time_9;
    public int sureatmayeri;
    /// <summary>
    /// Update sets this each time sayac runs out, and the next SpawnEt call spawns a suretopu
    /// instead of a pooled object and clears it.
    /// </summary>
    public bool sureolayi;
    /// <summary>
    /// Seconds of open play spent outside special patterns and meteor waves; it picks the SpawnEt
    /// cadence tier in Update.
    /// </summary>
    public float hizlandirmasuresi;
    /// <summary>
    /// Countdown from 10 s to the next suretopu spawn; SpawnEt also skips normal spawns while it is
    /// within 0.15 s of either end.
    /// </summary>
    public float sayac = 10;

    /// <summary>
    /// One flag per cadence tier (below 10 s, then one for every 5 s step from 10 to 60). A set
    /// flag means that tier's InvokeRepeating is already scheduled, so it is not rescheduled on
    /// every frame.
    /// </summary>
    bool hizlandirmabool;
    bool hizlandirmabool2;
    bool hizlandirmabool3;
    bool hizlandirmabool4;
    bool hizlandirmabool5;
    bool hizlandirmabool6;
    bool hizlandirmabool7;
    bool hizlandirmabool8;
    bool hizlandirmabool9;
    bool hizlandirmabool10;
    bool hizlandirmabool11;
    bool hizlandirmabool12;
    //ozel zigzag
    public bool ozelzigzagbool;
    public float ozelzigzagsayac;
    /// <summary>
    /// SpawnYerleri index for the next zigzag spawn; it climbs 0 to 9, then falls back 8 to 0.
    /// </summary>
    public int ozelzigzagspawnyeri;
    /// <summary>
    /// Steps taken in the current sweep: 0–8 climb, 9–17 descend, 18 closes the sweep.
    /// </summary>
    public int toplamzigzag;
    /// <summary>
    /// Countdown to the next ozelzigzagtop spawn; it only runs while ozeltopsecim is 0, and Start
    /// does not set it.
    /// </summary>
    public float ozelzigzagfirlatmasuresi;
    float ozelzigzagbaslamasuresi;
    bool ozelzigzagfirlatmabool;
    public GameObject ozelzigzagtop, OzelZigzagImage;
    public bool OzelZigZagImagebool;
    /// <summary>
    /// Delay before OzelZigzagImage is shown once OzelZigZagImagebool is set; it is put back to 1.1
    /// after each use.
    /// </summary>
    float OzelZigZagImageCikmaSuresi = 1.1f;
    /// <summary>
    /// Marks the first sweep as done, so the second one reaching 18 ends the pattern instead of
    /// restarting it.
    /// </summary>
    public bool OzelZigZagikile;

    //ozel tek top sarı yıldız
    public float meteorfirlatmasuresi2 = 0.25f;
    /// <summary>
    /// 0 lets the ozelzigzagtop countdown run, 1 the OzelSiraliYildizObjesi countdown; it is rolled
    /// again each time either one fires.
    /// </summary>
    public int ozeltopsecim;
    /// <summary>
    /// Countdown to the next wave, 30–49 s. It keeps falling below zero for as long as a wave runs.
    /// </summary>
    public float meteorfirlatmasuresi;
    /// <summary>
    /// True for the length of a wave. It pauses normal spawns, the cadence timer, the puankatlayici
    /// countdown and both special countdowns.
    /// </summary>
    public bool meteorfirlatmabool;
    public int meteorsayisi;
    /// <summary>
    /// Pause after the last meteor of a wave before the wave state resets.
    /// </summary>
    public float meteorsuresi3 = 0.3f;
    /// <summary>
    /// Lead-in before the first meteor of a wave.
    /// </summary>
    public float meteorsuresi4 = 0.3f;
    /// <summary>
    /// A wave keeps firing while meteorsayisi is at most this, so it fires this count plus one.
    /// </summary>
    public int atilcakmeteorsayisi = 15;
    /// <summary>
    /// Raised by one after each finished wave and zeroed while oyunacik is false; it selects the
    /// interval and target in Update.
    /// </summary>
    public int meteorzorluk;

    //spirali spawn olacak olmalı
    public GameObject OzelSiraliYildizObjesi;
    public GameObject OzelSiraliYildizImage;
    public bool ozelsiraliyildizimagebool;
    public float OzelSiraliYildizImageCikmaSuresi = 1.1f;

    /// <summary>
    /// While true, Update cancels normal SpawnEt calls and runs the sequence; this class only ever
    /// clears it.
    /// </summary>
    public bool OzelSiraliYildizbool;
    /// <summary>
    /// Sayac times the 0.2 s between spawns, Sayac2 counts spawns in the current pair, and
    /// GecikmeSuresi times the pause before a new point is drawn.
    /// </summary>
    float OzelSiraliYildizSayac, OzelSiraliYildizSayac2, OzelSiraliYildizGecikmeSuresi;
    /// <summary>
    /// Spawns made in the whole sequence; reaching 36 ends it.
    /// </summary>
    int OzelSiraliYildizBitirSayac;
    int OzelSiraliYildizRastgeleSpawnYeri;
    /// <summary>
    /// Time since the sequence began; spawning waits until this passes 2.5 s.
    /// </summary>
    float OzelSiraliYildizSpawnOlmaSuresi;

    bool OzelSiraliYildizFirlatmabool;
    /// <summary>
    /// Countdown to the next OzelSiraliYildizObjesi spawn; it only runs while ozeltopsecim is 1.
    /// </summary>
    public float OzelSiraliYildizFirlatmaSuresi;

    //puan katlayıcı
    public GameObject[] PuankatlayiciYerleri;
    public GameObject puankatlayici;
    /// <summary>
    /// Only cleared in this class; while true, the duration countdown puankatlayicisuresi runs in
    /// place of the spawn countdown.
    /// </summary>
    public bool puankatlayicibool;
    /// <summary>
    /// Countdown to the next puankatlayici spawn.
    /// </summary>
    public float puankatlayicifirlatmasuresi;
    /// <summary>
    /// Multiplier duration in seconds; it is put back to 15 when the multiplier ends.
    /// </summary>
    public float puankatlayicisuresi = 15;
    public Image puankatlayiciimage;






    // Start is called before the first frame update
    void Start()
    {
        // The image starts hidden, and this class never enables it.
        puankatlayiciimage.enabled = false;





        // The pool has to exist before Update or SpawnEt index into UretilenNesneler.
        BaslangictaNesneUret();
        // Integer Random.Range leaves out its upper bound: this gives point 0–8, ozeltopsecim 0–1,
        // a first puankatlayici delay of 15–34 s and a first wave delay of 30–49 s.
        OzelSiraliYildizRastgeleSpawnYeri = Random.Range(0, 9);
        ozeltopsecim = Random.Range(0, 2);
        puankatlayicifirlatmasuresi = Random.Range(15, 35);
        meteorfirlatmasuresi = Random.Range(30, 50);
    }

    /// <summary>
    /// Creates uretileceknesnesayisi inactive copies of each prefab in order, at this object's pose
    /// and parented to UretilenObjeler. Later spawns move and activate these copies rather than
    /// instantiate new ones.
    /// </summary>
    void BaslangictaNesneUret()
    {
        for (int i = 0; i < UretilecekNesneler.Length; i++)
        {
            for (int j = 0; j < uretileceknesnesayisi; j++)
            {
                GameObject NesneKopyasi = Instantiate(UretilecekNesneler[i], this.transform.position,
                    this.transform.rotation, UretilenObjeler);
                NesneKopyasi.SetActive(false);
                UretilenNesneler.Add(NesneKopyasi);
            }
        }
    }

    /// <summary>
    /// Reached through InvokeRepeating by name from Update's cadence tiers and called directly when
    /// sayac runs out. If sureolayi is set it spawns one suretopu and clears the flag. Otherwise,
    /// unless a wave is running or sayac is near 0 or 10, it activates one pooled copy from a
    /// random block of 15 at a random SpawnYerleri point. It does nothing while oyunacik is false,
    /// which is why the schedule can keep running then.
    /// </summary>
    void SpawnEt()
    {
        if (GameManager.instance.OyuniciAckapaScript.oyunacik)
        {

            int rasgeleilk = 0;
            int gelenSayi2 = 0;
            // rasgeleilk picks the pool block (0–4), and gelenSayi2 picks the spawn point (0–8).
            rasgeleilk = Random.Range(0, 5);
            gelenSayi2 = Random.Range(0, 9);

            if (sureolayi)
            {
                if (GameManager.instance.OyuniciAckapaScript.oyunacik)
                {
                    int rasgelezaman = 0;
                    // Random.Range(1, 10) gives 1–9, so exactly one branch below runs.
                    rasgelezaman = Random.Range(1, 10);
                    if (rasgelezaman == 1)
                    {
                        Instantiate(suretopu, SpawnPoint_Time_1.transform.position,
                            SpawnPoint1.transform.rotation);
                    }
                    else if (rasgelezaman == 2)
                    {
                        Instantiate(suretopu, SpawnPoint_Time_2.transform.position,
                            SpawnPoint2.transform.rotation);
                    }
                    else if (rasgelezaman == 3)
                    {
                        Instantiate(suretopu, SpawnPoint_Time_3.transform.position,
                            SpawnPoint3.transform.rotation);
                    }
                    else if (rasgelezaman == 4)
                    {
                        Instantiate(suretopu, SpawnPoint_Time_4.transform.position,
                            SpawnPoint4.transform.rotation);
                    }
                    else if (rasgelezaman == 5)
                    {
                        Instantiate(suretopu, SpawnPoint_Time_5.transform.position,
                            SpawnPoint5.transform.rotation);
                    }
                    else if (rasgelezaman == 6)
                    {
                        Instantiate(suretopu, SpawnPoint_Time_6.transform.position,
                            SpawnPoint6.transform.rotation);
                    }
                    else if (rasgelezaman == 7)
                    {
                        Instantiate(suretopu, SpawnPoint_Time_7.transform.position,
                            SpawnPoint7.transform.rotation);
                    }
                    else if (rasgelezaman == 8)
                    {
                        Instantiate(suretopu, SpawnPoint_Time_8.transform.position,
                            SpawnPoint8.transform.rotation);
                    }
                    else if (rasgelezaman == 9)
                    {
                        Instantiate(suretopu, SpawnPoint_Time_9.transform.position,
                            SpawnPoint9.transform.rotation);
                    }
                }
                // Cleared so the next invocation goes back to normal spawns.
                sureolayi = false;
            }

            else if (!sureolayi && sayac > 0.15f && sayac < 9.85f && !meteorfirlatmabool)
            {
                if (rasgeleilk == 0)
                {
                    // Takes the first inactive copy in block 0–14, and setting i to the bound
                    // stops the loop after one activation. If the whole block is active, nothing
                    // spawns on this call.
                    for (int i = 0; i < 15; i++)
                    {
                        if (UretilenNesneler[i].activeInHierarchy == false)
                        {
                            UretilenNesneler[i].transform.position = SpawnYerleri[gelenSayi2].transform.position;
                            UretilenNesneler[i].transform.rotation = SpawnYerleri[gelenSayi2].transform.rotation;
                            UretilenNesneler[i].SetActive(true);
                            i = 15;
                        }


                    }
                }


                else if (rasgeleilk == 1)
                {

                    for (int i = 15; i < 30; i++)
                    {
                        if (UretilenNesneler[i].activeInHierarchy == false)
                        {
                            UretilenNesneler[i].transform.position = SpawnYerleri[gelenSayi2].transform.position;
                            UretilenNesneler[i].transform.rotation = SpawnYerleri[gelenSayi2].transform.rotation;
                            UretilenNesneler[i].SetActive(true);
                            i = 30;
                        }
                    }
                }

                else if (rasgeleilk == 2)
                {

                    for (int i = 30; i < 45; i++)
                    {
                        if (UretilenNesneler[i].activeInHierarchy == false)
                        {
                            UretilenNesneler[i].transform.position = SpawnYerleri[gelenSayi2].transform.position;
                            UretilenNesneler[i].transform.rotation = SpawnYerleri[gelenSayi2].transform.rotation;
                            UretilenNesneler[i].SetActive(true);
                            i = 45;
                        }
                    }
                }

                else if (rasgeleilk == 3)
                {

                    for (int i = 45; i < 60; i++)
                    {
                        if (UretilenNesneler[i].activeInHierarchy == false)
                        {
                            UretilenNesneler[i].transform.position = SpawnYerleri[gelenSayi2].transform.position;
                            UretilenNesneler[i].transform.rotation = SpawnYerleri[gelenSayi2].transform.rotation;
                            UretilenNesneler[i].SetActive(true);
                            i = 60;
                        }
                    }
                }

                else if (rasgeleilk == 4)
                {

                    // Same search in block 60–74, which is also the block MeteorFirlat draws from.
                    for (int i = 60; i < 75; i++)
                    {
                        if (UretilenNesneler[i].activeInHierarchy == false)
                        {
                            UretilenNesneler[i].transform.position = SpawnYerleri[gelenSayi2].transform.position;
                            UretilenNesneler[i].transform.rotation = SpawnYerleri[gelenSayi2].transform.rotation;
                            UretilenNesneler[i].SetActive(true);
                            i = 75;
                        }
                    }
                }
            }

        }






    }

    /// <summary>
    /// Spawns one suretopu at a random SpawnPoint_Time_ point, the same draw SpawnEt makes for
    /// sureolayi, but leaves sureolayi and sayac untouched. It is public and is not called from
    /// within this class.
    /// </summary>
    public void SureArttirici()
    {
        if (GameManager.instance.OyuniciAckapaScript.oyunacik)
        {
            int rasgelezaman = 0;
            rasgelezaman = Random.Range(1, 10);
            if (rasgelezaman == 1)
            {
                Instantiate(suretopu, SpawnPoint_Time_1.transform.position,
                    SpawnPoint1.transform.rotation);
            }
            else if (rasgelezaman == 2)
            {
                Instantiate(suretopu, SpawnPoint_Time_2.transform.position,
                    SpawnPoint2.transform.rotation);
            }
            else if (rasgelezaman == 3)
            {
                Instantiate(suretopu, SpawnPoint_Time_3.transform.position,
                    SpawnPoint3.transform.rotation);
            }
            else if (rasgelezaman == 4)
            {
                Instantiate(suretopu, SpawnPoint_Time_4.transform.position,
                    SpawnPoint4.transform.rotation);
            }
            else if (rasgelezaman == 5)
            {
                Instantiate(suretopu, SpawnPoint_Time_5.transform.position,
                    SpawnPoint5.transform.rotation);
            }
            else if (rasgelezaman == 6)
            {
                Instantiate(suretopu, SpawnPoint_Time_6.transform.position,
                    SpawnPoint6.transform.rotation);
            }
            else if (rasgelezaman == 7)
            {
                Instantiate(suretopu, SpawnPoint_Time_7.transform.position,
                    SpawnPoint7.transform.rotation);
            }
            else if (rasgelezaman == 8)
            {
                Instantiate(suretopu, SpawnPoint_Time_8.transform.position,
                    SpawnPoint8.transform.rotation);
            }
            else if (rasgelezaman == 9)
            {
                Instantiate(suretopu, SpawnPoint_Time_9.transform.position,
                    SpawnPoint9.transform.rotation);
            }
        }

    }


    /// <summary>
    /// One zigzag step, called by Update every 0.2 s. Each step activates one pooled copy at
    /// SpawnYerleri[ozelzigzagspawnyeri] and moves the index up (toplamzigzag 0–8) or down (9–17).
    /// At 18 it restarts once for a second sweep, and the next time it ends the pattern. The whole
    /// pattern is 38 calls: 36 spawns, one restart and one ending call.
    /// </summary>
    void OzelZigZagYildiz()
    {
        if (toplamzigzag < 9)
        {
            toplamzigzag++;
            int gelenSayi2 = 0;
            gelenSayi2 = Random.Range(0, 4);
            int baslangicsayi = 0;
            int bitissayisi = 0;
            // Block choice: gelenSayi2 0 or 1 gives 0–14, 2 gives 15–29 and 3 gives 30–44 (for 3,
            // bitis is 45 and baslangic 30). Copies from 45 upward are never used here.
            bitissayisi = gelenSayi2 * 15;
            baslangicsayi = bitissayisi - 15;
            if (gelenSayi2 == 0)
            {
                bitissayisi = 15;
                baslangicsayi = 0;
            }


            for (int i = baslangicsayi; i < bitissayisi; i++)
            {
                if (UretilenNesneler[i].activeInHierarchy == false)
                {
                    UretilenNesneler[i].transform.position = SpawnYerleri[ozelzigzagspawnyeri].transform.position;
                    UretilenNesneler[i].transform.rotation = SpawnYerleri[ozelzigzagspawnyeri].transform.rotation;
                    UretilenNesneler[i].SetActive(true);
                    // Jumping past bitissayisi ends the loop after one activation.
                    i = bitissayisi + 5;
                }
            }

            ozelzigzagspawnyeri++;

        }

        else if (toplamzigzag >= 9 && toplamzigzag < 18)
        {
            // The climb left the index at 9, one past the last point, so decrementing first makes
            // the first descending spawn land at 8.
            ozelzigzagspawnyeri--;
            toplamzigzag++;
            int gelenSayi2 = 0;
            gelenSayi2 = Random.Range(0, 4);
            int baslangicsayi = 0;
            int bitissayisi = 0;
            bitissayisi = gelenSayi2 * 15;
            baslangicsayi = bitissayisi - 15;
            if (gelenSayi2 == 0)
            {
                bitissayisi = 15;
                baslangicsayi = 0;
            }

            for (int i = baslangicsayi; i < bitissayisi; i++)
            {
                if (UretilenNesneler[i].activeInHierarchy == false)
                {
                    UretilenNesneler[i].transform.position = SpawnYerleri[ozelzigzagspawnyeri].transform.position;
                    UretilenNesneler[i].transform.rotation = SpawnYerleri[ozelzigzagspawnyeri].transform.rotation;
                    UretilenNesneler[i].SetActive(true);
                    i = bitissayisi + 5;
                }
            }
        }

        else if (toplamzigzag == 18 && !OzelZigZagikile)
        {
            // Starts a second identical sweep from point 0; OzelZigZagikile keeps this branch from
            // running again.
            toplamzigzag = 0;
            OzelZigZagikile = true;
            ozelzigzagspawnyeri = 0;
        }
        else
        {
            // Pattern over. Only the flag of the tier hizlandirmasuresi is in gets cleared, which
            // makes Update's tier block run CancelInvoke and InvokeRepeating again and restores
            // the SpawnEt schedule cancelled during the pattern. For example, at 23 s
            // hizlandirmabool4 is cleared and the 0.55 s schedule restarts.
            ozelzigzagbool = false;
            {
                if (hizlandirmasuresi >= 60f)
                {
                    hizlandirmabool12 = false;
                }

                else if (hizlandirmasuresi >= 55f)
                {
                    hizlandirmabool11 = false;
                }

                else if (hizlandirmasuresi >= 50f)
                {
                    hizlandirmabool10 = false;
                }

                else if (hizlandirmasuresi >= 45f)
                {
                    hizlandirmabool9 = false;
                }

                else if (hizlandirmasuresi >= 40f)
                {
                    hizlandirmabool8 = false;
                }

                else if (hizlandirmasuresi >= 35f)
                {
                    hizlandirmabool7 = false;
                }

                else if (hizlandirmasuresi >= 30f)
                {
                    hizlandirmabool6 = false;
                }


                else if (hizlandirmasuresi >= 25f)
                {
                    hizlandirmabool5 = false;
                }

                else if (hizlandirmasuresi >= 20f)
                {
                    hizlandirmabool4 = false;
                }

                else if (hizlandirmasuresi >= 15f)
                {
                    hizlandirmabool3 = false;
                }

                else if (hizlandirmasuresi >= 10f)
                {
                    hizlandirmabool2 = false;
                }

                else if (hizlandirmasuresi < 10f)
                {
                    hizlandirmabool = false;
                }
            }
        }
    }

    /// <summary>
    /// Spawns ozelzigzagtop at a random OzelTopSpawnYerleri point (the loop only matches
    /// ozelsectim). It then rolls ozeltopsecim again and restarts the chosen countdown at 20–34 s,
    /// while the other countdown keeps its value.
    /// </summary>
    void OzelZigZagYildizFirlat()

    {
        int ozelsectim = 0;
        ozelsectim = Random.Range(0, 9);
        for (int i = 0; i < 9; i++)
        {
            if (i == ozelsectim)
            {
                Instantiate(ozelzigzagtop, OzelTopSpawnYerleri[i].transform.position,
                    OzelTopSpawnYerleri[i].transform.rotation);
                i = 10;
            }
        }

        // Update set this just before the call, so it is clear again within the same frame.
        ozelzigzagfirlatmabool = false;
        ozeltopsecim = Random.Range(0, 2);
        if (ozeltopsecim == 0)
        {
            ozelzigzagfirlatmasuresi = Random.Range(20, 35);
        }
        else if (ozeltopsecim == 1)
        {
            OzelSiraliYildizFirlatmaSuresi = Random.Range(20, 35);
        }

    }

    /// <summary>
    /// Activates one pooled copy at SpawnYerleri[OzelSiraliYildizRastgeleSpawnYeri], choosing the
    /// block as OzelZigZagYildiz does, and counts the spawn. Update calls it twice per point, so 36
    /// calls make 18 pairs. At 36 it ends the sequence and clears the current tier flag, so Update
    /// rebuilds the SpawnEt schedule.
    /// </summary>
    void OzelSiraliYildizFonksiyon()
    {
        int gelenSayi2 = 0;
        gelenSayi2 = Random.Range(0, 4);
        int baslangicsayi = 0;
        int bitissayisi = 0;
        bitissayisi = gelenSayi2 * 15;
        baslangicsayi = bitissayisi - 15;
        if (gelenSayi2 == 0)
        {
            bitissayisi = 15;
            baslangicsayi = 0;
        }

        for (int i = baslangicsayi; i < bitissayisi; i++)
        {
            if (UretilenNesneler[i].activeInHierarchy == false)
            {
                UretilenNesneler[i].transform.position =
                    SpawnYerleri[OzelSiraliYildizRastgeleSpawnYeri].transform.position;
                UretilenNesneler[i].transform.rotation =
                    SpawnYerleri[OzelSiraliYildizRastgeleSpawnYeri].transform.rotation;
                UretilenNesneler[i].SetActive(true);
                i = bitissayisi + 5;
            }
        }

        OzelSiraliYildizBitirSayac++;
        if (OzelSiraliYildizBitirSayac >= 36)
        {
            OzelSiraliYildizbool = false;
            {
                if (hizlandirmasuresi >= 60f)
                {
                    hizlandirmabool12 = false;
                }

                else if (hizlandirmasuresi >= 55f)
                {
                    hizlandirmabool11 = false;
                }

                else if (hizlandirmasuresi >= 50f)
                {
                    hizlandirmabool10 = false;
                }

                else if (hizlandirmasuresi >= 45f)
                {
                    hizlandirmabool9 = false;
                }

                else if (hizlandirmasuresi >= 40f)
                {
                    hizlandirmabool8 = false;
                }

                else if (hizlandirmasuresi >= 35f)
                {
                    hizlandirmabool7 = false;
                }

                else if (hizlandirmasuresi >= 30f)
                {
                    hizlandirmabool6 = false;
                }


                else if (hizlandirmasuresi >= 25f)
                {
                    hizlandirmabool5 = false;
                }

                else if (hizlandirmasuresi >= 20f)
                {
                    hizlandirmabool4 = false;
                }

                else if (hizlandirmasuresi >= 15f)
                {
                    hizlandirmabool3 = false;
                }

                else if (hizlandirmasuresi >= 10f)
                {
                    hizlandirmabool2 = false;
                }

                else if (hizlandirmasuresi < 10f)
                {
                    hizlandirmabool = false;
                }
            }
        }
    }


    /// <summary>
    /// Works like OzelZigZagYildizFirlat, but spawns OzelSiraliYildizObjesi and clears
    /// OzelSiraliYildizFirlatmabool.
    /// </summary>
    void OzelSiraliYildizFirlat()

    {
        int ozelsectim = 0;
        ozelsectim = Random.Range(0, 9);
        for (int i = 0; i < 9; i++)
        {
            if (i == ozelsectim)
            {
                Instantiate(OzelSiraliYildizObjesi, OzelTopSpawnYerleri[i].transform.position,
                    OzelTopSpawnYerleri[i].transform.rotation);
                i = 10;
            }
        }

        OzelSiraliYildizFirlatmabool = false;
        ozeltopsecim = Random.Range(0, 2);
        if (ozeltopsecim == 0)
        {
            ozelzigzagfirlatmasuresi = Random.Range(20, 35);
        }
        else if (ozeltopsecim == 1)
        {
            OzelSiraliYildizFirlatmaSuresi = Random.Range(20, 35);
        }
    }

    /// <summary>
    /// Spawns puankatlayici at a random PuankatlayiciYerleri point, which needs at least nine
    /// entries. Each later spawn waits 20–34 s, where the first came from Start at 15–34 s.
    /// </summary>
    void PuanKatlayiciFirlat()

    {
        int ozelsectim = 0;
        ozelsectim = Random.Range(0, 9);
        for (int i = 0; i < 9; i++)
        {
            if (i == ozelsectim)
            {
                Instantiate(puankatlayici, PuankatlayiciYerleri[i].transform.position,
                    PuankatlayiciYerleri[i].transform.rotation);
                i = 10;
            }
        }

        puankatlayicifirlatmasuresi = Random.Range(20, 35);


    }

    /// <summary>
    /// One meteor: the first inactive copy in block 60–74 goes to a random SpawnYerleri point. If
    /// all fifteen are active nothing spawns, though Update still counts the meteor.
    /// </summary>
    void MeteorFirlat()
    {
        int gelenSayi2 = 0;
        gelenSayi2 = Random.Range(0, 9);
        for (int i = 60; i < 75; i++)
        {
            if (UretilenNesneler[i].activeInHierarchy == false)
            {


                UretilenNesneler[i].transform.position = SpawnYerleri[gelenSayi2].transform.position;
                UretilenNesneler[i].transform.rotation = SpawnYerleri[gelenSayi2].transform.rotation;
                UretilenNesneler[i].SetActive(true);
                i = 75;
            }
        }
    }

    /// <summary>
    /// Sets puankatlayıcı back to 1 on all twelve TutamacScript_ components. Update calls it when
    /// puankatlayicisuresi runs out.
    /// </summary>
    public void gameManagerDuzenle()
    {
        GameManager.instance.TutamacScript_1.puankatlayıcı = 1;
        GameManager.instance.TutamacScript_2.puankatlayıcı = 1;
        GameManager.instance.TutamacScript_3.puankatlayıcı = 1;
        GameManager.instance.TutamacScript_4.puankatlayıcı = 1;
        GameManager.instance.TutamacScript_5.puankatlayıcı = 1;
        GameManager.instance.TutamacScript_6.puankatlayıcı = 1;
        GameManager.instance.TutamacScript_7.puankatlayıcı = 1;
        GameManager.instance.TutamacScript_8.puankatlayıcı = 1;
        GameManager.instance.TutamacScript_9.puankatlayıcı = 1;
        GameManager.instance.TutamacScript_10.puankatlayıcı = 1;
        GameManager.instance.TutamacScript_11.puankatlayıcı = 1;
        GameManager.instance.TutamacScript_12.puankatlayıcı = 1;

    }
    /// <summary>
    /// Makes the same writes as gameManagerDuzenle; Update calls it on every frame while oyunacik
    /// is false.
    /// </summary>
    public void gameManagerDuzenle2()
    {
        GameManager.instance.TutamacScript_1.puankatlayıcı = 1;
        GameManager.instance.TutamacScript_2.puankatlayıcı = 1;
        GameManager.instance.TutamacScript_3.puankatlayıcı = 1;
        GameManager.instance.TutamacScript_4.puankatlayıcı = 1;
        GameManager.instance.TutamacScript_5.puankatlayıcı = 1;
        GameManager.instance.TutamacScript_6.puankatlayıcı = 1;
        GameManager.instance.TutamacScript_7.puankatlayıcı = 1;
        GameManager.instance.TutamacScript_8.puankatlayıcı = 1;
        GameManager.instance.TutamacScript_9.puankatlayıcı = 1;
        GameManager.instance.TutamacScript_10.puankatlayıcı = 1;
        GameManager.instance.TutamacScript_11.puankatlayıcı = 1;
        GameManager.instance.TutamacScript_12.puankatlayıcı = 1;

    }


    // Update is called once per frame
    void Update()
    {

        //SPİRALİ YILDIZ FIRLAT
        if (GameManager.instance.OyuniciAckapaScript.oyunacik && !OzelSiraliYildizFirlatmabool && !ozelzigzagbool &&
            !OzelSiraliYildizbool && ozeltopsecim == 1 && !meteorfirlatmabool)
        {
            // Runs only in open play, with no pattern or wave active and ozeltopsecim at 1.
            OzelSiraliYildizFirlatmaSuresi -= Time.deltaTime;
            if (OzelSiraliYildizFirlatmaSuresi < 0)
            {
                OzelSiraliYildizFirlatmabool = true;
                OzelSiraliYildizFirlat();
            }
        }

        else if (!GameManager.instance.OyuniciAckapaScript.oyunacik && ozeltopsecim == 1)
        {
            // While oyunacik is false the countdown is redrawn at 20–34 s each frame, so it starts
            // fresh when play opens.
            OzelSiraliYildizFirlatmaSuresi = Random.Range(20, 35);
        }


        //spirali yıldız
        if (OzelSiraliYildizbool && GameManager.instance.OyuniciAckapaScript.oyunacik)
        {
            // Cancelled on every frame of the sequence; the schedule comes back when
            // OzelSiraliYildizFonksiyon clears a tier flag at the end.
            CancelInvoke("SpawnEt");
            OzelSiraliYildizSayac += Time.deltaTime;
            OzelSiraliYildizSpawnOlmaSuresi += Time.deltaTime;
            // After the 2.5 s lead-in, a spawn comes every 0.2 s while Sayac2 is 0 or 1. After two
            // spawns Sayac is no longer reset, so GecikmeSuresi gathers frame time until it passes
            // 0.1 s; then Sayac2 resets, a new point 0–8 is drawn and the next spawn follows at
            // once.
            if (OzelSiraliYildizSayac > 0.2f && OzelSiraliYildizSpawnOlmaSuresi > 2.5f)
            {
                ozelsiraliyildizimagebool = false;
                OzelSiraliYildizImage.SetActive(false);
                if (OzelSiraliYildizSayac2 < 2f)
                {
                    OzelSiraliYildizFonksiyon();
                    OzelSiraliYildizSayac = 0;
                    OzelSiraliYildizSayac2++;
                }
                else if (OzelSiraliYildizSayac2 >= 2f)
                {
                    OzelSiraliYildizGecikmeSuresi += Time.deltaTime;
                    if (OzelSiraliYildizGecikmeSuresi > 0.1f)
                    {
                        OzelSiraliYildizGecikmeSuresi = 0;
                        OzelSiraliYildizSayac2 = 0;
                        OzelSiraliYildizRastgeleSpawnYeri = Random.Range(0, 9);

                    }
                }

            }
        }
        else if (!OzelSiraliYildizbool)
        {
            // Counters are zeroed on every frame the sequence is off, so each sequence starts from
            // zero, including its 2.5 s lead-in.
            OzelSiraliYildizSayac = 0;
            OzelSiraliYildizSayac2 = 0;
            OzelSiraliYildizBitirSayac = 0;
            OzelSiraliYildizGecikmeSuresi = 0;
            OzelSiraliYildizSpawnOlmaSuresi = 0;
        }

        // While oyunacik is false this also ends the sequence and hides its image; the branch
        // above zeroes SpawnOlmaSuresi on the following frame.
        if (!GameManager.instance.OyuniciAckapaScript.oyunacik)
        {
            OzelSiraliYildizSayac = 0;
            OzelSiraliYildizSayac2 = 0;
            OzelSiraliYildizBitirSayac = 0;
            OzelSiraliYildizGecikmeSuresi = 0;
            OzelSiraliYildizbool = false;
            ozelsiraliyildizimagebool = false;
            OzelSiraliYildizImage.SetActive(false);
        }










        //OZEL SİRALİ YILDIZ IMAGE
        if (ozelsiraliyildizimagebool)
        {

            // OzelSiraliYildizImage appears 1.1 s after ozelsiraliyildizimagebool is set, and the
            // spawning branch hides it again once spawns begin after 2.5 s.
            OzelSiraliYildizImageCikmaSuresi -= Time.deltaTime;
            if (OzelSiraliYildizImageCikmaSuresi <= 0)
            {
                OzelSiraliYildizImage.SetActive(true);
                ozelsiraliyildizimagebool = false;
                OzelSiraliYildizImageCikmaSuresi = 1.1f;
            }
        }


        //PUANKATLAYICI
        if (GameManager.instance.OyuniciAckapaScript.oyunacik && !puankatlayicibool && !ozelzigzagbool && !OzelSiraliYildizbool
            && !meteorfirlatmabool)
        {
            // Paused while the multiplier is active and during patterns and waves.
            // PuanKatlayiciFirlat sets a new positive value, so each run-out fires only once.
            puankatlayicifirlatmasuresi -= Time.deltaTime;
            if (puankatlayicifirlatmasuresi <= 0)
            {
                PuanKatlayiciFirlat();
            }
        }

        else if (GameManager.instance.OyuniciAckapaScript.oyunacik && puankatlayicibool)
        {
            // The duration runs even during patterns and waves, because the first branch already
            // fails when puankatlayicibool is true.
            puankatlayicisuresi -= Time.deltaTime;
            if (puankatlayicisuresi <= 0)
            {
                gameManagerDuzenle();
                puankatlayicibool = false;
                puankatlayicisuresi = 15;
                puankatlayiciimage.enabled = false;


            }
        }
        else if (!GameManager.instance.OyuniciAckapaScript.oyunacik)
        {
            // While oyunacik is false, all multiplier state is reset each frame and the next spawn
            // is redrawn at 15–34 s.
            gameManagerDuzenle2();
            puankatlayiciimage.enabled = false;
            puankatlayicibool = false;
            puankatlayicifirlatmasuresi = Random.Range(15, 35);
            puankatlayicisuresi = 15;
        }

        //OZEL ZIGZAG FIRLATMA 

        if (GameManager.instance.OyuniciAckapaScript.oyunacik && !ozelzigzagfirlatmabool &&
            !ozelzigzagbool && !OzelSiraliYildizbool && ozeltopsecim == 0 && !meteorfirlatmabool)
        {
            // Same gating as the sequence countdown above, but for ozeltopsecim 0.
            ozelzigzagfirlatmasuresi -= Time.deltaTime;
            if (ozelzigzagfirlatmasuresi <= 0)
            {
                ozelzigzagfirlatmabool = true;
                OzelZigZagYildizFirlat();
            }
        }

        else if (!GameManager.instance.OyuniciAckapaScript.oyunacik && ozeltopsecim == 0)
        {
            ozelzigzagfirlatmasuresi = Random.Range(20, 35);
        }


        //OZEL ZIGZAG
        if (ozelzigzagbool && GameManager.instance.OyuniciAckapaScript.oyunacik)
        {
            // Normal spawns are cancelled each frame. After a 2.5 s lead-in, one OzelZigZagYildiz
            // step runs whenever ozelzigzagsayac reaches 0.2 s, so the 38 steps take about 10 s
            // including the lead-in.
            CancelInvoke("SpawnEt");
            ozelzigzagsayac += Time.deltaTime;
            ozelzigzagbaslamasuresi += Time.deltaTime;
            if (ozelzigzagsayac >= 0.2 && ozelzigzagbaslamasuresi > 2.5f)
            {

                ozelzigzagsayac = 0f;
                OzelZigZagYildiz();
                // Hides the image shown by the OzelZigZagImagebool timer once the steps begin.
                OzelZigzagImage.SetActive(false);

            }

        }

        else if (!GameManager.instance.OyuniciAckapaScript.oyunacik)
        {
            ozelzigzagsayac = 0;
            ozelzigzagbaslamasuresi = 0f;
            ozelzigzagbool = false;
            OzelZigZagImagebool = false;
            OzelZigzagImage.SetActive(false);

        }

        if (OzelZigZagImagebool)
        {

            // Same 1.1 s delay as the sequence image.
            OzelZigZagImageCikmaSuresi -= Time.deltaTime;
            if (OzelZigZagImageCikmaSuresi <= 0)
            {
                OzelZigzagImage.SetActive(true);
                OzelZigZagImagebool = false;
                OzelZigZagImageCikmaSuresi = 1.1f;
            }
        }
        else if (!ozelzigzagbool)
        {
            // Runs only with no image delay pending and the pattern off, so the next pattern
            // starts at point 0 with OzelZigZagikile clear.
            OzelZigZagikile = false;
            ozelzigzagspawnyeri = 0;
            toplamzigzag = 0;
            ozelzigzagbaslamasuresi = 0;
        }



        //NORMAL YILDIZ FIRLATMA
        if (GameManager.instance.OyuniciAckapaScript.oyunacik && !ozelzigzagbool &&
            !OzelSiraliYildizbool && !meteorfirlatmabool)
        {
            // Every 10 s of open play outside patterns and waves, this sets sureolayi and calls
            // SpawnEt at once, which spawns a suretopu.
            sayac -= Time.deltaTime;
            if (sayac <= 0)
            {
                sureolayi = true;
                SpawnEt();
                sayac = 10;
            }
        }

        else if (!GameManager.instance.OyuniciAckapaScript.oyunacik)
        {
            sayac = 10;
        }


        //YILDIZLARI FIRLATMA HIZLANDIRMASUREOSİ  NORMAÇZIGZAG SPİRALİ ÖZELTOPUNDA KAPATILACAK  
        if (GameManager.instance.OyuniciAckapaScript.oyunacik && !ozelzigzagbool && !OzelSiraliYildizbool &&
            !meteorfirlatmabool)
        {
            // Cadence tiers: as hizlandirmasuresi passes each threshold, SpawnEt is rescheduled
            // with a shorter repeat. The repeat is 1 s below 10 s, then 0.85, 0.7, 0.55, 0.4,
            // 0.35, 0.33, 0.3, 0.28, 0.26, 0.25 and 0.24 s from 10, 15 … 60 s. CancelInvoke first
            // keeps a single schedule running, and the timer stays frozen during patterns and
            // waves.
            hizlandirmasuresi += Time.deltaTime;
            if (hizlandirmasuresi < 10f && !hizlandirmabool)
            {
                CancelInvoke("SpawnEt");
                // The first tier starts at once; later tiers start after 0.22 s.
                InvokeRepeating("SpawnEt", 0, 1f);
                hizlandirmabool = true;
            }

            if (hizlandirmasuresi >= 10f && !hizlandirmabool2)
            {
                CancelInvoke("SpawnEt");
                InvokeRepeating("SpawnEt", 0.22f, 0.85f);
                hizlandirmabool2 = true;
            }
            if (hizlandirmasuresi >= 15f && !hizlandirmabool3)
            {
                CancelInvoke("SpawnEt");
                InvokeRepeating("SpawnEt", 0.22f, 0.7f);
                hizlandirmabool3 = true;
            }

            if (hizlandirmasuresi >= 20f && !hizlandirmabool4)
            {
                CancelInvoke("SpawnEt");
                InvokeRepeating("SpawnEt", 0.22f, 0.55f);
                hizlandirmabool4 = true;
            }

            if (hizlandirmasuresi >= 25f && !hizlandirmabool5)
            {
                CancelInvoke("SpawnEt");
                InvokeRepeating("SpawnEt", 0.22f, 0.4f);
                hizlandirmabool5 = true;
            }
            if (hizlandirmasuresi >= 30f && !hizlandirmabool6)
            {
                CancelInvoke("SpawnEt");
                InvokeRepeating("SpawnEt", 0.22f, 0.35f);
                hizlandirmabool6 = true;
            }

            if (hizlandirmasuresi >= 35f && !hizlandirmabool7)
            {
                CancelInvoke("SpawnEt");
                InvokeRepeating("SpawnEt", 0.22f, 0.33f);
                hizlandirmabool7 = true;
            }

            if (hizlandirmasuresi >= 40f && !hizlandirmabool8)
            {
                CancelInvoke("SpawnEt");
                InvokeRepeating("SpawnEt", 0.22f, 0.3f);
                hizlandirmabool8 = true;
            }

            if (hizlandirmasuresi >= 45f && !hizlandirmabool9)
            {
                CancelInvoke("SpawnEt");
                InvokeRepeating("SpawnEt", 0.22f, 0.28f);
                hizlandirmabool9 = true;
            }
            if (hizlandirmasuresi >= 50f && !hizlandirmabool10)
            {
                CancelInvoke("SpawnEt");
                InvokeRepeating("SpawnEt", 0.22f, 0.26f);
                hizlandirmabool10 = true;
            }
            if (hizlandirmasuresi >= 55f && !hizlandirmabool11)
            {
                CancelInvoke("SpawnEt");
                InvokeRepeating("SpawnEt", 0.22f, 0.25f);
                hizlandirmabool11 = true;
            }


            if (hizlandirmasuresi >= 60f && !hizlandirmabool12)
            {
                CancelInvoke("SpawnEt");
                InvokeRepeating("SpawnEt", 0.22f, 0.24f);
                hizlandirmabool12 = true;
            }


        }

        else if (!GameManager.instance.OyuniciAckapaScript.oyunacik)
        {
            // Zeroing the timer and every flag while oyunacik is false sends the tiers back to the
            // 1 s repeat on the next open frame.
            hizlandirmasuresi = 0;
            hizlandirmabool = false;
            hizlandirmabool2 = false;
            hizlandirmabool3 = false;
            hizlandirmabool4 = false;
            hizlandirmabool5 = false;
            hizlandirmabool6 = false;
            hizlandirmabool7 = false;
            hizlandirmabool8 = false;
            hizlandirmabool9 = false;
            hizlandirmabool10 = false;
            hizlandirmabool11 = false;
            hizlandirmabool12 = false;

        }








        //METEORAĞI SPAW
        if (GameManager.instance.OyuniciAckapaScript.oyunacik && !ozelzigzagbool && !OzelSiraliYildizbool)
            {
                // Gated only by oyunacik and the two patterns, not by meteorfirlatmabool; once the
                // countdown passes zero, the wave code below runs every frame.
                meteorfirlatmasuresi -= Time.deltaTime;
                if (meteorfirlatmasuresi <= 0)
                {
                    
                    meteorfirlatmasuresi2 -= Time.deltaTime;
                    // Set on every frame of the wave. During a wave SpawnEt's normal branch is
                    // blocked and Update stops setting sureolayi, so scheduled SpawnEt calls spawn
                    // nothing.
                    meteorfirlatmabool = true;
                    meteorsuresi4 -= Time.deltaTime;

                    // A meteor fires once the interval has elapsed, the 0.3 s lead-in has passed
                    // and meteorsayisi is still at most atilcakmeteorsayisi. Interval and target
                    // are set at each fire, so a wave's first meteor is checked against the
                    // previous target. Trace for meteorzorluk 0: counts 0–15 fire, giving 16
                    // meteors 0.25 s apart.
                    if (meteorfirlatmasuresi2 <= 0 && meteorsayisi <= atilcakmeteorsayisi && meteorsuresi4 <= 0)
                    {
                        // Interval and target per difficulty: 0 gives 0.25 s/15, 1 gives 0.23/30,
                        // 2 gives 0.21/40, 3 gives 0.19/42, 4 gives 0.17/45, and 5 or more gives
                        // 0.16/50.
                        if (meteorzorluk == 0)
                        {
                            meteorfirlatmasuresi2 = 0.25f;
                            atilcakmeteorsayisi = 15;
                        }
                        else if (meteorzorluk == 1)
                        {
                            meteorfirlatmasuresi2 = 0.23f;
                            atilcakmeteorsayisi = 30;
                        }
                        else if (meteorzorluk == 2)
                        {
                            meteorfirlatmasuresi2 = 0.21f;
                            atilcakmeteorsayisi = 40;
                        }

                        else if (meteorzorluk == 3)
                        {
                            meteorfirlatmasuresi2 = 0.19f;
                            atilcakmeteorsayisi = 42;
                        }
                        else if (meteorzorluk == 4)
                        {
                            meteorfirlatmasuresi2 = 0.17f;
                            atilcakmeteorsayisi = 45;
                        }

                        else if (meteorzorluk >= 5)
                        {
                            meteorfirlatmasuresi2 = 0.16f;
                            atilcakmeteorsayisi = 50;
                        }

                        MeteorFirlat();
                        meteorsayisi++;
                    }

                    else if (meteorsayisi > atilcakmeteorsayisi)
                    {
                        // Once the count passes the target, this waits 0.3 s and then ends the
                        // wave: a new 30–49 s delay, lead-in timers restored and meteorzorluk
                        // raised by one.
                        meteorsuresi3 -= Time.deltaTime;
                        if (meteorsuresi3 <= 0)
                        {
                            meteorsayisi = 0;
                            meteorfirlatmasuresi = Random.Range(30, 50);
                            meteorfirlatmabool = false;
                            meteorsuresi3 = 0.3f;
                            meteorsuresi4 = 0.3f;
                            meteorzorluk += 1;
                        }
                    }
                    
                }
            }


            else if (!GameManager.instance.OyuniciAckapaScript.oyunacik)
            {
                // While oyunacik is false, wave state and difficulty go back to their starting
                // values.
                meteorsayisi = 0;
                meteorfirlatmabool = false;
                meteorfirlatmasuresi = Random.Range(30, 50);
                meteorfirlatmasuresi2 = 0.25f;
                meteorsuresi4 = 0.3f;
                atilcakmeteorsayisi = 15;
                meteorzorluk = 0;
            }
        }
    }
