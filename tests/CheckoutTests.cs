/*
 * Plays each market's checkout through scripted drags, clicks and waits. Products are dragged one
 * at a time into the bag, notes are tapped to make up the customer's cash, and a total typed on
 * the calculator is checked, opening levelcomplete or levelfailed. The tests read
 * calculate_manager's public fields to see the state between steps.
 */
using UnityEngine;
using Xunit;

/// <summary>The checkout: dragingproduct, notesvalue and calculate_manager.</summary>
public class CheckoutTests : Play
{
    [Theory]
    [InlineData(1)]
    [InlineData(2)]
    [InlineData(3)]
    [InlineData(4)]
    public void Products_go_into_the_bag_one_by_one_then_the_notes_and_the_right_total_win(int market)
    {
        ToCheckout(market);
        calculate_manager checkout = Get<calculate_manager>("calculatemanager");
        string product = "market" + market + "product";
        // Only the first product exists at the start; each later one appears once the one before
        // it is in the bag.
        Assert.Null(GameObject.Find(product + "2"));
        Assert.Contains("sound: bag", Run("drag " + product + "1 bag"));
        Assert.Null(GameObject.Find(product + "1"));
        Run("drag " + product + "2 bag");
        Assert.False(checkout.note_click);
        Run("drag " + product + "3 bag");
        // note_click turns true only after the third product goes in.
        Assert.True(checkout.note_click);

        // The notes add up to 10 + 20 + 50 = 80, and the note sound and animation line for note50
        // come last.
        Assert.Contains("sound: notes\nanimation: note50 c50_container", Run("click note10 clicking", "click note20 clicking", "click note50 clicking"));
        Assert.NotNull(GameObject.Find("note10"));
        Run("wait 1");
        // A tapped note is still in the scene right after the tap and is gone once a second has
        // passed.
        Assert.Null(GameObject.Find("note10"));

        Assert.Contains("sound: calculator", Run("click calculatemanager calculator 8", "click calculatemanager calculator 0"));
        // The keys 8 and then 0 are appended to give "80", which matches the notes' sum, so check
        // opens levelcomplete.
        Assert.Equal("80", checkout.calculator_text.text);
        Assert.Contains("scene: levelcomplete", Run("click calculatemanager check"));
    }

    [Fact]
    public void A_wrong_total_opens_levelfailed()
    {
        Assert.Contains("scene: levelfailed", ToResult(1, false));
    }

    [Fact]
    public void A_product_moves_only_while_dragging_is_allowed()
    {
        ToCheckout(1);
        Get<calculate_manager>("calculatemanager").dragingcheck = false;
        Assert.DoesNotContain("sound: bag", Run("drag market1product1 bag"));
        // The product stays at its start position (-6, 0) because dragging is off.
        Assert.Equal(new Vector3(-6, 0), GameObject.Find("market1product1").transform.position);
    }

    [Fact]
    public void Notes_tapped_before_the_last_product_count_but_play_nothing()
    {
        ToCheckout(1);
        string printed = Run("click note10 clicking", "click note20 clicking");
        Assert.DoesNotContain("animation:", printed);
        // Two taps made before any product is bagged still move notecounter_change to 1, though no
        // animation plays.
        Assert.Equal(1, Get<calculate_manager>("calculatemanager").notecounter_change);
    }

    [Fact]
    public void Notes_go_only_when_the_count_reaches_exactly_zero()
    {
        ToCheckout(1);
        Run("click note10 clicking", "click note10 clicking", "wait 2");
        Assert.NotNull(GameObject.Find("note20"));
        Run("click note10 clicking", "click note10 clicking", "wait 2");
        Assert.Null(GameObject.Find("note20"));
        // With no product bagged, two taps on note10 leave note20 in place, and two more remove it
        // and leave customer_cash_value at 80.
        Assert.Equal(80, Get<calculate_manager>("calculatemanager").customer_cash_value);
    }
}
