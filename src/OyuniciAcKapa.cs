using UnityEngine;

/// <summary>
/// Starts a round, resets the twelve handle scripts, and manages the info panel and the sound
/// toggle.
/// </summary>
public class OyuniciAcKapa : MonoBehaviour
{
    //Oyunış açma variable.
    public bool oyunacik;               //Oyun variable.

    //GameObject variables.
    public GameObject MainmenuPanel;    //Mainmenu panel.
    /// <summary>
    /// Panel opened and closed by AciklamaPanelAc and AciklamaPanelKapa.
    /// </summary>
    public GameObject AciklamaPanel;    //Açıklama panel.
    /// <summary>
    /// SesAcik and SesKapali are always set opposite to each other, so exactly one of them shows.
    /// </summary>
    public GameObject SesAcik;          //Ses Açık Simgesi
    public GameObject SesKapali;        //Ses Kapalı Simgesi
    /// <summary>
    /// The title is hidden during a round and while the info panel is open.
    /// </summary>
    public GameObject baslik;           //Başlık.
    
    //bool variables.
    public bool sesdenetimibool = true; //ses açık bool.

    // Start is called before the first frame update
    public void Start()
    {
        //Eğer Prefs sesayarı 0 ise true.
        if (PlayerPrefs.GetInt("SesAyari") == 0)
        {
            // A missing key reads as 0, so sound starts on for a first run.
            sesdenetimibool = true;
        }
        //Eğer prefs sesayarı 1 ise false.
        else if (PlayerPrefs.GetInt("SesAyari") == 1)
        {
            sesdenetimibool = false;
        }

        // Any stored value other than 0 or 1 leaves the field at its inspector default.
        if (sesdenetimibool == true)
        {
            SesAcik.SetActive(true);
            SesKapali.SetActive(false);
        }
        else if (sesdenetimibool == false)
        {
            SesAcik.SetActive(false);
            SesKapali.SetActive(true);
        }
    }
    //gameManagerDuzenle.
    public void gameManagerDuzenle()
    {
        //Yazıı
        GameManager.instance.TutamacScript_1.GameOverText.text = string.Empty;
        //Score
        GameManager.instance.TutamacScript_1.score = 0;
        //Score için text.
        GameManager.instance.TutamacScript_1.ScoreText.text = GameManager.instance.TutamacScript_1.score.ToString();
        //1.kalp
        GameManager.instance.TutamacScript_1.kalp1.SetActive(true);
        //2.kalp
        GameManager.instance.TutamacScript_1.kalp2.SetActive(true);
        //3.kalp
        GameManager.instance.TutamacScript_1.kalp3.SetActive(true);
        //Kalp sayısı sıfırlama.
        GameManager.instance.TutamacScript_1.kalpsayisi = 0;
        //Yazı
        GameManager.instance.TutamacScript_2.GameOverText.text = string.Empty;
        //Score
        GameManager.instance.TutamacScript_2.score = 0;
        //Score için text.
        GameManager.instance.TutamacScript_2.ScoreText.text = GameManager.instance.TutamacScript_2.score.ToString();
        //1.kalp
        GameManager.instance.TutamacScript_2.kalp1.SetActive(true);
        //2.kalp
        GameManager.instance.TutamacScript_2.kalp2.SetActive(true);
        //3.kalp
        GameManager.instance.TutamacScript_2.kalp3.SetActive(true);
        //Kalp sayısı sıfırlama.
        GameManager.instance.TutamacScript_2.kalpsayisi = 0;
        //Yazı
        GameManager.instance.TutamacScript_3.GameOverText.text = string.Empty;
        //Score
        GameManager.instance.TutamacScript_3.score = 0;
        //Score için text.
        GameManager.instance.TutamacScript_3.ScoreText.text = GameManager.instance.TutamacScript_3.score.ToString();
        //1.kalp
        GameManager.instance.TutamacScript_3.kalp1.SetActive(true);
        //2.kalp
        GameManager.instance.TutamacScript_3.kalp2.SetActive(true);
        //3.kalp
        GameManager.instance.TutamacScript_3.kalp3.SetActive(true);
        //Kalp sayısı sıfırlama.
        GameManager.instance.TutamacScript_3.kalpsayisi = 0;
        //Yazı
        GameManager.instance.TutamacScript_4.GameOverText.text = string.Empty;
        //Score
        GameManager.instance.TutamacScript_4.score = 0;
        //Score için text.
        GameManager.instance.TutamacScript_4.ScoreText.text = GameManager.instance.TutamacScript_4.score.ToString();
        //1.kalp
        GameManager.instance.TutamacScript_4.kalp1.SetActive(true);
        //2.kalp
        GameManager.instance.TutamacScript_4.kalp2.SetActive(true);
        //3.kalp
        GameManager.instance.TutamacScript_4.kalp3.SetActive(true);
        //Kalp sayısı sıfırlama.
        GameManager.instance.TutamacScript_4.kalpsayisi = 0;
        //Yazı
        GameManager.instance.TutamacScript_5.GameOverText.text = string.Empty;
        //Score
        GameManager.instance.TutamacScript_5.score = 0;
        //Score için text.
        GameManager.instance.TutamacScript_5.ScoreText.text = GameManager.instance.TutamacScript_5.score.ToString();
        //1.kalp
        GameManager.instance.TutamacScript_5.kalp1.SetActive(true);
        //2.kalp
        GameManager.instance.TutamacScript_5.kalp2.SetActive(true);
        //3.kalp
        GameManager.instance.TutamacScript_5.kalp3.SetActive(true);
        //Kalp sayısı sıfırlama.
        GameManager.instance.TutamacScript_5.kalpsayisi = 0;
        //Yazı
        GameManager.instance.TutamacScript_6.GameOverText.text = string.Empty;
        //Score
        GameManager.instance.TutamacScript_6.score = 0;
        //Score için text.
        GameManager.instance.TutamacScript_6.ScoreText.text = GameManager.instance.TutamacScript_6.score.ToString();
        //1.kalp
        GameManager.instance.TutamacScript_6.kalp1.SetActive(true);
        //2.kalp
        GameManager.instance.TutamacScript_6.kalp2.SetActive(true);
        //3.kalp
        GameManager.instance.TutamacScript_6.kalp3.SetActive(true);
        //Kalp sayısı sıfırlama.
        GameManager.instance.TutamacScript_6.kalpsayisi = 0;
        //Yazı
        GameManager.instance.TutamacScript_6.GameOverText.text = string.Empty;
        //Score
        GameManager.instance.TutamacScript_6.score = 0;
        //Score için text.
        GameManager.instance.TutamacScript_6.ScoreText.text = GameManager.instance.TutamacScript_6.score.ToString();
        //1.kalp
        GameManager.instance.TutamacScript_6.kalp1.SetActive(true);
        //2.kalp
        GameManager.instance.TutamacScript_6.kalp2.SetActive(true);
        //3.kalp
        GameManager.instance.TutamacScript_6.kalp3.SetActive(true);
        //Kalp sayısı sıfırlama.
        GameManager.instance.TutamacScript_6.kalpsayisi = 0;

        // Handles 7 to 12 are reset in the same way as the ones above: empty game-over text, score
        // 0, all three hearts shown and the heart counter set to 0.
        GameManager.instance.TutamacScript_7.GameOverText.text = string.Empty;
        //Score
        GameManager.instance.TutamacScript_7.score = 0;
        //Score için text.
        GameManager.instance.TutamacScript_7.ScoreText.text = GameManager.instance.TutamacScript_7.score.ToString();
        //1.kalp
        GameManager.instance.TutamacScript_7.kalp1.SetActive(true);
        //2.kalp
        GameManager.instance.TutamacScript_7.kalp2.SetActive(true);
        //3.kalp
        GameManager.instance.TutamacScript_7.kalp3.SetActive(true);
        //Kalp sayısı sıfırlama.
        GameManager.instance.TutamacScript_7.kalpsayisi = 0;

        // Every handle from 1 to 12 must be assigned in GameManager, or this method throws before
        // the round starts.
        GameManager.instance.TutamacScript_8.GameOverText.text = string.Empty;
        //Score
        GameManager.instance.TutamacScript_8.score = 0;
        //Score için text.
        GameManager.instance.TutamacScript_8.ScoreText.text = GameManager.instance.TutamacScript_8.score.ToString();
        //1.kalp
        GameManager.instance.TutamacScript_8.kalp1.SetActive(true);
        //2.kalp
        GameManager.instance.TutamacScript_8.kalp2.SetActive(true);
        //3.kalp
        GameManager.instance.TutamacScript_8.kalp3.SetActive(true);
        //Kalp sayısı sıfırlama.
        GameManager.instance.TutamacScript_8.kalpsayisi = 0;

        // The handle's score is set to 0 before its text is written, so the display reads "0".
        GameManager.instance.TutamacScript_9.GameOverText.text = string.Empty;
        //Score
        GameManager.instance.TutamacScript_9.score = 0;
        //Score için text.
        GameManager.instance.TutamacScript_9.ScoreText.text = GameManager.instance.TutamacScript_9.score.ToString();
        //1.kalp
        GameManager.instance.TutamacScript_9.kalp1.SetActive(true);
        //2.kalp
        GameManager.instance.TutamacScript_9.kalp2.SetActive(true);
        //3.kalp
        GameManager.instance.TutamacScript_9.kalp3.SetActive(true);
        //Kalp sayısı sıfırlama.
        GameManager.instance.TutamacScript_9.kalpsayisi = 0;

        // The hearts are turned back on here, and kalpsayisi goes back to 0 alongside them.
        GameManager.instance.TutamacScript_10.GameOverText.text = string.Empty;
        //Score
        GameManager.instance.TutamacScript_10.score = 0;
        //Score için text.
        GameManager.instance.TutamacScript_10.ScoreText.text = GameManager.instance.TutamacScript_10.score.ToString();
        //1.kalp
        GameManager.instance.TutamacScript_10.kalp1.SetActive(true);
        //2.kalp
        GameManager.instance.TutamacScript_10.kalp2.SetActive(true);
        //3.kalp
        GameManager.instance.TutamacScript_10.kalp3.SetActive(true);
        //Kalp sayısı sıfırlama.
        GameManager.instance.TutamacScript_10.kalpsayisi = 0;

        // This uses the same reset order as every other handle in this method.
        GameManager.instance.TutamacScript_11.GameOverText.text = string.Empty;
        //Score
        GameManager.instance.TutamacScript_11.score = 0;
        //Score için text.
        GameManager.instance.TutamacScript_11.ScoreText.text = GameManager.instance.TutamacScript_11.score.ToString();
        //1.kalp
        GameManager.instance.TutamacScript_11.kalp1.SetActive(true);
        //2.kalp
        GameManager.instance.TutamacScript_11.kalp2.SetActive(true);
        //3.kalp
        GameManager.instance.TutamacScript_11.kalp3.SetActive(true);
        //Kalp sayısı sıfırlama.
        GameManager.instance.TutamacScript_11.kalpsayisi = 0;

        // Handle 12 is the last one; OyunSuresi reads the same twelve handles when it pays out
        // coins.
        GameManager.instance.TutamacScript_12.GameOverText.text = string.Empty;
        //Score
        GameManager.instance.TutamacScript_12.score = 0;
        //Score için text.
        GameManager.instance.TutamacScript_12.ScoreText.text = GameManager.instance.TutamacScript_12.score.ToString();
        //1.kalp
        GameManager.instance.TutamacScript_12.kalp1.SetActive(true);
        //2.kalp
        GameManager.instance.TutamacScript_12.kalp2.SetActive(true);
        //3.kalp
        GameManager.instance.TutamacScript_12.kalp3.SetActive(true);
        //Kalp sayısı sıfırlama.
        GameManager.instance.TutamacScript_12.kalpsayisi = 0;
    }

    //Oyun başlatma fonksiyonu.
    public void OyunAcKapa()
    {
        //Başlık.
        baslik.SetActive(false);
        //oyunsuresi.
        GameManager.instance.OyunSuresiScript.gerisayac = 30f;         //oyun süresi.
        //gameManagerDuzenle.
        gameManagerDuzenle();
        //Oyun izleButton.
        GameManager.instance.OyunSuresiScript.ReklamizleButtonAcKapa.SetActive(false);
        // The timer in OyunSuresi only counts down once this flag is true, so gerisayac and the
        // handle resets are set up first.
        oyunacik = true;                                               //Oyunu açık hale getirme.
        // The same panel comes back when the timer runs out.
        MainmenuPanel.SetActive(false);                                //MainMenuPanel kapama.
    }

    /// <summary>
    /// Opens the info panel and hides the title and the watch-ad button, and remembers which of
    /// them were visible so they can be restored.
    /// </summary>
    public void AciklamaPanelAc()
    {
        //Başlığ.
        if (baslik.activeInHierarchy==true)
        {
            //başlık.
            baslik.SetActive(false);
            //bool.
            GameManager.instance.TutamacChangeScript.baslikackapa = true;
        }
        // The panel opens whether or not the title or the button were showing.
        AciklamaPanel.SetActive(true);                                 //Açıklama Panel aç.
        // The flag is only set when the button was actually visible, so closing the panel does not
        // show a button that was never there.
        if (GameManager.instance.OyunSuresiScript.ReklamizleButtonAcKapa.activeInHierarchy==true)
        {
            //izleButtonAcKapa.
            GameManager.instance.OyunSuresiScript.ReklamizleButtonAcKapa.SetActive(false);
            //izleButtonBool.
            GameManager.instance.TutamacChangeScript.reklamizlebuttonbool = true;
        }
        
    }

    /// <summary>
    /// Restores only what AciklamaPanelAc hid, then clears each flag so the next open starts from a
    /// clean state.
    /// </summary>
    public void AciklamaPanelKapa()
    {
        //Başlık.
        if (GameManager.instance.TutamacChangeScript.baslikackapa ==true)
        {
            // Brings the title back only if opening the panel was what hid it.
            baslik.SetActive(true);
            //bool.
            GameManager.instance.TutamacChangeScript.baslikackapa = false;
        }
        // The panel closes before the ad button is restored.
        AciklamaPanel.SetActive(false);
        // The button is shown again only if it was hidden when the panel opened.
        if (GameManager.instance.TutamacChangeScript.reklamizlebuttonbool==true)
        {
            //izleButtonAcKapa.
            GameManager.instance.OyunSuresiScript.ReklamizleButtonAcKapa.SetActive(true);
            //izleButtonBool.
            GameManager.instance.TutamacChangeScript.reklamizlebuttonbool = false;
        }
    }

    //Ses açma&kapama fonksiyonu.
    public void SesAc()
    {
        // The value 0 means sound on, which matches how Start reads this key.
        PlayerPrefs.SetInt("SesAyari", 0);              //Prefs recordu.
        sesdenetimibool = true;
        SesAcik.SetActive(true);                        //ses açık gameObjesi true gönderildi
        SesKapali.SetActive(false);                     //ses kapalı game objesi false gönderildi
    }
    public void SesKapa()
    {
        // The value 1 means sound off, which matches how Start reads this key.
        PlayerPrefs.SetInt("SesAyari", 1);              //Prefs record.
        sesdenetimibool = false;
        SesAcik.SetActive(false);                      //ses açık gameObjesi false gönderildi
        SesKapali.SetActive(true);                      //ses kapalı gameObjesi true gönderildi
    }
}
