/*
 * Checks the search for a level's hidden items. Each test reaches a game scene through Play's
 * ToLevel or the menu commands, taps item tags, and then reads the scene's objects, the manager
 * component on "GameObject" and the printed log. Game.lists[market - 1][level - 1] is a string
 * with one character per item tag, so its length is the item count. Tapping every listed item
 * opens the calculate scene.
 */
using System.Linq;
using UnityEngine;
using Xunit;

/// <summary>Finding the level's hidden items: objectcheking with manager, for each market.</summary>
public class FindingTests : Play
{
    [Theory]
    [InlineData(1)]
    [InlineData(2)]
    [InlineData(3)]
    [InlineData(4)]
    public void Taps_reveal_the_levels_items_and_the_last_opens_the_checkout(int market)
    {
        // Level 3 uses the list at index 2.
        ToLevel(market, 3);
        manager level = Get<manager>("GameObject");
        string items = Game.lists[market - 1][2];
        // Only the current level's list object is in the scene, so the level-2 list is absent.
        Assert.Null(GameObject.Find("market" + market + "list2"));
        // The level-3 list has three more children than there are items, so the count is
        // items.Length + 3.
        Assert.Equal(items.Length, GameObject.Find("market" + market + "list3").transform.childCount - 3);

        string first = items[0].ToString();
        Assert.Contains("sound: product_touch", Run("tap " + first));
        // A found item becomes fully opaque.
        Assert.Equal(255, Get<SpriteRenderer>(first).color.a);
        // The found item's own "find_" entry is removed, and the next item's entry stays.
        Assert.Null(GameObject.Find("find_" + first));
        Assert.NotNull(GameObject.Find("find_" + items[1]));
        // The first found object is stored at index 0 of temps_values and moved to the position
        // picked by random_character.
        Assert.Same(GameObject.Find(first), level.temps_values[0]);
        Assert.Equal(level.position[level.random_character].transform.position, GameObject.Find(first).transform.position);

        // Tapping the remaining items brings the counter a up to the item count, and the last tap
        // loads the calculate scene.
        string printed = Run(items.Skip(1).Select(tag => "tap " + tag).ToArray());
        Assert.Equal(items.Length, level.a);
        Assert.Contains("scene: calculate", printed);
    }

    [Fact]
    public void An_item_of_another_level_does_nothing()
    {
        // In level 1, tapping "e" plays no sound, leaves the counter at 0 and keeps the sprite
        // transparent; the repeat-tap test finds "e" in level 3.
        ToLevel(1, 1);
        Assert.DoesNotContain("sound:", Run("tap e"));
        Assert.Equal(0, Get<manager>("GameObject").a);
        Assert.Equal(0, Get<SpriteRenderer>("e").color.a);
    }

    [Fact]
    public void A_repeat_tap_on_a_found_item_counts_no_more()
    {
        ToLevel(1, 3);
        Run("tap e");
        // A second tap on a found item is silent and leaves a at 1.
        Assert.DoesNotContain("sound:", Run("tap e"));
        Assert.Equal(1, Get<manager>("GameObject").a);
        // With the count held back, the checkout still does not open after "h" and a 2-second
        // wait.
        Assert.DoesNotContain("scene: calculate", Run("tap h", "wait 2"));
    }

    [Theory]
    [InlineData(1)]
    [InlineData(2)]
    [InlineData(3)]
    [InlineData(4)]
    public void Levels_above_ten_replay_a_base_list_and_store_the_base_level(int market)
    {
        Run("gui Start", "wait 2", "click selection marketselected " + market, "click selection btn 1");
        // "selected" is set after the level button and before the loading wait, so the game scene
        // reads 13. It plays the list at index 2, the one for level 3, and stores 3 back.
        PlayerPrefs.SetInt("selected", 13);
        Run("wait 5");
        Assert.NotNull(GameObject.Find("market" + market + "list3"));
        string printed = Run(Game.lists[market - 1][2].Select(tag => "tap " + tag).ToArray());
        Assert.Equal(3, PlayerPrefs.GetInt("selected"));
        Assert.Contains("scene: calculate", printed);
    }

    [Theory]
    [InlineData(5)]
    [InlineData(15)]
    public void Each_found_item_hides_its_own_list_entry(int level)
    {
        // Market 2, level 5 and its replay 15: "r" is the fifth entry, after "p".
        Run("gui Start", "wait 2", "click selection marketselected 2", "click selection btn 1");
        // Levels 5 and 15 must give the same result, which shows the replay keeps its base level's
        // entries.
        PlayerPrefs.SetInt("selected", level);
        Run("wait 5", "tap r");
        Assert.Null(GameObject.Find("find_r"));
        Assert.NotNull(GameObject.Find("find_p"));
    }

    [Fact]
    public void The_ads_item_shows_an_interstitial()
    {
        ToLevel(4, 1);
        // The "ads" tag prints a Unity video ad and is not counted as a found item.
        Assert.Contains("ad: Unity video", Run("tap ads"));
        Assert.Equal(0, Get<manager>("GameObject").a);
    }
}
