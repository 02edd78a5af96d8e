/*
 * Handles a shop whose entries are numbered 1 to 12: entry 1 is always selectable, and entries 2
 * to 12 must be bought while their Tutamac_Kilit image is enabled. Each Select_Tutamac_N button
 * either selects an available entry, opens Eminmisin_Panel to confirm a purchase, or flashes
 * noMoney when funds are short, and Eminmisin_Evet completes the purchase. The selection
 * (secilentik), money and bought entries are written to PlayerPrefs by KaydetCıkıs and read back
 * by KaydetGiris on Start. Tikler mark the selection inside the shop at once, while tutangaclar
 * only switch when the shop closes or on load.
 */
using UnityEngine;
using UnityEngine.UI;
using System.Collections;
using System.Collections.Generic;

public class TutamacChange : MonoBehaviour
{
    public Image Tutamac_Tik_1;
    public Image Tutamac_Tik_2;
    public Image Tutamac_Tik_3;
    public Image Tutamac_Tik_4;
    public Image Tutamac_Tik_5;
    public Image Tutamac_Tik_6;
    public Image Tutamac_Tik_7;
    public Image Tutamac_Tik_8;
    public Image Tutamac_Tik_9;
    public Image Tutamac_Tik_10;
    public Image Tutamac_Tik_11;
    public Image Tutamac_Tik_12;

    public Image Tutamac_Kilit_2;
    public Image Tutamac_Kilit_3;
    public Image Tutamac_Kilit_4;
    public Image Tutamac_Kilit_5;
    public Image Tutamac_Kilit_6;
    public Image Tutamac_Kilit_7;
    public Image Tutamac_Kilit_8;
    public Image Tutamac_Kilit_9;
    public Image Tutamac_Kilit_10;
    public Image Tutamac_Kilit_11;
    public Image Tutamac_Kilit_12;

    public GameObject noMoney;

    public GameObject Eminmisin_Panel;

    public GameObject Shop_Panel;


    /// <summary>
    /// Objects shown for each entry, indexed by entry number minus one; TutangacAyarla keeps only
    /// the selected one active.
    /// </summary>
    public GameObject[] tutangaclar;

    /// <summary>
    /// Kilitler[i], fiyatlarImages[i] and fiyatlar[i] all belong to entry i + 2, so index 0 is
    /// entry 2. Eminmisin_Evet disables Kilitler[i], while saving and the Select methods read the
    /// Tutamac_Kilit_N fields, so Kilitler[i] must be the same Image as Tutamac_Kilit_(i+2) for a
    /// purchase to be stored.
    /// </summary>
    public Image[] Kilitler;
    /// <summary>
    /// Tikler[i] belongs to entry i + 1.
    /// </summary>
    public Image[] Tikler;
    public GameObject[] fiyatlarImages;

    /// <summary>
    /// Amounts deducted on purchase; they are separate from the fixed thresholds that the Select
    /// methods compare money against.
    /// </summary>
    public int[] fiyatlar;

    /// <summary>
    /// Set by ShopPanelAc when it hides the matching GameManager object, so that ShopPanelKapa
    /// shows again only what it hid.
    /// </summary>
    public bool reklamizlebuttonbool;
    public bool baslikackapa; 

    /// <summary>
    /// Current balance, saved under the "Money" key; yakala also adds to it at the end of a run.
    /// </summary>
    public int money;
    /// <summary>
    /// -1 means nothing is chosen yet; TikDuzelt and KaydetGiris turn it into 1.
    /// </summary>
    public int secilentik = -1;
    /// <summary>
    /// Holds the entry waiting for purchase confirmation, set by the Select methods and read by
    /// Eminmisin_Evet.
    /// </summary>
    public int secilenkilit = -1;

    public Text moneyText;
    public Text moneyTextMainMenu;

    /// <summary>
    /// KaydetGiris must run first so that money is loaded before the texts show it; KaydetCıkıs
    /// then writes the possibly defaulted selection straight back.
    /// </summary>
    public void Start()
    {
        KaydetGiris();
        moneyText.text = money.ToString();
        moneyTextMainMenu.text = money.ToString();
        KaydetCıkıs();
    }
    public void Select_Tutamac_1()
    {
        secilentik = 1;
        TikDuzelt();
        KaydetCıkıs();
    }
    /// <summary>
    /// Shows only the selected entry's tick, falls back to entry 1 when nothing is selected, and
    /// saves at once; it does not switch tutangaclar.
    /// </summary>
    public void TikDuzelt()
    {
        if (secilentik == -1)
        {
            secilentik = 1;
        }
        //seçilenin dışındakilerin tik enabled = false yap
        for (int i = 0; i < Tikler.Length; i++)
        {
            if (i + 1 == secilentik)
            {
                Tikler[i].enabled = true;
            }
            else
            {
                Tikler[i].enabled = false;
            }
        }
        KaydetCıkıs();
    }
    /// <summary>
    /// Entries 2 to 12 follow one pattern with rising thresholds (10, 50, 100, 500, 1000, 1500,
    /// 2000, 3000, 5000, 7500, 10000). If the Kilit image is enabled and there is enough money, the
    /// confirmation opens and secilenkilit remembers the entry. If it is enabled without enough
    /// money, noMoney is shown. If it is disabled, the entry is selected. For example, with money
    /// 40, entry 3 (threshold 50) only shows noMoney. No money is deducted here.
    /// </summary>
    public void Select_Tutamac_2()
    {
        if (Tutamac_Kilit_2.enabled == true && money >= 10)
        {
            Eminmisin_Panel.SetActive(true);
            secilenkilit = 2;
        }
        else if (Tutamac_Kilit_2.enabled == true && money < 10)
        {
            StartCoroutine(noMoneyFonksiyon());
        }

        else if (Tutamac_Kilit_2.enabled == false)
        {
            secilentik = 2;
            TikDuzelt();
        }
    }
    public void Select_Tutamac_3()
    { 
        if (Tutamac_Kilit_3.enabled == true && money >= 50)
        {
            Eminmisin_Panel.SetActive(true);
            secilenkilit = 3;
        }
        else if (Tutamac_Kilit_3.enabled == true && money < 50)
        {
            StartCoroutine(noMoneyFonksiyon());
        }
        else if (Tutamac_Kilit_3.enabled == false)
        {
            secilentik = 3;
            TikDuzelt();
        }
    }
    public void Select_Tutamac_4()
    {
        if (Tutamac_Kilit_4.enabled == true && money >= 100)
        {
            Eminmisin_Panel.SetActive(true);
            secilenkilit = 4;
        }
        else if (Tutamac_Kilit_4.enabled == true && money < 100)
        {
            StartCoroutine(noMoneyFonksiyon());
        }
        else if (Tutamac_Kilit_4.enabled == false)
        {
            secilentik = 4;
            TikDuzelt();
        }
    }
    public void Select_Tutamac_5()
    {
        if (Tutamac_Kilit_5.enabled == true && money >= 500)
        {
            Eminmisin_Panel.SetActive(true);
            secilenkilit = 5;
        }
        else if (Tutamac_Kilit_5.enabled == true && money < 500)
        {
            StartCoroutine(noMoneyFonksiyon());
        }
        else if (Tutamac_Kilit_5.enabled == false)
        {
            secilentik = 5;
            TikDuzelt();
        }

    }
    public void Select_Tutamac_6()
    {
        if (Tutamac_Kilit_6.enabled == true && money >= 1000)
        {
            Eminmisin_Panel.SetActive(true);
            secilenkilit = 6;
        }
        else if (Tutamac_Kilit_6.enabled == true && money < 1000)
        {
            StartCoroutine(noMoneyFonksiyon());
        }
        else if (Tutamac_Kilit_6.enabled == false)
        {
            secilentik = 6;
            TikDuzelt();
        }
    }
    public void Select_Tutamac_7()
    {
        if (Tutamac_Kilit_7.enabled == true && money >= 1500)
        {
            Eminmisin_Panel.SetActive(true);
            secilenkilit = 7;
        }
        else if (Tutamac_Kilit_7.enabled == true && money < 1500)
        {
            StartCoroutine(noMoneyFonksiyon());
        }
        else if (Tutamac_Kilit_7.enabled == false)
        {
            secilentik = 7;
            TikDuzelt();
        }
    }
    public void Select_Tutamac_8()
    {
        if (Tutamac_Kilit_8.enabled == true && money >= 2000)
        {
            Eminmisin_Panel.SetActive(true);
            secilenkilit = 8;
        }
        else if (Tutamac_Kilit_8.enabled == true && money < 2000)
        {
            StartCoroutine(noMoneyFonksiyon());
        }
        else if (Tutamac_Kilit_8.enabled == false)
        {
            secilentik = 8;
            TikDuzelt();
        }
    }
    public void Select_Tutamac_9()
    {
        if (Tutamac_Kilit_9.enabled == true && money >= 3000)
        {
            Eminmisin_Panel.SetActive(true);
            secilenkilit = 9;
        }
        else if (Tutamac_Kilit_9.enabled == true && money < 3000)
        {
            StartCoroutine(noMoneyFonksiyon());
        }
        else if (Tutamac_Kilit_9.enabled == false)
        {
            secilentik = 9;
            TikDuzelt();
        }
    }
    public void Select_Tutamac_10()
    {
        if (Tutamac_Kilit_10.enabled == true && money >= 5000)
        {
            Eminmisin_Panel.SetActive(true);
            secilenkilit = 10;
        }
        else if (Tutamac_Kilit_10.enabled == true && money < 5000)
        {
            StartCoroutine(noMoneyFonksiyon());
        }
        else if (Tutamac_Kilit_10.enabled == false)
        {
            secilentik = 10;
            TikDuzelt();
        }
    }
    public void Select_Tutamac_11()
    {
        if (Tutamac_Kilit_11.enabled == true && money >= 7500)
        {
            Eminmisin_Panel.SetActive(true);
            secilenkilit = 11;
        }
        else if (Tutamac_Kilit_11.enabled == true && money < 7500)
        {
            StartCoroutine(noMoneyFonksiyon());
        }
        else if (Tutamac_Kilit_11.enabled == false)
        {
            secilentik = 11;
            TikDuzelt();
        }
    }
    public void Select_Tutamac_12()
    {
        if (Tutamac_Kilit_12.enabled == true && money >= 10000)
        {
            Eminmisin_Panel.SetActive(true);
            secilenkilit = 12;
        }
        else if (Tutamac_Kilit_12.enabled == true && money < 10000)
        {
            StartCoroutine(noMoneyFonksiyon());
        }
        else if (Tutamac_Kilit_12.enabled == false)
        {
            secilentik = 12;
            TikDuzelt();
        }
    }

    /// <summary>
    /// Finds the array slot of the entry in secilenkilit (slot = entry - 2, e.g. entry 5 is slot
    /// 3), then hides its price and Kilit images, closes the confirmation and deducts that slot's
    /// fiyatlar value. It neither selects the entry nor clears secilenkilit; if no slot matches,
    /// only the save runs.
    /// </summary>
    public void Eminmisin_Evet()
    {
        for (int i = 0; i < Kilitler.Length; i++)
        {
            //i+2 yapıyoruz çünkü seçilenkilidin değeri 2 den başlayacak
            if (i + 2 == secilenkilit)
            {
                fiyatlarImages[i].SetActive(false);
                Kilitler[i].enabled = false;
                Eminmisin_Panel.SetActive(false);
                money -= fiyatlar[i];
                moneyText.text = money.ToString();
                moneyTextMainMenu.text = money.ToString();
                break;
            }
        }
        KaydetCıkıs();
    }
    /// <summary>
    /// Closes the confirmation without touching secilenkilit or money.
    /// </summary>
    public void Eminmisin_Hayır()
    {
        Eminmisin_Panel.SetActive(false);
    }
    /// <summary>
    /// Hides GameManager's baslik and ReklamizleButtonAcKapa objects if they are active, recording
    /// each in a flag so that closing the shop restores just those.
    /// </summary>
    public void ShopPanelAc()
    {
        if(GameManager.instance.OyuniciAckapaScript.baslik.activeInHierarchy == true)
        {
            GameManager.instance.OyuniciAckapaScript.baslik.SetActive(false);
            baslikackapa = true;
        }
        Shop_Panel.SetActive(true);
        if(GameManager.instance.OyunSuresiScript.ReklamizleButtonAcKapa.activeInHierarchy == true)
        {
            GameManager.instance.OyunSuresiScript.ReklamizleButtonAcKapa.SetActive(false);
            reklamizlebuttonbool = true;
        }
    }
    /// <summary>
    /// Closing the shop is the point where the choice made inside it is applied to tutangaclar.
    /// </summary>
    public void ShopPanelKapa()
    {
        Shop_Panel.SetActive(false);
        TutangacAyarla(); 
        if(reklamizlebuttonbool == true)
        {
            GameManager.instance.OyunSuresiScript.ReklamizleButtonAcKapa.SetActive(true);
            reklamizlebuttonbool = false;
        }
        if(baslikackapa == true)
        {
            GameManager.instance.OyuniciAckapaScript.baslik.SetActive(true);
            baslikackapa = false;
        }
    }
    /// <summary>
    /// Leaves tutangaclar untouched while secilentik is -1; otherwise it activates only index
    /// secilentik - 1, e.g. secilentik 4 activates tutangaclar[3].
    /// </summary>
    public void TutangacAyarla()
    {
        if (secilentik != -1)
        {
            for (int i = 0; i < tutangaclar.Length; i++)
            {
                if (i + 1 == secilentik)
                {
                    tutangaclar[i].SetActive(true);
                }
                else
                {
                    tutangaclar[i].SetActive(false);
                }
            }
        }
    }
    /// <summary>
    /// Each Kilit key is only ever written as 1, never back to 0, so once an entry is saved as
    /// bought it stays bought in PlayerPrefs.
    /// </summary>
    public void KaydetCıkıs()
    {
        PlayerPrefs.SetInt("SeciliTutamac", secilentik);
        PlayerPrefs.SetInt("Money", money);
        if (Tutamac_Kilit_2.enabled == false)
        {
            PlayerPrefs.SetInt("Tutamac2Kilit", 1);
        }
        if (Tutamac_Kilit_3.enabled == false)
        {
            PlayerPrefs.SetInt("Tutamac3Kilit", 1);
        }
        if (Tutamac_Kilit_4.enabled == false)
        {
            PlayerPrefs.SetInt("Tutamac4Kilit", 1);
        }
        if (Tutamac_Kilit_5.enabled == false)
        {
            PlayerPrefs.SetInt("Tutamac5Kilit", 1);
        }
        if (Tutamac_Kilit_6.enabled == false)
        {
            PlayerPrefs.SetInt("Tutamac6Kilit", 1);
        }
        if (Tutamac_Kilit_7.enabled == false)
        {
            PlayerPrefs.SetInt("Tutamac7Kilit", 1);
        }
        if (Tutamac_Kilit_8.enabled == false)
        {
            PlayerPrefs.SetInt("Tutamac8Kilit", 1);
        }
        if (Tutamac_Kilit_9.enabled == false)
        {
            PlayerPrefs.SetInt("Tutamac9Kilit", 1);
        }
        if (Tutamac_Kilit_10.enabled == false)
        {
            PlayerPrefs.SetInt("Tutamac10Kilit", 1);
        }
        if (Tutamac_Kilit_11.enabled == false)
        {
            PlayerPrefs.SetInt("Tutamac11Kilit", 1);
        }
        if (Tutamac_Kilit_12.enabled == false)
        {
            PlayerPrefs.SetInt("Tutamac12Kilit", 1);
        }
    }
    /// <summary>
    /// PlayerPrefs.GetInt returns 0 for a missing key, so the "ilkgiris" flag is 0 on the first
    /// run; that run shows tutangaclar[0], sets the flag and selects entry 1. Later runs restore
    /// the selection, money and each bought entry, where key TutamacNKilit hides Tutamac_Kilit_N
    /// and fiyatlarImages[N-2]. TikDuzelt runs in every case, and it also saves.
    /// </summary>
    public void KaydetGiris()
    {
        if (PlayerPrefs.GetInt("ilkgiris") == 1)
        {
            secilentik = PlayerPrefs.GetInt("SeciliTutamac");
            // A stored -1 would otherwise leave tutangaclar unchanged, since TutangacAyarla skips
            // -1.
            if (secilentik == -1)
            {
                secilentik = 1;
            }
            TutangacAyarla();
            money = PlayerPrefs.GetInt("Money");
            moneyText.text = money.ToString();
            moneyTextMainMenu.text = money.ToString();
            //kilitli acmak true işaretli olanı bitirmek false işaretli olanı gözükmez yapmak
            if (PlayerPrefs.GetInt("Tutamac2Kilit") == 1)
            {
                Tutamac_Kilit_2.enabled = false;
                fiyatlarImages[0].SetActive(false);
            }
            if (PlayerPrefs.GetInt("Tutamac3Kilit") == 1)
            {
                Tutamac_Kilit_3.enabled = false;
                fiyatlarImages[1].SetActive(false);
            }
            if (PlayerPrefs.GetInt("Tutamac4Kilit") == 1)
            {
                Tutamac_Kilit_4.enabled = false;
                fiyatlarImages[2].SetActive(false);
            }
            if (PlayerPrefs.GetInt("Tutamac5Kilit") == 1)
            {
                Tutamac_Kilit_5.enabled = false;
                fiyatlarImages[3].SetActive(false);
            }
            if (PlayerPrefs.GetInt("Tutamac6Kilit") == 1)
            {
                Tutamac_Kilit_6.enabled = false;
                fiyatlarImages[4].SetActive(false);
            }
            if (PlayerPrefs.GetInt("Tutamac7Kilit") == 1)
            {
                Tutamac_Kilit_7.enabled = false;
                fiyatlarImages[5].SetActive(false);
            }
            if (PlayerPrefs.GetInt("Tutamac8Kilit") == 1)
            {
                Tutamac_Kilit_8.enabled = false;
                fiyatlarImages[6].SetActive(false);

            }
            if (PlayerPrefs.GetInt("Tutamac9Kilit") == 1)
            {
                Tutamac_Kilit_9.enabled = false;
                fiyatlarImages[7].SetActive(false);
            }
            if (PlayerPrefs.GetInt("Tutamac10Kilit") == 1)
            {
                Tutamac_Kilit_10.enabled = false;
                fiyatlarImages[8].SetActive(false);
            }
            if (PlayerPrefs.GetInt("Tutamac11Kilit") == 1)
            {
                Tutamac_Kilit_11.enabled = false;
                fiyatlarImages[9].SetActive(false);
            }
            if (PlayerPrefs.GetInt("Tutamac12Kilit") == 1)
            {
                Tutamac_Kilit_12.enabled = false;
                fiyatlarImages[10].SetActive(false);
            }
        }
        else if (PlayerPrefs.GetInt("ilkgiris") == 0)
        {
            tutangaclar[0].SetActive(true);
            PlayerPrefs.SetInt("ilkgiris", 1);
            secilentik = 1;
        }
        TikDuzelt();
    }
    /// <summary>
    /// Shows noMoney, then hides it after one second of scaled game time.
    /// </summary>
    IEnumerator noMoneyFonksiyon()
    {
        noMoney.SetActive(true);
        yield return new WaitForSeconds(1);
        noMoney.SetActive(false);
    }
}
