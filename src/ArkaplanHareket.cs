/*
 * Moves a ship object back and forth across the background and makes random stars blink. When the
 * sayac timer runs out, Update flies the ship right at one unit per second on row rastgelepozisyon
 * until x passes 3.2, then back left. At x -3.2 or below it picks a new row and a new pause. A
 * coroutine that restarts itself lights four random stars for two seconds per cycle.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.SocialPlatforms;

public class ArkaplanHareket : MonoBehaviour
{
    public GameObject uzaygemisi;
    public float sayac;
    //Take a many gameobject
    public List<GameObject> Yildizlar = new List<GameObject>();
    public int rastgelepozisyon;
    /// <summary>
    /// True while the ship heads right; it is set at the left edge and cleared once x passes 3.2.
    /// </summary>
    public bool sagharaket;
    public bool donmebool;
    public bool solharaket;
    // Start is called before the first frame update
    public void Start()
    {
        StartCoroutine(arkaplanyildizparlatma());
    }
    // Update is called once per frame
    void Update()
    {
        sayac -= Time.deltaTime;
        if (sayac <=0f)
        {
            if (uzaygemisi.transform.position.x <=3.2f && sagharaket==true )
            {
                uzaygemisi.transform.rotation = Quaternion.Euler(0, 0, 294);     //geminin sağ tarafa dönükken açısı
                uzaygemisi.transform.position = new Vector3(uzaygemisi.transform.position.x + Time.deltaTime, rastgelepozisyon, uzaygemisi.transform.position.z);
            }
            else if (uzaygemisi.transform.position.x > 3.2f || uzaygemisi.transform.position.x<=3.2f && uzaygemisi.transform.position.x>-3.2f)
            {
                sagharaket = false;
                uzaygemisi.transform.rotation = Quaternion.Euler(0, 0, 113);     //geminin sol tarafa dönükken açısı
                uzaygemisi.transform.position = new Vector3(uzaygemisi.transform.position.x - Time.deltaTime, rastgelepozisyon, uzaygemisi.transform.position.z);
            }
            else
            {
                sagharaket = true;
                RastgeleSure();
                RastgelePozisyon();
            }
        }
    }
    void RastgelePozisyon()
    {
        // Integer Range excludes its upper bound, so the row is -1, 0, 1 or 2.
        rastgelepozisyon = Random.Range(-1, 3);
    }
    void RastgeleSure()
    {
        // Gives a pause of 3 to 6 whole seconds before the next pass starts.
        sayac = Random.Range(3, 7);
    }
    public IEnumerator arkaplanyildizparlatma()
    {
        int rastgeleyildiz = 0;
        int rastgeleyildiz2 = 0;
        int rastgeleyildiz3 = 0;
        int rastgeleyildiz4 = 0;
        // Indices run from 0 to 36, so Yildizlar needs at least 37 entries, and the same star can
        // be picked more than once.
        rastgeleyildiz = Random.Range(0, 37);
        rastgeleyildiz2 = Random.Range(0, 37);
        rastgeleyildiz3 = Random.Range(0, 37);
        rastgeleyildiz4 = Random.Range(0, 37);

        Yildizlar[rastgeleyildiz].SetActive(true);
        Yildizlar[rastgeleyildiz2].SetActive(true);
        Yildizlar[rastgeleyildiz3].SetActive(true);
        Yildizlar[rastgeleyildiz4].SetActive(true);
        yield return new WaitForSeconds(2f);
        Yildizlar[rastgeleyildiz].SetActive(false);
        Yildizlar[rastgeleyildiz2].SetActive(false);
        Yildizlar[rastgeleyildiz3].SetActive(false);
        Yildizlar[rastgeleyildiz4].SetActive(false);
        // Starts a fresh coroutine for the next cycle, and this one then ends.
        StartCoroutine(arkaplanyildizparlatma());
    }
}
