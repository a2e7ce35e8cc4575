// Stand-in for the Google Analytics plug-in: sends nothing, and prints the screen's name so that a run shows it.
using System;

public class GoogleAnalyticsV3
{
    public void LogScreen(string title)
    {
        Console.WriteLine("Analytics screen: " + title);
    }
}
