/*
 * Runs the timed round: while a round is on and no special spawn mode is active, Update counts
 * gerisayac down and shows it rounded. When the timer reaches zero, Update ends the round in a
 * single frame. That step may show an interstitial ad every third or fourth round, offers the
 * rewarded-ad button through odulver and adds money from the selected handle's score through
 * MoneyAyarlaFonksiyon. It then opens the main menu panel, turns the game off, resets every
 * handle's combo through gameManagerDuzenle and calls KaydetCıkıs. State is shared through
 * GameManager.instance: OyuniciAcKapa's oyunacik flag, SpawnScript's mode flags and the twelve
 * TutamacScript handles, chosen by TutamacChangeScript.secilentik. OyunAcKapa in OyuniciAcKapa
 * starts the next round by setting gerisayac back to 30 and hiding the ad button.
 */
using System;
using GooglePlayGames;
using UnityEngine;
using UnityEngine.SocialPlatforms;
using UnityEngine.UI;


public class OyunSuresi : MonoBehaviour
{

    //Text variables.
    public Text GerisayacText;      //Geri sayac Text.
    public bool moneyAyarla;
    /// <summary>
    /// Seconds left in the round. It starts at 30 and is set back to 30 by OyunAcKapa. On the last
    /// frame it can dip slightly below zero, because one frame's deltaTime is subtracted before the
    /// check.
    /// </summary>
    public float gerisayac = 30f;
    /// <summary>
    /// Rounds finished since the last interstitial. It is compared with rastgelereklamsayisi each
    /// time a round ends and reset to 0 when the ad is shown.
    /// </summary>
    public int reklamgosterimsayisi=0;
    /// <summary>
    /// Number of finished rounds that triggers the next interstitial. Random.Range with int
    /// arguments excludes the upper bound, so Range(3, 5) gives 3 or 4.
    /// </summary>
    public int rastgelereklamsayisi;

    //GameObject variable.
    public GameObject ReklamizleButtonAcKapa;     //Reklam İzle Button Ac&Kapa.

    //Start fonksiyon.
    public void Start()
    {
        // The first target is drawn here; each later one is drawn when an interstitial is shown.
        rastgelereklamsayisi = UnityEngine.Random.Range(3, 5);
    }

    /// <summary>
    /// Called once when a round ends. For each of the twelve handle scripts it writes the stored
    /// "Score" preference as the best-score line, sets combocount to 0 and clears the combo text,
    /// so every handle is touched, not only the selected one. Update calls it before KaydetCıkıs,
    /// so it reads and reports the preference as it stands before that call. The leaderboard report
    /// passes a callback that ignores success or failure.
    /// </summary>
    public void gameManagerDuzenle()
    {
        //Google Rapor
        Social.ReportScore(PlayerPrefs.GetInt("Score"), "YOUR_LEADERBOARD_ID", (bool success) => { });
        //Yazı
        GameManager.instance.TutamacScript_1.GameOverText.text = "Best Score " + PlayerPrefs.GetInt("Score");
        //combosıfırla.
        GameManager.instance.TutamacScript_1.combocount = 0;
        //comboText.
        GameManager.instance.TutamacScript_1.ComboCountText.text = string.Empty;
        //Yazı
        GameManager.instance.TutamacScript_2.GameOverText.text = "Best Score " + PlayerPrefs.GetInt("Score");
        //combosıfırla.
        GameManager.instance.TutamacScript_2.combocount = 0;
        //comboText.
        GameManager.instance.TutamacScript_2.ComboCountText.text = string.Empty;
        //Yazı
        GameManager.instance.TutamacScript_3.GameOverText.text = "Best Score " + PlayerPrefs.GetInt("Score");
        //combosıfırla.
        GameManager.instance.TutamacScript_3.combocount = 0;
        //comboText.
        GameManager.instance.TutamacScript_3.ComboCountText.text = string.Empty;
        //Yazı
        GameManager.instance.TutamacScript_4.GameOverText.text = "Best Score " + PlayerPrefs.GetInt("Score");
        //combosıfırla.
        GameManager.instance.TutamacScript_4.combocount = 0;
        //comboText.
        GameManager.instance.TutamacScript_4.ComboCountText.text = string.Empty;
        //Yazı
        GameManager.instance.TutamacScript_5.GameOverText.text = "Best Score " + PlayerPrefs.GetInt("Score");
        //combosıfırla.
        GameManager.instance.TutamacScript_5.combocount = 0;
        //comboText.
        GameManager.instance.TutamacScript_5.ComboCountText.text = string.Empty;
        //Yazı
        GameManager.instance.TutamacScript_6.GameOverText.text = "Best Score " + PlayerPrefs.GetInt("Score");
        //combosıfırla.
        GameManager.instance.TutamacScript_6.combocount = 0;
        //comboText.
        GameManager.instance.TutamacScript_6.ComboCountText.text = string.Empty;
        //Yazı
        GameManager.instance.TutamacScript_7.GameOverText.text = "Best Score " + PlayerPrefs.GetInt("Score");
        //combosıfırla.
        GameManager.instance.TutamacScript_7.combocount = 0;
        //comboText.
        GameManager.instance.TutamacScript_7.ComboCountText.text = string.Empty;
        //Yazı
        GameManager.instance.TutamacScript_8.GameOverText.text = "Best Score " + PlayerPrefs.GetInt("Score");
        //combosıfırla.
        GameManager.instance.TutamacScript_8.combocount = 0;
        //comboText.
        GameManager.instance.TutamacScript_8.ComboCountText.text = string.Empty;
        //Yazı
        GameManager.instance.TutamacScript_9.GameOverText.text = "Best Score " + PlayerPrefs.GetInt("Score");
        //combosıfırla.
        GameManager.instance.TutamacScript_9.combocount = 0;
        //comboText.
        GameManager.instance.TutamacScript_9.ComboCountText.text = string.Empty;
        //Yazı
        GameManager.instance.TutamacScript_10.GameOverText.text = "Best Score " + PlayerPrefs.GetInt("Score");
        //combosıfırla.
        GameManager.instance.TutamacScript_10.combocount = 0;
        //comboText.
        GameManager.instance.TutamacScript_10.ComboCountText.text = string.Empty;
        //Yazı
        GameManager.instance.TutamacScript_11.GameOverText.text = "Best Score " + PlayerPrefs.GetInt("Score");
        //combosıfırla.
        GameManager.instance.TutamacScript_11.combocount = 0;
        //comboText.
        GameManager.instance.TutamacScript_11.ComboCountText.text = string.Empty;
        //Yazı
        GameManager.instance.TutamacScript_12.GameOverText.text = "Best Score " + PlayerPrefs.GetInt("Score");
        //combosıfırla.
        GameManager.instance.TutamacScript_12.combocount = 0;
        //comboText.
        GameManager.instance.TutamacScript_12.ComboCountText.text = string.Empty;
    }

    // Update is called once per frame
    void Update()
    {
        //geri sayac text aktif pasif.
        if (GameManager.instance.OyuniciAckapaScript.oyunacik == false && gerisayac > 0f)
        {
            // The countdown text is hidden only while no round is running and time is left, as
            // before the first round, when gerisayac is still 30. After a round ends, gerisayac is
            // at or below zero, so the text stays visible and keeps showing "Time's Up!".
            GerisayacText.enabled = false;
        }
        else
        {
            // During a round the text stays visible, including while the clock is paused by a
            // special spawn mode; it then keeps its last value.
            GerisayacText.enabled = true;
        }
        // The timer only advances while the round is on and none of the three SpawnScript modes is
        // active. Those special events therefore pause the clock instead of using up round time.
        if (GameManager.instance.OyuniciAckapaScript.oyunacik == true && 
            GameManager.instance.SpawnScript.ozelzigzagbool == false && 
            GameManager.instance.SpawnScript.OzelSiraliYildizbool == false && 
            GameManager.instance.SpawnScript.meteorfirlatmabool == false)
        {
            //Geri Sayac.
            gerisayac -= Time.deltaTime;
            //Float verileri yuvarlama ve text olarak yazdırma.
            GerisayacText.text = Mathf.Round(gerisayac).ToString();

            //Eğer gerisayac sıfırlanırsa.
            if (gerisayac <= 0f)
            {
                // This block runs in a single frame: oyunacik is set to false further down, so the
                // condition above fails from the next frame on. Without that, the ad counter and
                // the money would be added again every frame.
                reklamgosterimsayisi += 1;
                // The counter goes back to 0 whenever it matches, so it climbs from 1 up to the
                // target. With rastgelereklamsayisi at 3, rounds one and two only count and round
                // three shows the interstitial.
                if (reklamgosterimsayisi == rastgelereklamsayisi)
                {
                    Debug.Log("Çalıştı");
                    // Called on the ReklamScript type itself, so this class holds no reference to
                    // an ad object.
                    ReklamScript.InsterstitialGoster();
                    // Counting restarts from zero for the gap before the next interstitial.
                    reklamgosterimsayisi = 0;
                    // A new target of 3 or 4 rounds is drawn, so the gap between interstitials
                    // varies.
                    rastgelereklamsayisi = UnityEngine.Random.Range(3,5);
                }
                // Runs while the round's score is still intact, so the 5000-point check sees the
                // round that just ended. Scores are set to zero only when OyunAcKapa starts the
                // next round.
                odulver(GameManager.instance.TutamacChangeScript.secilentik);
                //Yazı
                GerisayacText.text = "Time's Up!";
                //Game Over açma.
                GameManager.instance.OyuniciAckapaScript.MainmenuPanel.SetActive(true);
                //Gereken MoneyAyarla fonksiyonu.
                MoneyAyarlaFonksiyon();
                //oyunu kapatma.
                GameManager.instance.OyuniciAckapaScript.oyunacik = false;
                // Runs after MoneyAyarlaFonksiyon has already used the score. gameManagerDuzenle
                // changes combos and texts but not scores, so the score of the round that just
                // ended stays in place until the next round begins.
                gameManagerDuzenle();
                //Gereken KaydetCıkıs fonksiyonu.
                GameManager.instance.TutamacChangeScript.KaydetCıkıs();
            }
        }
    }
    //Para hesaplama kodu.
    public void MoneyAyarlaFonksiyon()
    {
        //Eğer seçili tutamaç 1 ise
        if (GameManager.instance.TutamacChangeScript.secilentik == -1 || GameManager.instance.TutamacChangeScript.secilentik == 1)
        {
            //Skor tutamaç 1 
            //Yazı
            GameManager.instance.TutamacChangeScript.money += GameManager.instance.TutamacScript_1.score / 100;
            //Yazı
            GameManager.instance.TutamacChangeScript.moneyText.text = GameManager.instance.TutamacChangeScript.money.ToString();
            //Yazı
            GameManager.instance.TutamacChangeScript.moneyTextMainMenu.text = GameManager.instance.TutamacChangeScript.money.ToString();
        }
        //Eğer seçili tutamaç 2 ise
        else if (GameManager.instance.TutamacChangeScript.secilentik == 2)
        {
            //Skor tutamaç 2
            //Yazı
            GameManager.instance.TutamacChangeScript.money += GameManager.instance.TutamacScript_2.score / 100;
            //Yazı
            GameManager.instance.TutamacChangeScript.moneyText.text = GameManager.instance.TutamacChangeScript.money.ToString();
            //Yazı
            GameManager.instance.TutamacChangeScript.moneyTextMainMenu.text = GameManager.instance.TutamacChangeScript.money.ToString();
        }
        //Eğer seçili tutamaç 3 ise.
        else if (GameManager.instance.TutamacChangeScript.secilentik == 3)
        {
            //Skor tutamaç 3
            //Yazı
            GameManager.instance.TutamacChangeScript.money += GameManager.instance.TutamacScript_3.score / 100;
            //Yazı
            GameManager.instance.TutamacChangeScript.moneyText.text = GameManager.instance.TutamacChangeScript.money.ToString();
            //Yazı
            GameManager.instance.TutamacChangeScript.moneyTextMainMenu.text = GameManager.instance.TutamacChangeScript.money.ToString();
        }
        //Eğer seçili tutamaç 4 ise.
        else if (GameManager.instance.TutamacChangeScript.secilentik == 4)
        {
            //Skor tutamaç 4
            //Yazı
            GameManager.instance.TutamacChangeScript.money += GameManager.instance.TutamacScript_4.score / 100;
            //Yazı
            GameManager.instance.TutamacChangeScript.moneyText.text = GameManager.instance.TutamacChangeScript.money.ToString();
            //Yazı
            GameManager.instance.TutamacChangeScript.moneyTextMainMenu.text = GameManager.instance.TutamacChangeScript.money.ToString();
        }
        //Eğer seçili tutamaç 5 ise.
        else if (GameManager.instance.TutamacChangeScript.secilentik == 5)
        {
            //Skor tutamaç 5
            //Yazı
            GameManager.instance.TutamacChangeScript.money += GameManager.instance.TutamacScript_5.score / 100;
            //Yazı
            GameManager.instance.TutamacChangeScript.moneyText.text = GameManager.instance.TutamacChangeScript.money.ToString();
            //Yazı
            GameManager.instance.TutamacChangeScript.moneyTextMainMenu.text = GameManager.instance.TutamacChangeScript.money.ToString();
        }
        //Eğer seçili tutamaç 6 ise
        else if (GameManager.instance.TutamacChangeScript.secilentik == 6)
        {
            //Skor tutamaç 6
            //Yazı
            GameManager.instance.TutamacChangeScript.money += GameManager.instance.TutamacScript_6.score / 100;
            //Yazı
            GameManager.instance.TutamacChangeScript.moneyText.text = GameManager.instance.TutamacChangeScript.money.ToString();
            //Yazı
            GameManager.instance.TutamacChangeScript.moneyTextMainMenu.text = GameManager.instance.TutamacChangeScript.money.ToString();
        }
        else if (GameManager.instance.TutamacChangeScript.secilentik == 7)
        {
            //Skor tutamaç 7
            //Yazı
            GameManager.instance.TutamacChangeScript.money += GameManager.instance.TutamacScript_7.score / 100;
            //Yazı
            GameManager.instance.TutamacChangeScript.moneyText.text = GameManager.instance.TutamacChangeScript.money.ToString();
            //Yazı
            GameManager.instance.TutamacChangeScript.moneyTextMainMenu.text = GameManager.instance.TutamacChangeScript.money.ToString();
        }
        else if (GameManager.instance.TutamacChangeScript.secilentik == 8)
        {
            //Skor tutamaç 8
            //Yazı
            GameManager.instance.TutamacChangeScript.money += GameManager.instance.TutamacScript_8.score / 100;
            //Yazı
            GameManager.instance.TutamacChangeScript.moneyText.text = GameManager.instance.TutamacChangeScript.money.ToString();
            //Yazı
            GameManager.instance.TutamacChangeScript.moneyTextMainMenu.text = GameManager.instance.TutamacChangeScript.money.ToString();
        }
        else if (GameManager.instance.TutamacChangeScript.secilentik == 9)
        {
            //Skor tutamaç 9
            //Yazı
            GameManager.instance.TutamacChangeScript.money += GameManager.instance.TutamacScript_9.score / 100;
            //Yazı
            GameManager.instance.TutamacChangeScript.moneyText.text = GameManager.instance.TutamacChangeScript.money.ToString();
            //Yazı
            GameManager.instance.TutamacChangeScript.moneyTextMainMenu.text = GameManager.instance.TutamacChangeScript.money.ToString();
        }
        else if (GameManager.instance.TutamacChangeScript.secilentik == 10)
        {
            //Skor tutamaç 10
            //Yazı
            GameManager.instance.TutamacChangeScript.money += GameManager.instance.TutamacScript_10.score / 100;
            //Yazı
            GameManager.instance.TutamacChangeScript.moneyText.text = GameManager.instance.TutamacChangeScript.money.ToString();
            //Yazı
            GameManager.instance.TutamacChangeScript.moneyTextMainMenu.text = GameManager.instance.TutamacChangeScript.money.ToString();
        }
        else if (GameManager.instance.TutamacChangeScript.secilentik == 11)
        {
            //Skor tutamaç 11
            //Yazı
            GameManager.instance.TutamacChangeScript.money += GameManager.instance.TutamacScript_11.score / 100;
            //Yazı
            GameManager.instance.TutamacChangeScript.moneyText.text = GameManager.instance.TutamacChangeScript.money.ToString();
            //Yazı
            GameManager.instance.TutamacChangeScript.moneyTextMainMenu.text = GameManager.instance.TutamacChangeScript.money.ToString();
        }
        else if (GameManager.instance.TutamacChangeScript.secilentik == 12)
        {
            //Skor tutamaç 12
            //Yazı
            GameManager.instance.TutamacChangeScript.money += GameManager.instance.TutamacScript_12.score / 100;
            //Yazı
            GameManager.instance.TutamacChangeScript.moneyText.text = GameManager.instance.TutamacChangeScript.money.ToString();
            //Yazı
            GameManager.instance.TutamacChangeScript.moneyTextMainMenu.text = GameManager.instance.TutamacChangeScript.money.ToString();
        }
    }

    /// <summary>
    /// Starts a rewarded ad and hides the button at once, without waiting for the result. The
    /// callback passed here ignores its argument, so nothing in this method depends on whether a
    /// reward was earned.
    /// </summary>
    public void ReklamizleButton()
    {
        ReklamScript.RewardedReklamGoster(odul => { });
        ReklamizleButtonAcKapa.SetActive(false);
    }
    /// <summary>
    /// Shows the rewarded-ad button when the selected handle's score is 5000 or more. It only ever
    /// turns the button on; ReklamizleButton turns it off, and so does OyunAcKapa when a round
    /// starts. The mapping matches MoneyAyarlaFonksiyon: -1 and 1 both mean handle 1, and 2 to 12
    /// mean the handle of that number.
    /// </summary>
    public void odulver(int secilitutamac)
    {
        //Score 5000 ve üzeri ise reklam izle butonu açılır.
        if (secilitutamac == -1 || secilitutamac == 1 )
        {
            // The threshold is inclusive: a score of 5000 shows the button, while 4999 leaves it
            // as it was.
            if (GameManager.instance.TutamacScript_1.score >= 5000)
            {
                ReklamizleButtonAcKapa.SetActive(true);
            }
        }
        else if (secilitutamac == 2)
        {
            if (GameManager.instance.TutamacScript_2.score >= 5000)
            {
                ReklamizleButtonAcKapa.SetActive(true);
            }
        }
        else if (secilitutamac == 3)
        {
            if (GameManager.instance.TutamacScript_3.score >= 5000)
            {
                ReklamizleButtonAcKapa.SetActive(true);
            }
        }
        else if (secilitutamac == 4)
        {
            if (GameManager.instance.TutamacScript_4.score >= 5000)
            {
                ReklamizleButtonAcKapa.SetActive(true);
            }
        }
        else if (secilitutamac == 5)
        {
            if (GameManager.instance.TutamacScript_5.score >= 5000)
            {
                ReklamizleButtonAcKapa.SetActive(true);
            }
        }
        else if (secilitutamac == 6)
        {
            if (GameManager.instance.TutamacScript_6.score >= 5000)
            {
                ReklamizleButtonAcKapa.SetActive(true);
            }
        }
        else if (secilitutamac == 7)
        {
            if (GameManager.instance.TutamacScript_7.score >= 5000)
            {
                ReklamizleButtonAcKapa.SetActive(true);
            }
        }
        else if (secilitutamac == 8)
        {
            if (GameManager.instance.TutamacScript_8.score >= 5000)
            {
                ReklamizleButtonAcKapa.SetActive(true);
            }
        }
        else if (secilitutamac == 9)
        {
            if (GameManager.instance.TutamacScript_9.score >= 5000)
            {
                ReklamizleButtonAcKapa.SetActive(true);
            }
        }
        else if (secilitutamac == 10)
        {
            if (GameManager.instance.TutamacScript_10.score >= 5000)
            {
                ReklamizleButtonAcKapa.SetActive(true);
            }
        }
        else if (secilitutamac == 11)
        {
            if (GameManager.instance.TutamacScript_11.score >= 5000)
            {
                ReklamizleButtonAcKapa.SetActive(true);
            }
        }
        else if(secilitutamac == 12)
        {
            // A selection outside -1 and 1 to 12, such as 0, matches no branch and leaves the
            // button unchanged.
            if (GameManager.instance.TutamacScript_12.score >= 5000)
            {
                ReklamizleButtonAcKapa.SetActive(true);
            }
        }
            
    }
}
