// Stand-in for the Unity player: creates the scene's behaviours and runs their frames on the console,
// one frame for each line read, that line being what was typed into the field; the end of input clicks quit.
using System;
using UnityEngine;

public static class Player
{
    // Gives date what the scene's inspector would: Unity leaves none of these null.
    public static date Load()
    {
        date scene = new date();
        scene.RealTimeStyle = new GUIStyle();
        scene.RepTimeStyle = new GUIStyle();
        scene.HelpStyle = new GUIStyle();
        scene.quitbutton = new GUIStyle();
        scene.background = new Texture2D();
        scene.helpstring = "Type a number of seconds and Enter; end of input quits.";
        scene.googleAnalytics = new GoogleAnalyticsV3();
        return scene;
    }

    // One frame of date: line is what was typed into the field; the end of input (null) clicks quit.
    public static void Frame(date scene, string line)
    {
        GUI.typed = line;
        GUI.clicked = line == null;
        scene.Update();
        GUI.changed = false;
        scene.OnGUI();
    }

    public static void Main()
    {
        Follow follow = new Follow();
        date scene = Load();
        follow.Start();
        scene.Start();
        while (!Application.quitting)
        {
            try
            {
                follow.Update();
                Frame(scene, Console.ReadLine());
            }
            catch (Exception e)
            {
                // The player logs the exception and runs the next frame.
                Console.WriteLine(e.GetType().Name + ": " + e.Message);
            }
        }
    }
}
