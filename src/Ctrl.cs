/*
 * Keeps one static instance of shared game state that scene scripts set before a scene change and
 * read after it, plus constants and a serializable per-level record.
 */
using UnityEngine;
using GoogleMobileAds.Api;

class Ctrl {
    /// <summary>
    /// Created once when the class is first used, so its values survive scene loads.
    /// </summary>
    public static Ctrl Inst = new Ctrl();

    public static int APP_VER              = 3;
    public static int AUTOSAVE_VER         = 1;
    public static int STAT_VER             = 1;
    public static int STAT_RAIN_VER        = 1;

    public static int LEVELS_COUNT         = 201;
    public static int RAIN_LEVELS_COUNT    = 139;
    public static int LEVELS_PER_SCREEN    = 20;

    public static float SPRITE_BORDER      = 0.01f;

    public bool adLoaded = false;     // load ads in advance
    public InterstitialAd ad;         // load ads in advance
    public int gameState;
    public int lastState;
    public int firstLevelOnPage;

    public int nextLevel;
    public float spriteScale;
    /// <summary>
    /// Set before loading a scene; AdLoad compares it with the play scene name.
    /// </summary>
    public string nextScene;
    public string prevScene;

    public readonly string STATISTIC_FILE      = "statistic.json";
    public readonly string STATISTIC_RAIN_FILE = "statistic_rain.json";
    public readonly string AUTOSAVE_FILE       = "autosave.json";
}

[System.Serializable]
public class GameDataRain {
    public bool    passed;
    public int     record;
    public GameDataRain() {}
}
