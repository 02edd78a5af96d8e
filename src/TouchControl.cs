/*
 * Moves this object along a fixed screen row, at pixelHeight / 3.5 from the bottom and 6.9 units
 * from the main camera, so that it follows the first touch's x while GameManager's oyunacik flag
 * is true, and returns it to screen centre whenever that flag is false.
 */
using UnityEngine;

public class TouchControl : MonoBehaviour
{

    void Start()
    {
        //yakalaosu başlangıç pozisyonu
        Vector3 player1 = Camera.main.ScreenToWorldPoint(new Vector3(Camera.main.pixelWidth / 2, Camera.main.pixelHeight / 3.5f, 6.9f));
        this.gameObject.transform.position = player1;
    }

    public GameObject player;


    void Update()
    {
        if (GameManager.instance.OyuniciAckapaScript.oyunacik == true)
        {

            if (Input.touchCount > 0)
            {
                Touch tx = Input.GetTouch(0);

                if (Input.GetTouch(0).phase == TouchPhase.Began)
                {

                    // Only the touch's x is used, because y and depth are fixed. x is clamped to
                    // [-2.2, 2.2], but an x of exactly ±2.2 matches no branch and leaves the
                    // position as it is.
                    Vector3 player1 = Camera.main.ScreenToWorldPoint(new Vector3(tx.position.x, Camera.main.pixelHeight / 3.5f, 6.9f));
                    //1-x mi büyük
                    if (player1.x > 2.2f)
                    {
                        player1.x = 2.2f;
                        this.gameObject.transform.position = player1;
                    }
                    //-1-x mi küçük
                    else if (player1.x < -2.2f)
                    {
                        player1.x = -2.2f;
                        this.gameObject.transform.position = player1;
                    }
                    else if (player1.x > -2.2f && player1.x < 2.2f)
                    {
                        this.gameObject.transform.position = player1;
                    }
                }

                if (Input.GetTouch(0).phase == TouchPhase.Moved)
                {
                    Vector3 player1 = Camera.main.ScreenToWorldPoint(new Vector3(tx.position.x, Camera.main.pixelHeight / 3.5f, 6.9f));
                    // Drags are not clamped: outside the range, the object stays at its last
                    // in-range position.
                    if (player1.x > -2.2f && player1.x < 2.2f)
                    {
                        this.gameObject.transform.position = player1;
                    }
                }
            }

        }
        if (GameManager.instance.OyuniciAckapaScript.oyunacik == false)
        {
            // This is checked every frame, so the object recentres as soon as play stops.
            Vector3 player1 = Camera.main.ScreenToWorldPoint(new Vector3(Camera.main.pixelWidth / 2, Camera.main.pixelHeight / 3.5f, 6.9f));
            this.gameObject.transform.position = player1;
        }


    }

}
