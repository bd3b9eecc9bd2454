/*
 * Checks the scene's behaviour after launch and after taps, Escape and elapsed time. xUnit builds
 * a new instance for each test, so each test gets its own Host. Its constructor calls Scene.New,
 * which resets the shared engine statics before the scene is rebuilt. The seven stream files are
 * written once and passed in as file URIs, so the downloads read local files instead of the
 * network. Tap runs one frame with zero deltaTime and a single touch aimed at the named part's
 * collider.
 */
using System;
using System.Diagnostics;
using System.IO;
using UnityEngine;
using Xunit;

// One test a job of ../shared/JOBS.md, through the scene that example/ builds. The engine's statics
// live for the process, so the tests stay in one class and run one after another.
public class JobTests
{
    /// <summary>
    /// A static initializer runs once for the type, so every test instance shares these paths.
    /// </summary>
    private static readonly string[] urls = WriteStreams();
    private readonly Host host;

    public JobTests()
    {
        host = new Host(urls);
        host.Start();
    }

    // Seven small files for the streams, written once for all the tests.
    private static string[] WriteStreams()
    {
        string[] written = new string[7];
        for (int n = 0; n < 7; n++)
        {
            string path = Path.Combine(Path.GetTempPath(), "stream_" + (n + 1) + ".mp3");
            File.WriteAllText(path, "audio " + (n + 1));
            // A file URI sends WWW down its local-file branch, and the clip's name becomes this
            // exact string.
            written[n] = new Uri(path).AbsoluteUri;
        }
        return written;
    }

    private void Tap(string name, TouchPhase phase = TouchPhase.Began)
    {
        // Value throws when the scene has no part by that name, so a misspelt name fails the test
        // at once.
        host.Frame(0, false, host.Touch(name, phase).Value);
    }

    private bool Visible(string name)
    {
        return host.objects[name].renderer.enabled;
    }

    [Fact]
    public void LaunchShowsOnlyTheIntroTextAndStartsTheDownloads()
    {
        Assert.True(Visible("text_tcs"));
        for (int n = 1; n <= 7; n++)
        {
            foreach (string name in new[] { "c" + n, "c" + n + "_text", "c" + n + "_article", "c" + n + "s", "t" + n + "s" })
            {
                Assert.False(Visible(name), name);
            }
        }
        foreach (string name in new[] { "article_backdrop", "play_button", "location_button", "location_meditator" })
        {
            Assert.False(Visible(name), name);
        }
        for (int n = 1; n <= 7; n++)
        {
            // The fields are found by name, www1 to www7. Each clip name must equal the URL passed
            // as that stream, which ties each download to its stream.
            WWW www = (WWW)typeof(gui_script).GetField("www" + n).GetValue(host.gui);
            Assert.Equal(urls[n - 1], www.audioClip.name);
        }
    }

    [Fact]
    public void ChoosingACentreShowsItAndClosesTheOpenArticle()
    {
        Tap("c1_button");
        Tap("chakra_collide");
        // Moving scroll_lock away first lets the y assertion below show that choosing a centre
        // reset it.
        host.gui.scroll_lock.position = new Vector3(2, 5, 3);

        Tap("c2_button");

        Assert.True(Visible("c2") && Visible("c2_text") && Visible("location_button"));
        Assert.False(Visible("c1") || Visible("c1_text") || Visible("text_tcs"));
        Assert.False(Visible("c1_article") || Visible("article_backdrop") || Visible("play_button") || Visible("meditator"));
        Assert.Equal(1.029f, host.gui.scroll_lock.position.y);
        Assert.Equal(2, host.gui.active_article);
    }

    [Fact]
    public void AFigureTapOpensTheVisibleCentresArticleOnly()
    {
        Tap("chakra_collide");
        Assert.False(Visible("article_backdrop") || Visible("play_button") || Visible("c1_article"));

        Tap("c5_button");
        // Marking the audio as playing lets the assertion below show that opening an article stops
        // it.
        host.gui.audio.Play();
        Tap("chakra_collide");

        Assert.True(Visible("c5_article") && Visible("article_backdrop") && Visible("play_button"));
        Assert.False(Visible("c5") || Visible("c4_article") || Visible("c6_article"));
        Assert.False(host.gui.audio.isPlaying);
        Assert.Equal(5, host.gui.active_article);
    }

    [Fact]
    public void APlayTapPlaysTheOpenArticlesStreamOnceItIsReady()
    {
        AudioSource audio = host.gui.audio;
        Tap("play_button");
        // With no article open, a play tap leaves the source without a clip.
        Assert.Null(audio.clip);

        Tap("c4_button");
        Tap("chakra_collide");
        Tap("play_button");
        Assert.Same(host.gui.www4.audioClip, audio.clip);
        Stopwatch waited = Stopwatch.StartNew();
        // The download finishes on a background task, so frames are run for up to ten seconds
        // until the script sees the clip ready and starts it.
        while (!audio.isPlaying && waited.Elapsed.TotalSeconds < 10)
        {
            host.Frame(0, false);
        }

        Assert.True(audio.isPlaying);
        Assert.Equal(urls[3], audio.clip.name);
        Assert.False(host.gui.play_bool);
    }

    [Fact]
    public void ALocationTapShowsTheChosenCentresLocation()
    {
        Tap("location_button");
        Assert.False(Visible("location_meditator") || Visible("c1s") || Visible("t1s"));

        Tap("c6_button");
        Tap("location_button");

        Assert.True(Visible("c6s") && Visible("t6s") && Visible("location_meditator") && Visible("c6_text"));
        Assert.False(Visible("c6") || Visible("location_button") || Visible("c5s"));
    }

    [Fact]
    public void BackQuitsOnAndroidOnly()
    {
        // The Host set the platform to Android. With Escape held, the app quits, and the tap in
        // the same frame does not show c1.
        host.Frame(0, true, host.Touch("c1_button").Value);
        Assert.True(Application.quitRequested);
        Assert.False(Visible("c1"));

        Application.quitRequested = false;
        // The same input on LinuxPlayer neither quits nor blocks the tap.
        Application.platform = RuntimePlatform.LinuxPlayer;
        host.Frame(0, true, host.Touch("c1_button").Value);
        Assert.False(Application.quitRequested);
        Assert.True(Visible("c1"));
    }

    [Fact]
    public void TheFigureAndBackgroundSpinOppositeWays()
    {
        host.figure.rotateSpeed = 20;
        host.background.rotateSpeed = 20;
        // 0.5 s plus 0.25 s at speed 20 should give 15 degrees. The background turns the other
        // way, so its -15 wraps to 345.
        host.Frame(0.5f, false);
        host.Frame(0.25f, false);

        Assert.Equal(15f, host.figure.transform.eulerAngles.y, 3);
        Assert.Equal(345f, host.background.transform.eulerAngles.y, 3);
    }

    [Fact]
    public void ATouchActsOnlyWhenItBegins()
    {
        // Neither the Stationary nor the Moved phase counts as a tap, so no centre is chosen.
        Tap("c1_button", TouchPhase.Stationary);
        Tap("c1_button", TouchPhase.Moved);

        Assert.False(Visible("c1"));
        Assert.Equal(0, host.gui.active_article);
    }
}
