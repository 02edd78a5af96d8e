using UnityEngine;
using UnityEngine.UI;

/// <summary>
/// Shows the stored "Score" value on the main menu.
/// </summary>
public class MainMenu : MonoBehaviour
{
    //Text variable.
    public Text TotalScoreText;      //Total score text.

    // Start is called before the first frame update
    public void Start()
    {
        TotalScoreKaydet();
    }
    //Score kayıt fonksiyonu.
    public void TotalScoreKaydet()
    {
        // GetInt returns 0 when the key has never been saved.
        TotalScoreText.text = PlayerPrefs.GetInt("Score").ToString(); //Toplam score yukarıda alınan score prefs ile kayıt ediliyor.
    }
    // Update is called once per frame
    void Update()
    {
        
    }
}
