/*
 * Tests send engine messages through the stub's reflection-based SendMessage, then check the clock
 * text, the static Screen settings that Start leaves behind, and the panel offsets.
 */
using TMPro;
using UnityEngine;
using Xunit;

public class ClockTests
{
    [Fact]
    public void UpdateShowsTheTime()
    {
        var clock = new main { hour = new TextMeshProUGUI() };
        var before = DateTime.Now.ToString(@"H\:mm\:ss");
        clock.SendMessage("Update");
        // Either reading passes, since the second may tick between the two clock reads.
        Assert.Contains(clock.hour.text, new[] { before, DateTime.Now.ToString(@"H\:mm\:ss") });
    }

    [Fact]
    public void StartTakesTheScreen()
    {
        new main { RC = new RectTransform() }.SendMessage("Start");
        Assert.Equal((2160, 3840, true, SleepTimeout.NeverSleep), (Screen.width, Screen.height, Screen.fullScreen, Screen.sleepTimeout));
    }

    [Fact]
    public void FixedUpdateRestsSlidesDownAndBack()
    {
        var panel = new RectTransform { offsetMin = new Vector2(3f, 5f), offsetMax = new Vector2(7f, 11f) };
        var clock = new main { RC = panel };
        clock.SendMessage("Start");
        var moves = new List<float>();
        float last = 5f;
        // Capped at 1000 steps of about 20 ms each, so the test ends even if the panel never
        // moves.
        for (int step = 0; step < 1000 && moves.Count < 4; step++)
        {
            Thread.Sleep(20);
            clock.SendMessage("FixedUpdate");
            Assert.Equal((3f, 7f, 6f), (panel.offsetMin.x, panel.offsetMax.x, panel.offsetMax.y - panel.offsetMin.y));
            // Only changes in the per-step move are recorded, so 0, -100, 100, 0 reads as rest,
            // slide down, slide back, rest.
            if (moves.Count == 0 || panel.offsetMin.y - last != moves[^1])
                moves.Add(panel.offsetMin.y - last);
            last = panel.offsetMin.y;
        }
        Assert.Equal(new[] { 0f, -100f, 100f, 0f }, moves);
        Assert.Equal(5f, last);
    }
}
