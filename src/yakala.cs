/*
 * Handles everything this object collides with during play, and the score bonuses that follow.
 * OnCollisionEnter sorts hits by object name. The four star kinds add points times puankatlayıcı
 * and grow combocount, while special items set flags on GameManager's SpawnScript or add time to
 * OyunSuresiScript. Meteor hits count up kalpsayisi; the third hides kalp1, shows MainmenuPanel,
 * clears oyunacik and pays money into TutamacChangeScript. Update then awards one-off bonuses as
 * combocount reaches multiples of 50, shows each bonus in Denemetext for ComboTextDurmaSuresi
 * seconds, and keeps the best score in PlayerPrefs.
 */
using UnityEngine;
using UnityEngine.UI;


public class yakala : MonoBehaviour
{
    public Text ScoreText;
    public Text GameOverText;
    public Text ComboCountText;
    public Text Denemetext;
    /// <summary>
    /// Stars caught since the last reset; only the third Meteor hit sets it back to 0, which also
    /// lets Update re-arm the combobool flags.
    /// </summary>
    public int combocount;

    /// <summary>
    /// combobool1 to combobool5 stop the 50 to 250 bonuses from paying again while combocount stays
    /// at that value; combobool6 does the same for every later multiple of 50 and is cleared on
    /// each star catch.
    /// </summary>
    bool combobool1;
    bool combobool2;
    bool combobool3;
    bool combobool4;
    bool combobool5;
    bool combobool6;

    /// <summary>
    /// While true, the matching bonus text stays up until ComboTextDurmaSuresi runs out, even if
    /// combocount moves on.
    /// </summary>
    public bool combopuantext1;
    public bool combopuantext2;
    public bool combopuantext3;
    public bool combopuantext4;
    public bool combopuantext5;
    public bool combopuantext6;

    public int score;
    
    public GameObject kalp1;
    public GameObject kalp2;
    public GameObject kalp3;
    /// <summary>
    /// Meteor hits taken; kalp3, kalp2 and kalp1 are hidden in that order at 1, 2 and 3.
    /// </summary>
    public int kalpsayisi = 0;

    public AudioSource Yakalamasesi;
    public AudioSource YakalamaSesiSaat;
    public AudioSource YakalamaSesiMeteor;
    public AudioSource YakalamaSesiOzelTop;

    /// <summary>
    /// Countdown for the bonus text, shared by all six tiers and reset to 1.5 after each display.
    /// </summary>
    public float ComboTextDurmaSuresi = 1.5f;

    /// <summary>
    /// Cleared once a tier's text has been shown, so that it is not shown again while combocount
    /// sits on that milestone; yinelebool sets them back on the next star.
    /// </summary>
    private bool combopuantextsinirla1 = true;
    private bool combopuantextsinirla2 = true;
    private bool combopuantextsinirla3 = true;
    private bool combopuantextsinirla4 = true;
    private bool combopuantextsinirla5 = true;
    private bool combopuantextsinirla6 = true;

    public int eksipuan = 1;
    public int Kirmiziyildiz = 50;
    public int Maviyildiz = 100;
    public int Yesilyildiz = 150;
    public int Sariyildiz = 200;
    /// <summary>
    /// Score multiplier; an x2 pickup sets it to 2, and nothing in this class sets it back to 1.
    /// </summary>
    public int puankatlayıcı = 1;
    
    /// <summary>
    /// Objects are matched by name with the "(Clone)" suffix Unity adds to instantiated copies, so
    /// only spawned instances count. Stars and Meteors are deactivated rather than destroyed, while
    /// the other pickups are destroyed.
    /// </summary>
    private void OnCollisionEnter(Collision collision)
    {
        if (collision.gameObject.name == "Kirmiziyildiz(Clone)")
        {
            collision.gameObject.SetActive(false);
            // For example, a Kirmiziyildiz with puankatlayıcı 2 adds 50 * 2 = 100.
            score += Kirmiziyildiz * puankatlayıcı;
            ScoreText.text = score.ToString();
            combocount += 1;
            ComboCountText.text = combocount.ToString() + " x Combo";
            // Clearing combobool6 lets the next multiple of 50 above 250 pay its bonus again.
            combobool6 = false;
            if (GameManager.instance.OyuniciAckapaScript.sesdenetimibool)
            {
                // Calling Stop before Play restarts the clip from the start even if it is still
                // playing.
                Yakalamasesi.Stop();
                Yakalamasesi.Play();
            }
            // Re-arms the bonus texts so that each milestone can be shown again once it is reached
            // after a new catch.
            yinelebool();
        }else if (collision.gameObject.name == "Maviyildiz(Clone)")
        {
            collision.gameObject.SetActive(false);
            score += Maviyildiz * puankatlayıcı;
            ScoreText.text = score.ToString();
            combocount += 1;
            ComboCountText.text = combocount.ToString() + " x Combo";
            combobool6 = false;
            if (GameManager.instance.OyuniciAckapaScript.sesdenetimibool)
            {
                Yakalamasesi.Stop();
                Yakalamasesi.Play();
            }
            yinelebool();
        }else if (collision.gameObject.name == "Yesilyildiz(Clone)")
        {
            collision.gameObject.SetActive(false);
            score += Yesilyildiz * puankatlayıcı;
            ScoreText.text = score.ToString();
            combocount += 1;
            ComboCountText.text = combocount.ToString() + " x Combo";
            combobool6 = false;
            if (GameManager.instance.OyuniciAckapaScript.sesdenetimibool)
            {
                Yakalamasesi.Stop();
                Yakalamasesi.Play();
            }
            yinelebool();
        }else if (collision.gameObject.name == "Sariyildiz(Clone)")
        {
            collision.gameObject.SetActive(false);
            score += Sariyildiz * puankatlayıcı;
            ScoreText.text = score.ToString();
            combocount += 1;
            ComboCountText.text = combocount.ToString() + " x Combo";
            combobool6 = false;
            if (GameManager.instance.OyuniciAckapaScript.sesdenetimibool)
            {
                Yakalamasesi.Stop();
                Yakalamasesi.Play();
            }
            yinelebool();
        }else if (collision.gameObject.name == "x2(Clone)")
        {
            Destroy(collision.gameObject);
            if (GameManager.instance.OyuniciAckapaScript.sesdenetimibool)
            {
                YakalamaSesiOzelTop.Stop();
                YakalamaSesiOzelTop.Play();
            }
            puankatlayıcı = 2;
            GameManager.instance.SpawnScript.puankatlayicibool = true;
            GameManager.instance.SpawnScript.puankatlayiciimage.enabled = true;
        }
        else if (collision.gameObject.name == "OzelZigZagTop(Clone)")
        {
            Destroy(collision.gameObject);
            GameManager.instance.SpawnScript.ozelzigzagbool = true;
            GameManager.instance.SpawnScript.OzelZigZagImagebool = true;
            if (GameManager.instance.OyuniciAckapaScript.sesdenetimibool)
            {
                YakalamaSesiOzelTop.Stop();
                YakalamaSesiOzelTop.Play();
            }
        }
        else if (collision.gameObject.name == "OzelSiraliYildiz(Clone)")
        {
            Destroy(collision.gameObject);
            GameManager.instance.SpawnScript.OzelSiraliYildizbool = true;
            GameManager.instance.SpawnScript.ozelsiraliyildizimagebool = true;
            if (GameManager.instance.OyuniciAckapaScript.sesdenetimibool)
            {
                YakalamaSesiOzelTop.Stop();
                YakalamaSesiOzelTop.Play();
            }
        }
        else if (collision.gameObject.name == "Meteor(Clone)")
        {
            collision.gameObject.SetActive(false);
            // Hits past the third still count up but match no branch below, so they only play the
            // sound.
            kalpsayisi++;
            if (GameManager.instance.OyuniciAckapaScript.sesdenetimibool)
            {
                YakalamaSesiMeteor.Stop();
                YakalamaSesiMeteor.Play();
            }
            if (kalpsayisi == 1)
            {
                kalp3.SetActive(false);
            }
            else if (kalpsayisi == 2)
            {
                kalp2.SetActive(false);
            }
            else if (kalpsayisi == 3)
            {
               kalp1.SetActive(false);
                GameOverText.text = "Best Score " + PlayerPrefs.GetInt("Score");

                GameManager.instance.OyuniciAckapaScript.MainmenuPanel.SetActive(true);

                // Integer division pays one unit of money per full 1000 points; e.g. 4999 points
                // pay 4, and 12500 pay 12.
                GameManager.instance.TutamacChangeScript.money += score / 1000;
                GameManager.instance.TutamacChangeScript.moneyText.text = GameManager.instance.TutamacChangeScript.money.ToString();
                GameManager.instance.TutamacChangeScript.moneyTextMainMenu.text = GameManager.instance.TutamacChangeScript.money.ToString();


                GameManager.instance.OyuniciAckapaScript.oyunacik = false;

                // Resetting combocount to 0 is what makes Update clear the combo bonus flags on
                // its next frame.
                combocount = 0;
                ComboCountText.text = string.Empty;
                // Saves the new money total through the shop's save routine.
                GameManager.instance.TutamacChangeScript.KaydetCıkıs();

                // The ReklamizleButtonAcKapa object is shown only for runs of 5000 points or more.
                if (score >= 5000)
                {
                    GameManager.instance.OyunSuresiScript.ReklamizleButtonAcKapa.SetActive(true);
                }

               
            }
        }
        else if (collision.gameObject.name == "saat(Clone)")
        {
            Destroy(collision.gameObject);
            // Adds 10 to gerisayac and shows it rounded to a whole number.
            GameManager.instance.OyunSuresiScript.gerisayac += 10;
            GameManager.instance.OyunSuresiScript.GerisayacText.text = Mathf.Round(GameManager.instance.OyunSuresiScript.gerisayac).ToString();
            if (GameManager.instance.OyuniciAckapaScript.sesdenetimibool)
            {
                YakalamaSesiSaat.Stop();
                YakalamaSesiSaat.Play();
            }
        }
            
    }
    private void Update()
    {

        if (GameManager.instance.OyuniciAckapaScript.oyunacik == true)
        {
            ScoreText.enabled = true;
        }
        // Outside play, with time remaining and no Meteor hits, the kalp objects and the score are
        // hidden; during play with no hits, all three kalp objects are shown again.
        if (GameManager.instance.OyuniciAckapaScript.oyunacik == false && GameManager.instance.OyunSuresiScript.gerisayac > 0 && kalpsayisi <= 0)
        {
            kalp1.SetActive(false);
            kalp2.SetActive(false);
            kalp3.SetActive(false);
            ScoreText.enabled = false;
        }
        else if (GameManager.instance.OyuniciAckapaScript.oyunacik == true && kalpsayisi == 0)
        {
            kalp1.SetActive(true);
            kalp2.SetActive(true);
            kalp3.SetActive(true);
        }
       
        // This is checked every frame, so the stored best follows the score as soon as the score
        // passes it.
        if (PlayerPrefs.GetInt("Score") < score)
        {
            PlayerPrefs.SetInt("Score", score);
            GameManager.instance.MainMenuScript.TotalScoreKaydet();
        }




        // Only one branch runs per frame. Milestones 50 to 250 each pay 50 times their count (50
        // pays 2500, 250 pays 12500), once until combocount returns to 0. Above 250, every
        // multiple of 50 pays 15000, e.g. 300 and 350. Each pays once, because combobool6 is set
        // here and cleared by the next catch.
        if (combocount == 50 && combobool1 == false )
        {
            score += 2500;
            ScoreText.text = score.ToString();

            combobool1 = true;
        }
        else if (combocount == 100 && combobool2 == false )
        {
            score += 5000;
            ScoreText.text = score.ToString();

            combobool2 = true;
        }
        else if (combocount == 150 && combobool3 == false )
        {
            score += 7500;
            ScoreText.text = score.ToString();

            combobool3 = true;
        }
        else if (combocount == 200 && combobool4 == false )
        {
            score += 10000;
            ScoreText.text = score.ToString();
            combobool4 = true;

        }
        else if (combocount == 250 && combobool5 == false)
        {
            score += 12500;
            ScoreText.text = score.ToString();
            combobool5 = true;

        }
        else if (combocount > 250 && combocount % 50 == 0 && combobool6 == false)
        {
            score += 15000;
            ScoreText.text = score.ToString();
            combobool6 = true;

        }
        else if (combocount == 0)
        {
            combobool1 = false;
            combobool2 = false;
            combobool3 = false;
            combobool4 = false;
            combobool5 = false;
            combobool6 = false;
        }
        // Bonus text only runs during play. Each tier starts when combocount hits its milestone
        // and its sinirla flag is set, then latches through its combopuantext flag until the
        // countdown ends.
        if (GameManager.instance.OyuniciAckapaScript.oyunacik == true)
        {
            if ((combocount == 50 && combopuantextsinirla1 == true) || combopuantext1 == true)
            {

                if (combopuantext1 != true)
                {
                    Denemetext.text = "+ " + 2500;
                    combopuantext1 = true;
                }
                // Counts down in frame time; at 0 the text clears, and the tier's sinirla flag
                // stops it from restarting until yinelebool runs on the next star.
                ComboTextDurmaSuresi -= Time.deltaTime;
                if (ComboTextDurmaSuresi <= 0)
                {

                    Denemetext.text = string.Empty;

                    combopuantext1 = false;
                    ComboTextDurmaSuresi = 1.5f;
                    combopuantextsinirla1 = false;
                }
            }
            else if ((combocount == 100 && combopuantextsinirla2 == true) || combopuantext2 == true)
            {
                if (combopuantext2 != true)
                {
                    Denemetext.text = "+ " + 5000;
                    combopuantext2 = true;
                }
                ComboTextDurmaSuresi -= Time.deltaTime;
                if (ComboTextDurmaSuresi <= 0)
                {

                    Denemetext.text = string.Empty;

                    combopuantext2 = false;
                    ComboTextDurmaSuresi = 1.5f;
                    combopuantextsinirla2 = false;
                }

            }
            else if ((combocount == 150 && combopuantextsinirla3 == true) || combopuantext3 == true)
            {
                if (combopuantext3 != true)
                {
                    Denemetext.text = "+ " + 7500;
                    combopuantext3 = true;
                }
                ComboTextDurmaSuresi -= Time.deltaTime;
                if (ComboTextDurmaSuresi <= 0)
                {
                    Denemetext.text = string.Empty;

                    combopuantext3 = false;
                    ComboTextDurmaSuresi = 1.5f;
                    combopuantextsinirla3 = false;
                }
            }
            else if ((combocount == 200 && combopuantextsinirla4 == true) || combopuantext4 == true)
            {
                if (combopuantext4 != true)
                {
                    Denemetext.text = "+ " + 10000;
                    combopuantext4 = true;
                }
                ComboTextDurmaSuresi -= Time.deltaTime;
                if (ComboTextDurmaSuresi <= 0)
                {
                    Denemetext.text = string.Empty;

                    combopuantext4 = false;
                    ComboTextDurmaSuresi = 1.5f;

                    combopuantextsinirla4 = false;
                }

            }
            else if ((combocount == 250 && combopuantextsinirla5 == true) || combopuantext5 == true)
            {
                if (combopuantext5 != true)
                {
                    Denemetext.text = "+ " + 12500;
                    combopuantext5 = true;
                }
                ComboTextDurmaSuresi -= Time.deltaTime;
                if (ComboTextDurmaSuresi <= 0)
                {
                    Denemetext.text = string.Empty;

                    combopuantext5 = false;
                    ComboTextDurmaSuresi = 1.5f;
                    combopuantextsinirla5 = false;
                }

            }
            else if ((combocount >= 300 && combopuantextsinirla6 == true && combocount % 50 == 0) || combopuantext6 == true)
            {
                if (combopuantext6 != true)
                {
                    Denemetext.text = "+ " + 15000;
                    combopuantext6 = true;
                }
                ComboTextDurmaSuresi -= Time.deltaTime;
                if (ComboTextDurmaSuresi <= 0)
                {
                    Denemetext.text = string.Empty;

                    combopuantext6 = false;
                    ComboTextDurmaSuresi = 1.5f;
                    combopuantextsinirla6 = false;
                }

            }
        }
        else
        {
            // Leaving play drops any bonus text being shown and resets the countdown, but leaves
            // the sinirla flags as they were.
            combopuantext1 = false;
            combopuantext2 = false;
            combopuantext3 = false;
            combopuantext4 = false;
            combopuantext5 = false;
            combopuantext6 = false;
            ComboTextDurmaSuresi = 1.5f;
            Denemetext.text = string.Empty;

        }

    }

    /// <summary>
    /// Called after each star catch so that every tier's bonus text can show again.
    /// </summary>
    void yinelebool()
    {
        combopuantextsinirla1 = true;
        combopuantextsinirla2 = true;
        combopuantextsinirla3 = true;
        combopuantextsinirla4 = true;
        combopuantextsinirla5 = true;
        combopuantextsinirla6 = true;
    }
}
