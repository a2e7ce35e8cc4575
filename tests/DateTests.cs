using System;
using System.IO;
using UnityEngine;
using Xunit;

// The stand-in GUI is static, so these tests stay in one class and never run at the same time.
public class DateTests
{
    // Runs one frame of the player and returns the lines it drew.
    private static string[] Frame(date scene, string typed)
    {
        StringWriter output = new StringWriter();
        Console.SetOut(output);
        Player.Frame(scene, typed);
        // Lines come in draw order, so tests index them by position.
        return output.ToString().Split(Environment.NewLine);
    }

    [Fact]
    public void StartLogsEntranceAndScalesFonts()
    {
        StringWriter output = new StringWriter();
        Console.SetOut(output);
        Screen.width = 1600;
        date scene = Player.Load();
        scene.Start();
        Assert.Contains("Entrance", output.ToString());
        Assert.Equal(150, scene.RealTimeStyle.fontSize);
        Assert.Equal(100, scene.RepTimeStyle.fontSize);
    }

    [Fact]
    public void ClockShowsTimeAndSecondsSinceMidnight()
    {
        string[] lines = Frame(Player.Load(), "2000");
        string[] time = lines[1].Split(':');
        int seconds = int.Parse(lines[2]);
        Assert.Equal(int.Parse(time[0]) * 3600 + int.Parse(time[1]) * 60 + int.Parse(time[2]), seconds);
        // Adding 86400 before the modulo keeps the gap positive across midnight: drawn at 86399,
        // checked at 1, gives 2.
        Assert.InRange((DateTime.Now.TimeOfDay.TotalSeconds - seconds + 86400) % 86400, 0, 5);
    }

    [Fact]
    public void ConverterShowsTypedSecondsAsHoursMinutesSeconds()
    {
        string[] lines = Frame(Player.Load(), "3725");
        Assert.Equal("[3725]", lines[3]);
        // 3725 seconds is 1*3600 + 2*60 + 5.
        Assert.Equal("1:2:5", lines[4]);
    }

    [Fact]
    public void QuitButtonQuitsOnlyWhenClicked()
    {
        date scene = Player.Load();
        // The flag is static and may still be set from an earlier test, so it is cleared first.
        Application.quitting = false;
        Frame(scene, "2000");
        Assert.False(Application.quitting);
        // A null line sets GUI.clicked, so the quit button reports a click.
        Frame(scene, null);
        Assert.True(Application.quitting);
    }

    [Fact]
    public void ConverterKeepsLastTextUntilChangedToANumberAndKeepsSign()
    {
        date scene = Player.Load();
        Assert.Equal("0:33:20", Frame(scene, "2000")[4]);
        Assert.Equal("-1:-2:-5", Frame(scene, "-3725")[4]);
        Assert.Equal("-1:-2:-5", Frame(scene, "")[4]);
    }
}
