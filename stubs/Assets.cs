// Stand-ins for the two outside assets: the follow camera and the level loader.
using UnityEngine;

public class RCC_Camera : MonoBehaviour
{
    public GameObject playerCar;
    public void SetPlayerCar(GameObject player) => playerCar = player;
}

namespace MadLevelManager
{
    public static class MadLevel { public static string arguments; }
}
