// Plain stand-in for the Unity engine, which is not rebuilt here: only the members that src/ calls,
// plus the frame input that example/Player.cs sets.
using System.Collections.Generic;
using System.IO;

namespace UnityEngine {
    
    public class MonoBehaviour {
    }
    
    public class Texture {
        
        public string name;
    }
    
    public enum KeyCode {
        None,
        Escape,
    }
    
    public record struct Rect(float x, float y, float width, float height);
    
    public class Input {
        
        // This frame's input, set by the player.
        public static KeyCode key;
        
        public static (float x, float y)? click;
        
        public static bool GetKeyDown(KeyCode key) {
            return key == Input.key;
        }
    }
    
    public class Application {
        
        public static void LoadLevel(string name) {
            System.Console.WriteLine("LoadLevel " + name);
        }
    }
    
    public class Screen {
        
        public static int width = 1024;
    }
    
    /// <summary>
    /// A key/value store kept as key=value lines in a text file, so progress lasts from run to run.
    /// </summary>
    public class PlayerPrefs {
        
        public static string path = "prefs.txt";
        
        static List<string> Lines() {
            return File.Exists(path) ? new List<string>(File.ReadAllLines(path)) : new List<string>();
        }
        
        public static string GetString(string key) {
            foreach (string line in Lines()) {
                if (line.StartsWith(key + "=")) {
                    return line.Substring(key.Length + 1);
                }
            }
            return "";
        }
        
        public static void SetString(string key, string value) {
            List<string> lines = Lines();
            lines.RemoveAll(line => line.StartsWith(key + "="));
            lines.Add(key + "=" + value);
            File.WriteAllLines(path, lines);
        }
    }
    
    public class GUI {
        
        public static bool Button(Rect position, Texture image) {
            System.Console.WriteLine("Button " + position.x + "," + position.y + " " + position.width + "x" + position.height + " " + image.name);
            return Input.click is (float x, float y) && x >= position.x && x < position.x + position.width
                && y >= position.y && y < position.y + position.height;
        }
    }
}
