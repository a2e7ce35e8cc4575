/*
 * Shows the local clock and a seconds-to-h:m:s converter as an immediate-mode GUI. Start reads the
 * screen size once and scales two font sizes from it. Update samples DateTime.Now each frame into
 * the hour, minute, second and millisecond fields, and OnGUI draws them. OnGUI also redraws the
 * text field bound to timerep1 and converts its value through frompersectohour into timerep2
 * whenever it is edited.
 */
using System;

[Serializable]
public class date : UnityEngine.MonoBehaviour
{
    #region Fields

    public float w;

    public float h;

    public UnityEngine.GUIStyle RealTimeStyle;

    public UnityEngine.GUIStyle RepTimeStyle;

    public string timerep1;

    public string timerep2;

    public UnityEngine.GUIStyle HelpStyle;

    public string helpstring;

    public UnityEngine.Texture2D background;

    public UnityEngine.GUIStyle quitbutton;

    public string tempstring1;

    public string tempstring2;

    public GoogleAnalyticsV3 googleAnalytics;

    private DateTime currentTime = default(DateTime);

    private int currentMillisecond;

    private int currentSecond;

    private int currentMinute;

    private int currentHour;

    #endregion

    #region Methods

    public date()
    {
        // Defaults agree with each other: 2000 seconds converts to "0:33:20".
        this.timerep1 = "2000";
        this.timerep2 = "0:33:20";
    }


    public virtual void Start()
    {
        // googleAnalytics must already be assigned, or this throws and the size and font setup
        // below never runs.
        this.googleAnalytics.LogScreen("Entrance");
        this.w = UnityEngine.Screen.width;
        this.h = UnityEngine.Screen.height;
        // Fonts scale with width against an 800-pixel base: 800 gives 75 and 50, 1600 gives 150
        // and 100. Only Start reads the screen size, so later resizes are not picked up.
        this.RealTimeStyle.fontSize = (int) (this.w / 800 * 75);
        this.RepTimeStyle.fontSize = (int) (this.w / 800 * 50);
    }


    public virtual void Update()
    {
        this.currentTime = System.DateTime.Now;
        this.currentMillisecond = this.currentTime.Millisecond;
        this.currentSecond = this.currentTime.Second;
        this.currentMinute = this.currentTime.Minute;
        this.currentHour = this.currentTime.Hour;
    }


    public virtual void OnGUI()
    {
        UnityEngine.GUI.DrawTexture(new UnityEngine.Rect(0f, 0f, this.w, this.h), this.background);
        UnityEngine.GUI.Label(new UnityEngine.Rect(this.w * 0.1f, this.h * 0.02f, this.w * 0.1f, this.h * 0.05f), this.helpstring, this.HelpStyle);
        // Fields are joined without zero padding, so 9:05:07 shows as "9:5:7".
        UnityEngine.GUI.Label(new UnityEngine.Rect(this.w * 0.45f, this.h * 0.2f, this.w * 0.1f, this.h * 0.05f), this.currentHour + ":" + this.currentMinute + ":" + this.currentSecond, this.RealTimeStyle);
        // Seconds since midnight; for example, 1:02:03 gives 3600 + 120 + 3 = 3723.
        UnityEngine.GUI.Label(new UnityEngine.Rect(this.w * 0.45f, this.h * 0.3f, this.w * 0.1f, this.h * 0.05f), this.currentHour * 60 * 60 + this.currentMinute * 60 + this.currentSecond + string.Empty, this.RealTimeStyle);
        this.timerep1 = UnityEngine.GUI.TextField(new UnityEngine.Rect(this.w * 0.45f, this.h * 0.6f, this.w * 0.1f, this.h * 0.05f), this.timerep1, this.RepTimeStyle);

        int seconds;
        // GUI.changed is set by the text field edit above, so conversion runs only on edits.
        // Unparsable text leaves the last converted value in timerep2.
        if (UnityEngine.GUI.changed && int.TryParse(this.timerep1, out seconds)) 
        {
            this.tempstring1 = this.frompersectohour(seconds);
            this.timerep2 = this.tempstring1;
        }

        UnityEngine.GUI.Label(new UnityEngine.Rect(this.w * 0.45f, this.h * 0.67f, this.w * 0.1f, this.h * 0.05f), this.timerep2, this.RepTimeStyle);
        UnityEngine.GUI.Label(new UnityEngine.Rect(this.w * 0.45f, this.h * 0.5f, this.w * 0.1f, this.h * 0.05f), "Time Coverter", this.RepTimeStyle);

        if (UnityEngine.GUI.Button(new UnityEngine.Rect(0f, this.h * 0.9f, this.w * 0.12f, this.h * 0.086f), string.Empty, this.quitbutton)) 
        {
            UnityEngine.Application.Quit();
        }
    }


    public virtual string frompersectohour(int seconds)
    {
        // seconds / 3600 is integer division, so RoundToInt receives an already truncated whole
        // number.
        int lH = UnityEngine.Mathf.RoundToInt(seconds / 3600);
        seconds -= 3600 * lH;
        int lM = UnityEngine.Mathf.RoundToInt(seconds / 60);
        seconds -= 60 * lM;
        int lS = seconds;
        // For 2000: lH = 0, lM = 2000 / 60 = 33, and lS = 2000 - 1980 = 20, giving "0:33:20".
        return lH + ":" + lM + ":" + lS;
    }


    public virtual void Main()
    {
    }

    #endregion
}
