// Plays the engine's player: creates level_select, gives each of its public Texture fields a blank
// placeholder named after the field, then runs one frame, Update() then OnGUI(), for each line of
// standard input: "esc" presses Escape, "click X Y" clicks at X,Y, any other line has no input.
using UnityEngine;

public class Player {
    
    public static void Main() {
        level_select screen = new level_select();
        foreach (var field in typeof(level_select).GetFields()) {
            field.SetValue(screen, new Texture { name = field.Name });
        }
        string line;
        while ((line = System.Console.ReadLine()) != null) {
            string[] words = line.Split(' ');
            Input.key = words[0] == "esc" ? KeyCode.Escape : KeyCode.None;
            Input.click = words[0] == "click" ? (float.Parse(words[1]), float.Parse(words[2])) : null;
            screen.Update();
            screen.OnGUI();
        }
    }
}
