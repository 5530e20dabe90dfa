/// <summary>
/// A level-select screen. Each frame, Update reads the saved status of levels 2 to 5 from
/// PlayerPrefs, stores "locked" for any key not yet set, and picks the locked or unlocked texture
/// for each level. OnGUI then draws five image buttons with those textures. Level 1 always loads,
/// while levels 2 to 5 load only when their stored status is exactly "unlocked". Pressing Escape
/// returns to "mainmenu".
/// </summary>
[System.Serializable]
public class level_select : UnityEngine.MonoBehaviour {
    
    public UnityEngine.Texture level1;
    
    public UnityEngine.Texture level_2U;
    
    public UnityEngine.Texture level_3U;
    
    public UnityEngine.Texture level_4U;
    
    public UnityEngine.Texture level_5U;
    
    public UnityEngine.Texture level_2L;
    
    public UnityEngine.Texture level_3L;
    
    public UnityEngine.Texture level_4L;
    
    public UnityEngine.Texture level_5L;
    
    /// <summary>
    /// Status strings copied from PlayerPrefs on every Update and compared against "locked" and
    /// "unlocked".
    /// </summary>
    private string level_2;
    
    private string level_3;
    
    private string level_4;
    
    private string level_5;
    
    /// <summary>
    /// Button textures reassigned each Update from the public locked or unlocked pair. OnGUI draws
    /// whatever was last assigned.
    /// </summary>
    private UnityEngine.Texture level2;
    
    private UnityEngine.Texture level3;
    
    private UnityEngine.Texture level4;
    
    private UnityEngine.Texture level5;
    
    public virtual void Update() {
        if (UnityEngine.Input.GetKeyDown(UnityEngine.KeyCode.Escape)) {
            UnityEngine.Application.LoadLevel("mainmenu");
        }
        // GetString without a default returns an empty string for an absent key, which the checks
        // below treat as unset.
        level_2 = UnityEngine.PlayerPrefs.GetString("level2Status");
        level_3 = UnityEngine.PlayerPrefs.GetString("level3Status");
        level_4 = UnityEngine.PlayerPrefs.GetString("level4Status");
        level_5 = UnityEngine.PlayerPrefs.GetString("level5Status");
        // A missing status is saved as "locked", and the field takes it too for this frame.
        if ((level_2 == string.Empty)) {
            UnityEngine.PlayerPrefs.SetString("level2Status", "locked");
            level_2 = "locked";
        }
        if ((level_3 == string.Empty)) {
            UnityEngine.PlayerPrefs.SetString("level3Status", "locked");
            level_3 = "locked";
        }
        if ((level_4 == string.Empty)) {
            UnityEngine.PlayerPrefs.SetString("level4Status", "locked");
            level_4 = "locked";
        }
        if ((level_5 == string.Empty)) {
            UnityEngine.PlayerPrefs.SetString("level5Status", "locked");
            level_5 = "locked";
        }
        // Any status other than "locked" shows the unlocked texture. OnGUI, however, loads only on
        // exactly "unlocked", so another value looks open but does nothing when clicked.
        if ((level_2 == "locked")) {
            this.level2 = level_2L;
        }
        else {
            this.level2 = level_2U;
        }
        if ((level_3 == "locked")) {
            this.level3 = level_3L;
        }
        else {
            this.level3 = level_3U;
        }
        if ((level_4 == "locked")) {
            this.level4 = level_4L;
        }
        else {
            this.level4 = level_4U;
        }
        if ((level_5 == "locked")) {
            this.level5 = level_5L;
        }
        else {
            this.level5 = level_5U;
        }
    }
    
    public virtual void OnGUI() {
        // Two 200-pixel buttons sit on the top row with a 50-pixel gap. With an 800-pixel screen
        // they start at x 200 and x 450.
        if (UnityEngine.GUI.Button(new UnityEngine.Rect(((UnityEngine.Screen.width / 2) 
                            - 200), 60, 200, 200), this.level1)) {
            UnityEngine.Application.LoadLevel("level_1");
        }
        if (UnityEngine.GUI.Button(new UnityEngine.Rect(((UnityEngine.Screen.width / 2) 
                            + 50), 60, 200, 200), this.level2)) {
            // A locked button still draws and reports clicks, but the click is ignored.
            if ((level_2 == "unlocked")) {
                UnityEngine.Application.LoadLevel("level_2");
            }
        }
        // The bottom row starts 250 pixels apart, at 50, 300 and 550 on an 800-pixel screen.
        if (UnityEngine.GUI.Button(new UnityEngine.Rect(((UnityEngine.Screen.width / 2) 
                            - 350), 290, 200, 200), this.level3)) {
            if ((level_3 == "unlocked")) {
                UnityEngine.Application.LoadLevel("level_3");
            }
        }
        if (UnityEngine.GUI.Button(new UnityEngine.Rect(((UnityEngine.Screen.width / 2) 
                            - 100), 290, 200, 200), this.level4)) {
            if ((level_4 == "unlocked")) {
                UnityEngine.Application.LoadLevel("level_4");
            }
        }
        if (UnityEngine.GUI.Button(new UnityEngine.Rect(((UnityEngine.Screen.width / 2) 
                            + 150), 290, 200, 200), this.level5)) {
            if ((level_5 == "unlocked")) {
                UnityEngine.Application.LoadLevel("level_5");
            }
        }
    }
}
