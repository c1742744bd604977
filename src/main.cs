/*
 * Shows the local time as H:MM:SS every frame and loops the RC rect through a timed slide: it
 * rests about 5 seconds, moves down 100 units per physics step for about 5 seconds, then moves
 * back up at the same rate to where it started.
 */
using UnityEngine;
using UnityEngine.UI;
using TMPro;
using System;
public class main : MonoBehaviour
{
    public Text debug;
    public TextMeshProUGUI hour;
    public RectTransform RC;
    int phaseStart;
    Vector2 omin;
    Vector2 omax;
    private void Start()
    {
        // Every step offsets from these saved values, so movement never accumulates.
        omax = RC.offsetMax;
        omin = RC.offsetMin;
        phaseStart = Environment.TickCount;
        Screen.SetResolution(2160, 3840, true);
        Screen.sleepTimeout = SleepTimeout.NeverSleep;
    }
    private void Update()
    {
        DateTime now = DateTime.Now;
        // Only minutes and seconds are zero-padded, e.g. 9:05:07.
        hour.text = $"{now.Hour}:{now.Minute.ToString("D2")}:{now.Second.ToString("D2")}";
    }
    float vpos = 0f;

    int phase = 0;
    private void FixedUpdate()
    {
        switch (phase)
        {
            case 0:
                // TickCount is in milliseconds, so this waits just over 5000 ms.
                if (Environment.TickCount - phaseStart > 5000)
                {
                    phaseStart = Environment.TickCount;
                    phase = 1;
                }
                break;
            case 1:
                vpos += 100f;
                // Shifting both offsets equally moves the rect down without resizing it.
                RC.offsetMin = new Vector2(omin.x, omin.y-vpos);
                RC.offsetMax = new Vector2(omax.x, omax.y-vpos);
                if (Environment.TickCount - phaseStart > 5000)
                {
                    phaseStart = Environment.TickCount;
                    phase = 2;
                }
                break;
            case 2:
                vpos -= 100f;
                RC.offsetMin = new Vector2(omin.x, omin.y-vpos);
                RC.offsetMax = new Vector2(omax.x, omax.y-vpos);
                // Ends the climb once it reaches the saved position.
                if (vpos <= 0f)
                {
                    phaseStart = Environment.TickCount;
                    phase = 0;
                }
                break;
        }
    }
}
