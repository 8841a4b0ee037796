/*
 * Covers the menu flow: the first start, the fade to the selection, choosing a market and level,
 * the lock images, the back and menu buttons, and the timed loading screen. Each test drives
 * scenes with Play.Run and checks PlayerPrefs, scene objects and the printed log. Expected strings
 * joined with "\n" require those log lines to appear one after another in that order.
 */
using UnityEngine;
using Xunit;

/// <summary>The start, the scene changes, the market and level choice and the loading screen.</summary>
public class MenuTests : Play
{
    [Fact]
    public void The_main_menu_loads_with_the_kept_managers_and_writes_first_run_settings_once()
    {
        Run("gui Start", "wait 2");
        Assert.Contains("scene: mainmenu", Printed);
        // The first run stores 0 for market3level1 and 1 for market3level2, which other tests
        // treat as open and locked. It also stores 2 for customer5.
        Assert.Equal(0, PlayerPrefs.GetInt("market3level1"));
        Assert.Equal(1, PlayerPrefs.GetInt("market3level2"));
        Assert.Equal(2, PlayerPrefs.GetInt("customer5"));
        foreach (string kept in new[] { "GlobalGameObject", "SoundManager", "MusicManager", "AdsInAppManager", "CrossPromotion" })
            Assert.NotNull(GameObject.Find(kept));
        Assert.Null(GameObject.Find("DemoScript"));

        // Setting a value and then reloading the main menu shows that the first-run values are not
        // written a second time.
        PlayerPrefs.SetInt("market1level2", 0);
        Assert.Contains("scene: mainmenu", Run("click selection menu"));
        Assert.Equal(0, PlayerPrefs.GetInt("market1level2"));
        // Reloading the main menu leaves exactly one of each kept manager, not duplicates.
        Assert.Single(Object.FindObjectsOfType<GlobalGameObject>());
        Assert.Single(Object.FindObjectsOfType<AdsInAppManager>());
    }

    [Fact]
    public void Start_fades_the_screen_then_loads_the_selection()
    {
        // Start loads no scene at once. The Fader records "selection" as its target, and the GUI
        // alpha sits near 0.5.
        Assert.DoesNotContain("scene:", Run("gui Start"));
        Assert.Equal("selection", Get<Fader>("Fader").fadeScene);
        Assert.InRange(GUI.color.a, 0.45f, 0.55f);
        // The selection scene loads after another 1.1 seconds, and the Fader object is then
        // destroyed.
        Assert.Contains("scene: selection", Run("wait 1.1"));
        Assert.Null(GameObject.Find("Fader"));
    }

    [Fact]
    public void Choosing_a_market_and_an_open_level_goes_to_loading()
    {
        Run("gui Start", "wait 2");
        string printed = Run("click selection marketselected 2");
        Assert.Equal(2, PlayerPrefs.GetInt("marketselected"));
        // Choosing a market plays a sound, slides in the level panel and shows a video ad, in that
        // order.
        Assert.Contains("sound: market\nanimation: levelpanel panel\nad: Unity video", printed);
        // Level 1's panel child is inactive, while level 2's lock image is active.
        Assert.False(GameObject.Find("levelpanel").transform.GetChild(0).gameObject.activeSelf);
        Assert.True(GameObject.Find("lock2").activeSelf);

        // An open level button stores its number in "selected", plays a sound, slides the panel
        // out and loads the loading scene.
        printed = Run("click selection btn 1");
        Assert.Equal(1, PlayerPrefs.GetInt("selected"));
        Assert.Contains("sound: button\nanimation: levelpanel panel_out", printed);
        Assert.Contains("scene: loading", printed);
    }

    [Fact]
    public void A_locked_level_logs_and_stays()
    {
        Run("gui Start", "wait 2", "click selection marketselected 1");
        // A locked button only prints "levellock". No scene loads, even after 2 seconds, and
        // "selected" keeps 0.
        string printed = Run("click selection btn 2", "wait 2");
        Assert.Contains("levellock", printed);
        Assert.DoesNotContain("scene:", printed);
        Assert.Equal(0, PlayerPrefs.GetInt("selected"));
    }

    [Fact]
    public void Lock_images_follow_the_selected_markets_saved_progress()
    {
        Run("gui Start", "wait 2");
        PlayerPrefs.SetInt("market3level4", 0);
        PlayerPrefs.SetInt("market1level6", 7);
        Run("click selection marketselected 3");
        // Child index is level minus 1, so child 3 is level 4, which was opened with 0.
        Assert.False(GameObject.Find("levelpanel").transform.GetChild(3).gameObject.activeSelf);
        // Level 5 keeps its first-run lock.
        Assert.True(GameObject.Find("lock5").activeSelf);

        // 1 shows a lock; a value other than 0 or 1 leaves it as it was.
        Run("click selection marketselected 1");
        Assert.True(GameObject.Find("lock4").activeSelf);
        Assert.True(GameObject.Find("lock6").activeSelf);
    }

    [Fact]
    public void Back_slides_the_panel_out_and_menu_returns_to_the_main_menu()
    {
        Run("gui Start", "wait 2", "click selection marketselected 1");
        // Back slides the panel out, then shows a video ad.
        Assert.Contains("animation: levelpanel panel_out\nad: Unity video", Run("click selection back"));
        string printed = Run("click selection menu");
        Assert.Contains("ad: Unity video", printed);
        Assert.Contains("scene: mainmenu", printed);
    }

    [Fact]
    public void Loading_shows_the_banner_then_opens_the_game_after_four_seconds()
    {
        Run("gui Start", "wait 2", "click selection marketselected 1");
        string printed = Run("click selection btn 1");
        // The banner ad follows the loading scene directly.
        Assert.Contains("scene: loading\nad: AdMob banner shown", printed);
        // After 3.7 seconds the game has not opened, and one more second (4.7 in total) opens it.
        Assert.DoesNotContain("scene: maingame", Run("wait 3.7"));
        Assert.Contains("scene: maingame", Run("wait 1"));
    }
}
