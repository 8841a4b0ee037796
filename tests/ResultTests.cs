/*
 * Checks the levelcomplete and levelfailed screens. Each test finishes a checkout through Play's
 * ToResult or ToCheckout, or through its own ToResultFromLevel, and then inspects the screen's
 * components, PlayerPrefs and the printed log. Stars depend on the "playtime" preference in time
 * bands, which the theory pins down at their edges.
 */
using UnityEngine;
using Xunit;

/// <summary>The result screens: levelcomplete and levelfailed.</summary>
public class ResultTests : Play
{
    /// <summary>
    /// Counts the objects that are active.
    /// </summary>
    static int Shown(GameObject[] objects) { return System.Array.FindAll(objects, o => o.activeSelf).Length; }

    [Fact]
    public void Level_complete_unlocks_the_next_level_gives_stars_by_playtime_and_goes_next()
    {
        ToLevel(1, 1);
        // Waiting 45 seconds before finding the items puts the playtime in the two-star band.
        Run("wait 45");
        string printed = ToResultFromLevel();
        levelcomplete result = Get<levelcomplete>("levelcomplete");
        // Completing level 1 opens level 2 by storing 0.
        Assert.Equal(0, PlayerPrefs.GetInt("market1level2"));
        Assert.True(result.stars[0].activeSelf && result.stars[1].activeSelf && !result.stars[2].activeSelf);
        // Exactly one background image is shown.
        Assert.Equal(1, Shown(result.bg));
        Assert.Contains("scene: levelcomplete\nad: AdMob banner shown", printed);
        Assert.Contains("sound: levelcomplete\nad: Unity video", printed);

        // Next loads the game with "selected" at 2, and the level-2 list appears.
        Assert.Contains("scene: maingame", Run("click levelcomplete nextBtn"));
        Assert.Equal(2, PlayerPrefs.GetInt("selected"));
        Assert.NotNull(GameObject.Find("market1list2"));
    }

    string ToResultFromLevel()
    {
        // Taps "a" and "p" as market 1's first-level items, then repeats ToResult's checkout with
        // the right total, entered as 8 then 0.
        Run("tap a", "tap p");
        return Run("drag market1product1 bag", "drag market1product2 bag", "drag market1product3 bag",
            "click note10 clicking", "click note20 clicking", "click note50 clicking", "wait 2",
            "click calculatemanager calculator 8", "click calculatemanager calculator 0", "click calculatemanager check");
    }

    /// <summary>
    /// Traced bands: 39.9 gives three stars, 40.5 to 70.5 give the first two, and 71.1 gives only
    /// the second.
    /// </summary>
    [Theory]
    [InlineData(39.9f, true, true, true)]
    [InlineData(41.1f, true, true, false)]
    [InlineData(71.1f, false, true, false)]
    [InlineData(40.5f, true, true, false)]
    [InlineData(70.5f, false, true, false)]
    public void Stars_follow_the_playtime_bands(float playtime, bool first, bool second, bool third)
    {
        ToCheckout(1);
        // Setting "playtime" after the checkout opens replaces the measured time before the check
        // reads it.
        PlayerPrefs.SetFloat("playtime", playtime);
        // The drag and note steps are skipped; entering 8, 0 and check is enough to complete the
        // level.
        Run("click calculatemanager calculator 8", "click calculatemanager calculator 0", "click calculatemanager check");
        Assert.Contains("scene: levelcomplete", Printed);
        GameObject[] stars = Get<levelcomplete>("levelcomplete").stars;
        Assert.Equal(new[] { first, second, third }, System.Array.ConvertAll(stars, s => s.activeSelf));
    }

    [Fact]
    public void Next_after_market_4_level_10_wraps_to_market_1()
    {
        ToResult(4, true);
        PlayerPrefs.SetInt("selected", 10);
        // After market 4 level 10, Next loads no scene. It wraps "marketselected" to 1 and resets
        // "selected" to 0.
        Assert.DoesNotContain("scene:", Run("click levelcomplete nextBtn"));
        Assert.Equal(1, PlayerPrefs.GetInt("marketselected"));
        Assert.Equal(0, PlayerPrefs.GetInt("selected"));
    }

    [Fact]
    public void Replay_plays_the_level_again()
    {
        ToResult(2, true);
        Assert.Contains("scene: maingame", Run("click levelcomplete replayBtn"));
        // Replay reloads the same market's level-1 list.
        Assert.NotNull(GameObject.Find("market2list1"));
    }

    [Fact]
    public void Level_failed_sounds_shows_ads_and_offers_more_apps_and_replay()
    {
        string printed = ToResult(3, false);
        Assert.Contains("scene: levelfailed", printed);
        Assert.Contains("sound: levelfailed", printed);
        Assert.Contains("ad: AdMob banner shown\nad: Unity video", printed);
        Assert.Equal(1, Shown(Get<levelfailed>("levelfailed").bg));
        // A failed level leaves level 2 locked at 1.
        Assert.Equal(1, PlayerPrefs.GetInt("market3level2"));
        // The music volume is lowered by hand and goes back to 1 after 2 seconds on the failed
        // screen.
        Get<AudioSource>("MusicManager").volume = 0.2f;
        Run("wait 2");
        Assert.Equal(1, Get<AudioSource>("MusicManager").volume);

        // More plays the button sound and then opens the publisher's store page.
        Assert.Contains("sound: button\nurl: https://play.google.com/store/apps/dev?id=PUBLISHER_ONE_DEV_ID", Run("click levelfailed more"));
        Assert.Contains("scene: maingame", Run("click levelfailed replayBtn"));
    }
}
