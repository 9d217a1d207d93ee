/*
 * On start, the first instance becomes the shared Level_m, activates the level chosen by the level
 * arguments, spawns the saved car at that level's spawn point turned 180 degrees, and gives it to
 * the camera.
 */
using UnityEngine;

public class LevelManger : MonoBehaviour
{
    public RCC_Camera camera;
    public GameObject[] Players;
    public GameObject[] Levels;
    public Transform[] PlayerCarPosition;
    public GameObject police;
    public int levelIndex;

    public static LevelManger Level_m;
    public int CarIndex;
    
    // Use this for initialization
    void Start()
    {
        if (Level_m == null)
        {
            Level_m = this;

        }
        else
        {
            // Later instances skip setup, so only one car is spawned.
            return;
        }
        // A missing key gives 0, the first car.
        CarIndex = PlayerPrefs.GetInt("CarIndex");
        // int.Parse throws unless the arguments are a whole number.
        levelIndex = int.Parse(MadLevelManager.MadLevel.arguments);
        Levels[levelIndex].SetActive(true);
        // Levels and PlayerCarPosition must line up by index.
        police = Instantiate(Players[CarIndex], PlayerCarPosition[levelIndex].position, Quaternion.Euler(0, 180, 0));
        camera.SetPlayerCar(police);
    }



    // Update is called once per frame
    void Update()
    {
        
    }
}
