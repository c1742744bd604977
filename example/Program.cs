// Plays the engine's part and prints what the screen would show, until Ctrl+C.
using System.Diagnostics;
using TMPro;
using UnityEngine;

var clock = new main { hour = new TextMeshProUGUI(), RC = new RectTransform() };
clock.SendMessage("Start");
Console.WriteLine($"{Screen.width}x{Screen.height}, full screen: {Screen.fullScreen}, sleep: {Screen.sleepTimeout}");
var watch = Stopwatch.StartNew();
for (long next = 0; ; Thread.Sleep(20))
{
    clock.SendMessage("FixedUpdate");
    clock.SendMessage("Update");
    if (watch.ElapsedMilliseconds >= next)
    {
        next += 1000;
        Console.WriteLine($"{clock.hour.text}  panel offset {clock.RC.offsetMin.y}");
    }
}
