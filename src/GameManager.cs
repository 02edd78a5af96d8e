using UnityEngine;

/// <summary>
/// Holds the scene's scripts, so that every other script reaches them through GameManager.instance.
/// </summary>
public class GameManager : MonoBehaviour
{
    public static GameManager instance;

    //Script variables.
    public OyuniciAcKapa OyuniciAckapaScript;
    public OyunSuresi OyunSuresiScript;
    public Spawn SpawnScript;
    public TutamacChange TutamacChangeScript;
    public MainMenu MainMenuScript;

    //Tutamaç scriptleri, her tutamaç için bir tane.
    public yakala TutamacScript_1;
    public yakala TutamacScript_2;
    public yakala TutamacScript_3;
    public yakala TutamacScript_4;
    public yakala TutamacScript_5;
    public yakala TutamacScript_6;
    public yakala TutamacScript_7;
    public yakala TutamacScript_8;
    public yakala TutamacScript_9;
    public yakala TutamacScript_10;
    public yakala TutamacScript_11;
    public yakala TutamacScript_12;

    // Awake runs before any Start, so instance is set before the other scripts read it.
    void Awake()
    {
        instance = this;
    }
}
