/*
 * Holds game-wide counters and settings as public static fields that any script reads and writes
 * directly through the class name, with no instance needed.
 */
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
    /// <summary>
    /// These initial values are set once when the class loads and nothing here restores them, so
    /// they persist until some script reassigns them.
    /// </summary>
    public static int lives = 3;
    public static int nukesleft = 4;
    public static int pushedmen = 3;
    /// <summary>
    /// Fields without an initializer start at 0.
    /// </summary>
    public static int levelpassed;
    public static int totalscore;
    public static int bestscore;
    public static int practicemode;
    public static int practicelevel;
    public static int progresscounter;
    public static int previouslevelnumber;
    public static int logodone;
    public static int targethit;
    public static int movecarleft;
    public static int movecarright;
    public static int movecarup;
    public static int Jumping;
    public static int keycode;
    public static int devilspaperchoice;
    public static int playerspaperchoice;
}
