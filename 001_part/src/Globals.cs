using UnityEngine;

[System.Serializable]
public class Globals : MonoBehaviour
{

    /// <summary>
    /// Statics skip Inspector serialization and keep their values across scene loads.
    /// </summary>
    public static int speed = 100;
    public static float videospeed = 1;
    public static float videolength = 5;
    public static int lives = 3;
    public static int nukesleft = 4;
    public static int pushedmen = 3;
}
