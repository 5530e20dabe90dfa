/*
 * Each test writes a prefs file, runs the Player loop with one frame per input line, captures what
 * it prints and checks the Button and LoadLevel lines; Run points PlayerPrefs at a fixed temp file
 * and swaps Console's input and output.
 */
using System;
using System.IO;
using System.Linq;
using UnityEngine;
using Xunit;

// One class: the engine's statics are shared.
public class LevelSelectTests {
    
    // Saves the given prefs, then runs the player on the given input lines and returns what it printed.
    static string[] Run(string prefs, string input) {
        PlayerPrefs.path = Path.Combine(Path.GetTempPath(), "level_select_test_prefs.txt");
        File.WriteAllText(PlayerPrefs.path, prefs);
        StringWriter output = new StringWriter();
        Console.SetIn(new StringReader(input));
        Console.SetOut(output);
        Player.Main();
        // RemoveEmptyEntries drops the empty entry after the final newline.
        return output.ToString().Split('\n', StringSplitOptions.RemoveEmptyEntries);
    }
    
    [Fact]
    public void EscapeLoadsMainMenu() {
        Assert.Equal(new[] { "LoadLevel mainmenu" }, Run("", "\nesc\n").Where(line => line.StartsWith("LoadLevel")));
    }
    
    [Fact]
    public void MissingStatusIsSavedLocked() {
        // A Button line reads "Button x,y wxh name", so field 3 is the texture name; Skip(1) drops
        // level1's button.
        Assert.Equal(new[] { "level_2L", "level_3L", "level_4L", "level_5L" }, Run("", "\n").Skip(1).Select(line => line.Split(' ')[3]));
        // The prefs file outlives the run, so the following reads see what the screen saved.
        Run("level3Status=unlocked\n", "\n");
        Assert.Equal("locked", PlayerPrefs.GetString("level2Status"));
        Assert.Equal("unlocked", PlayerPrefs.GetString("level3Status"));
        Assert.Equal("locked", PlayerPrefs.GetString("level5Status"));
    }
    
    [Fact]
    public void ImagesFollowStatus() {
        // Two frames print ten buttons; Skip(5) keeps the second frame.
        string[] secondFrame = Run("level2Status=unlocked\nlevel3Status=locked\nlevel4Status=done\n", "\n\n").Skip(5).ToArray();
        Assert.Equal(new[] { "level1", "level_2U", "level_3L", "level_4U", "level_5L" }, secondFrame.Select(line => line.Split(' ')[3]));
    }
    
    [Fact]
    public void ClickStartsOnlyUnlockedLevels() {
        // Four clicks, one per frame, yet only two loads are expected.
        string input = "click 412 160\nclick 662 160\nclick 262 390\nclick 512 390\n";
        string[] loaded = Run("level2Status=unlocked\nlevel3Status=locked\nlevel4Status=done\n", input).Where(line => line.StartsWith("LoadLevel")).ToArray();
        Assert.Equal(new[] { "LoadLevel level_1", "LoadLevel level_2" }, loaded);
    }
}
