using System;
using System.IO;
using System.Linq;
using UnityEngine;
using Xunit;

// The engine stand-in is static, like Unity's: one test at a time.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

/// <summary>
/// Each test starts the game afresh, as on a clean device, and plays it through the example's scenes
/// and commands; what the game prints is read back.
/// </summary>
public abstract class Play : IDisposable
{
    readonly TextWriter console = Console.Out;
    readonly StringWriter output = new StringWriter();

    protected Play()
    {
        Console.SetOut(output);
        Host.Reset();
        Game.Start();
    }

    public void Dispose() { Console.SetOut(console); }

    /// <summary>All that the game has printed.</summary>
    protected string Printed { get { return output.ToString(); } }

    /// <summary>Runs the commands and returns what they printed; no script may throw on the way.</summary>
    protected string Run(params string[] commands)
    {
        int from = output.GetStringBuilder().Length;
        foreach (string command in commands) Game.Run(command);
        string printed = Printed.Substring(from);
        Assert.DoesNotContain("error:", printed);
        return printed;
    }

    protected static T Get<T>(string name) { return GameObject.Find(name).GetComponent<T>(); }

    /// <summary>From the main menu through the selection to the level's game scene, the level open.</summary>
    protected string ToLevel(int market, int level)
    {
        string printed = Run("gui Start", "wait 2");
        PlayerPrefs.SetInt("market" + market + "level" + level, 0);
        return printed + Run("click selection marketselected " + market, "click selection btn " + level, "wait 5");
    }

    /// <summary>Finds the items of the market's first level, which opens the checkout.</summary>
    protected void ToCheckout(int market)
    {
        ToLevel(market, 1);
        Run(Game.lists[market - 1][0].Select(tag => "tap " + tag).ToArray());
    }

    /// <summary>The whole checkout, with the right total (80) or a wrong one; returns what it printed.</summary>
    protected string ToResult(int market, bool right)
    {
        ToCheckout(market);
        return Run("drag market" + market + "product1 bag", "drag market" + market + "product2 bag", "drag market" + market + "product3 bag",
            "click note10 clicking", "click note20 clicking", "click note50 clicking", "wait 2",
            "click calculatemanager calculator 8", "click calculatemanager calculator " + (right ? 0 : 1), "click calculatemanager check");
    }
}
