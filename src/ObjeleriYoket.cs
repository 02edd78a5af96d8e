using UnityEngine;

//Objeleri yokeden script.
public class ObjeleriYoket : MonoBehaviour
{
    //Rigidbody variable.
    public Rigidbody obje; //Obje isminde rigidbody variables.
    //OnDisable Fonksiyon.
    void OnDisable()
    {
        // Clears the leftover velocity so the object does not keep its old speed the next time it
        // is enabled.
        obje.velocity = new Vector3(0, 0, 0); //Objelerin anlık hızları kapanırken 0 oluyor.
    }
    // Update is called once per frame
    void Update()
    {
        // Every object with this script hides itself as soon as the round is no longer active.
        if (GameManager.instance.OyuniciAckapaScript.oyunacik==false)
        {
            gameObject.SetActive(false);
        }
    }
}
