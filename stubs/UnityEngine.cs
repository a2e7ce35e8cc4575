// Stand-in for the Unity engine, which is not to be had here: only the members that src/ calls.
// The GUI is drawn as lines on the console; the player (Player.cs) hands it what was typed and clicked.
using System;

namespace UnityEngine
{
    public class MonoBehaviour
    {
    }

    public class Texture2D
    {
    }

    public class GUIStyle
    {
        public int fontSize;
    }

    public struct Rect
    {
        public Rect(float x, float y, float width, float height)
        {
        }
    }

    public static class Screen
    {
        public static int width = 800;

        public static int height = 600;
    }

    public static class Mathf
    {
        public static int RoundToInt(float f)
        {
            return (int) Math.Round(f);
        }
    }

    public static class Application
    {
        // Set by Quit; the player's loop ends on it.
        public static bool quitting;

        public static void Quit()
        {
            quitting = true;
        }
    }

    public static class GUI
    {
        public static bool changed;

        // What the user typed since the last frame, or null.
        public static string typed;

        // Whether the user clicked since the last frame.
        public static bool clicked;

        public static void DrawTexture(Rect position, Texture2D image)
        {
        }

        public static void Label(Rect position, string text, GUIStyle style)
        {
            Console.WriteLine(text);
        }

        public static string TextField(Rect position, string text, GUIStyle style)
        {
            string shown = typed ?? text;
            typed = null;
            changed |= shown != text;
            Console.WriteLine("[" + shown + "]");
            return shown;
        }

        public static bool Button(Rect position, string text, GUIStyle style)
        {
            bool result = clicked;
            clicked = false;
            return result;
        }
    }
}
