// The start: plays the Unity engine's part for the game's scripts. It builds the seven scenes in
// code, with their objects named as the scripts look them up, loads the main menu, then reads one
// command a line from standard input until the input ends; every command then runs frames.
using System;
using System.Globalization;
using System.Linq;
using System.Reflection;
using UnityEngine;
using UnityEngine.EventSystems;
using UnityEngine.SceneManagement;
using UnityEngine.UI;

/// <summary>
/// Each scene builder runs only when SceneManager.LoadScene asks for its registered name, so each
/// builder makes just one scene's objects, and every name it gives must match what the scripts pass
/// to GameObject.Find, tags or fields.
/// </summary>
public static class Game
{
    /// <summary>The seconds of frames that every command runs.</summary>
    public const float settle = 1f;

    /// <summary>Each market's ten lists: the tags of the items to find, in list order.</summary>
    public static readonly string[][] lists =
    {
        new[] { "ap", "gb", "ehj", "qdpk", "iagl", "rcmqn", "kbflg", "admjqo", "irfbch", "iadgkn" },
        new[] { "bs", "ua", "fbn", "agro", "mdlpr", "nmgar", "bdfou", "gclert", "mnjhfc", "aeghlu" },
        new[] { "5e", "4u", "7qf", "3kbp", "82amu", "7vkcq", "qg18a", "fpz7ul", "ejoty4", "ainsw3" },
        new[] { "go", "xp", "sh5", "1tlk", "qfbuz", "24yja", "cgmnp", "haftz1", "z3bj15", "fkrvdo" },
    };

    static void Main()
    {
        // Start runs one frame so that the main menu is built at the end of that frame; the menu's
        // Start methods then run in the first frame of the first command.
        Start();
        // Console.ReadLine gives null once standard input ends, which ends the loop and the
        // program.
        string line;
        while ((line = Console.ReadLine()) != null) Run(line);
    }

    /// <summary>Registers the scenes and loads the main menu.</summary>
    public static void Start()
    {
        Host.AddScene("mainmenu", MainMenu);
        Host.AddScene("selection", Selection);
        // The loading scene holds only its script: no camera and no other objects.
        Host.AddScene("loading", () => Make("loading").AddComponent<loading>());
        Host.AddScene("maingame", MainGame);
        Host.AddScene("calculate", Calculate);
        Host.AddScene("levelcomplete", LevelComplete);
        // The failed screen gets four objects, bg1 to bg4, in its bg array.
        Host.AddScene("levelfailed", () => Make("levelfailed").AddComponent<levelfailed>().bg = Range("bg", 4));
        // LoadScene only records the name; the following Host.Frame builds the scene at the end of
        // that frame.
        SceneManager.LoadScene("mainmenu");
        Host.Frame();
    }

    /// <summary>
    /// One command per call: a blank line returns before any frame runs, while any other line, even
    /// a failed one, runs its frames at the end.
    /// </summary>
    public static void Run(string line)
    {
        // RemoveEmptyEntries lets repeated spaces separate words, so "tap  bag" is read as "tap
        // bag".
        string[] words = line.Split(' ', StringSplitOptions.RemoveEmptyEntries);
        if (words.Length == 0) return;
        // A missing word throws ArgumentException, which the catch below prints, so a short
        // command prints its error and still runs its second of frames.
        string Word(int i) { return i < words.Length ? words[i] : throw new ArgumentException("a word is missing: " + line); }
        // Every command runs one second of frames, 60 at the default step, unless it is "wait".
        float seconds = settle;
        try
        {
            switch (words[0])
            {
                case "tap":
                    // The tap lands at the object's world position; the camera maps screen points
                    // to the same world points, so the tapped point is the object's own position,
                    // and the tap is seen in the next frame.
                    Host.Tap(Find(Word(1)).transform.position);
                    break;
                case "click":
                    // The optional fourth word becomes the message's argument: an integer when it
                    // parses as one, otherwise the word itself as a string, and null when it is
                    // absent; "click calculatemanager calculator 7" sends calculator with the int
                    // 7.
                    Find(Word(1)).SendMessage(Word(2), words.Length < 4 ? null : int.TryParse(words[3], out int number) ? number : (object)words[3]);
                    break;
                case "gui":
                    // The label is every word after "gui" joined by single spaces, so a label that
                    // holds double spaces can't be matched; the press is seen in the next frame's
                    // OnGUI.
                    Host.PressButton(string.Join(" ", words.Skip(1)));
                    break;
                case "drag":
                    Drag(Find(Word(1)), Find(Word(2)));
                    break;
                case "wait":
                    // The invariant culture reads "0.5" as half a second whatever the machine's
                    // locale; a word that isn't a number throws FormatException, which is caught,
                    // and seconds then stays at settle.
                    seconds = float.Parse(Word(1), CultureInfo.InvariantCulture);
                    break;
                case "look":
                    // Each object found is printed with its position and, if it has a Text
                    // component, that text in quotes.
                    foreach (GameObject g in UnityEngine.Object.FindObjectsOfType<GameObject>())
                    {
                        Text text = g.GetComponent<Text>();
                        Console.WriteLine(g.name + " " + g.transform.position + (text != null ? " \"" + text.text + "\"" : ""));
                    }
                    break;
                default:
                    // An unknown command prints this usage line through the catch below and still
                    // runs one second of frames.
                    throw new ArgumentException("commands: tap NAME, click NAME METHOD [ARG], gui LABEL, drag NAME TARGET, wait SECONDS, look");
            }
        }
        catch (Exception e) when (e is ArgumentException || e is FormatException)
        {
            Console.WriteLine(e.Message);
        }
        // The frame count is seconds divided by the step and rounded, so "wait 0" or a negative
        // wait runs no frame.
        Host.Run(seconds);
    }

    static GameObject Find(string name)
    {
        GameObject g = GameObject.Find(name);
        // GameObject.Find sees only active objects, so an inactive object such as a hidden product
        // or a spare list entry can't be the target of a command.
        if (g == null) throw new ArgumentException("no active object named " + name);
        return g;
    }

    /// <summary>The event system's part: a drag from where the object is to where the target is.</summary>
    static void Drag(GameObject dragged, GameObject target)
    {
        // The pointer position is the target's position, so a handler that moves the dragged
        // object follows the pointer onto the target; all three calls happen at once, before any
        // frame runs, and each one is skipped where the object has no handler for it.
        PointerEventData data = new PointerEventData { position = target.transform.position };
        dragged.GetComponent<IBeginDragHandler>()?.OnBeginDrag(data);
        dragged.GetComponent<IDragHandler>()?.OnDrag(data);
        dragged.GetComponent<IEndDragHandler>()?.OnEndDrag(data);
    }

    static GameObject Make(string name, float x = 0, float y = 0, GameObject parent = null)
    {
        GameObject g = new GameObject(name);
        // z is always 0, so every object built here lies in one plane.
        g.transform.position = new Vector3(x, y);
        if (parent != null) g.transform.SetParent(parent.transform);
        return g;
    }

    /// <summary>Objects named NAME1 to NAMEcount, in a row.</summary>
    static GameObject[] Range(string name, int count, GameObject parent = null)
    {
        // Numbering starts at 1 and x is twice the number: Range("bg", 4) gives bg1 to bg4 at x 2,
        // 4, 6 and 8.
        return Enumerable.Range(1, count).Select(i => Make(name + i, i * 2, 0, parent)).ToArray();
    }

    /// <summary>
    /// A mono clip of 44100 samples per second, whose length in seconds comes back as the given
    /// seconds: 0.2 gives 8820 samples, or 0.2 seconds.
    /// </summary>
    static AudioClip Clip(string name, float seconds) { return AudioClip.Create(name, (int)(seconds * 44100), 1, 44100, false); }

    static void Camera()
    {
        GameObject camera = Make("Main Camera");
        // The MainCamera tag is what Camera.main looks for.
        camera.tag = "MainCamera";
        camera.AddComponent<Camera>();
    }

    static void MainMenu()
    {
        Camera();
        Make("GlobalGameObject").AddComponent<GlobalGameObject>();
        GameObject sound = Make("SoundManager");
        sound.AddComponent<AudioSource>();
        SoundManager sounds = sound.AddComponent<SoundManager>();
        sounds.ButtonSound = Clip("button", 0.2f);
        sounds.product_touch = Clip("product_touch", 0.3f);
        sounds.bagsound = Clip("bag", 0.5f);
        sounds.calculate_btn = Clip("calculator", 0.2f);
        sounds.completesound = Clip("levelcomplete", 2.3f);
        sounds.failedsound = Clip("levelfailed", 2.5f);
        sounds.marketsound = Clip("market", 0.5f);
        sounds.curencysound = Clip("notes", 0.5f);
        sounds.bagout = Clip("bagout", 0.5f);
        GameObject music = Make("MusicManager");
        music.AddComponent<AudioSource>();
        music.AddComponent<MusicManager>().songs = new[] { Clip("background", 60), Clip("stopwatch", 10) };
        // The Inspector's more-apps flag.
        AdsInAppManager ads = Make("AdsInAppManager").AddComponent<AdsInAppManager>();
        // Cyderex is a private instance field, so it is set by reflection; the name must match it
        // exactly, since GetField otherwise returns null and SetValue then throws.
        typeof(AdsInAppManager).GetField("Cyderex", BindingFlags.Instance | BindingFlags.NonPublic).SetValue(ads, true);
        Make("CrossPromotion").AddComponent<CrossPromotion>();
        Make("DemoScript").AddComponent<DemoScript>().scene = "selection";
    }

    static void Selection()
    {
        selection picker = Make("selection").AddComponent<selection>();
        picker.levelpanel = Make("levelpanel");
        picker.levelpanel.AddComponent<Animation>();
        // The ten lock objects, lock1 to lock10, are children of levelpanel.
        picker.lockedimg = Range("lock", 10, picker.levelpanel);
    }

    static void MainGame()
    {
        Camera();
        manager level = Make("GameObject").AddComponent<manager>();
        // Six empty slots that start out null.
        level.temps_values = new GameObject[6];
        // position1 to position6 form a column at x -10, y 2 to 12.
        level.position = Enumerable.Range(1, 6).Select(i => Make("position" + i, -10, i * 2)).ToArray();
        // markets[m][l] is the object named market{m+1}list{l+1}, built from lists[m][l]; the
        // fourth list of the first market, "qdpk", becomes market1list4 with find_q, find_d,
        // find_p and find_k.
        GameObject[][] markets = lists.Select((market, m) => market.Select((items, l) => List("market" + (m + 1) + "list" + (l + 1), items)).ToArray()).ToArray();
        level.slidebar = markets[0];
        level.market2_slider = markets[1];
        level.market3_slider = markets[2];
        level.market4_slider = markets[3];
        // One hidden item for each tag, on a grid, and the ads item.
        string[] tags = lists.SelectMany(m => m).SelectMany(items => items).Distinct().OrderBy(c => c).Select(c => c.ToString()).Append("ads").ToArray();
        for (int i = 0; i < tags.Length; i++)
        {
            // Six items to a row, two units apart: the eighth item (i = 7) lands at (2, 2).
            GameObject item = Make(tags[i], i % 6 * 2, i / 6 * 2);
            item.tag = tags[i];
            // A fully transparent white sprite, so the item is there but can't be seen.
            item.AddComponent<SpriteRenderer>().color = new Color(1, 1, 1, 0);
            item.AddComponent<objectcheking>();
        }
    }

    /// <summary>A list of six entries: find_TAG for each of its items, then spare ones.</summary>
    static GameObject List(string name, string items)
    {
        GameObject list = Make(name, 20, 0);
        // Every list has six entries: one find_ entry per character, active, followed by inactive
        // "spare" entries; a two-letter list gets two find_ entries and four spares, and a list
        // longer than six would lose its extra characters.
        for (int i = 0; i < 6; i++) Make(i < items.Length ? "find_" + items[i] : "spare", 20, i * 2, list).SetActive(i < items.Length);
        return list;
    }

    static void Calculate()
    {
        calculate_manager checkout = Make("calculatemanager").AddComponent<calculate_manager>();
        // products[m - 1] holds market{m}product1 to market{m}product3 for markets 1 to 4.
        GameObject[][] products = Enumerable.Range(1, 4).Select(m => Range("market" + m + "product", 3)).ToArray();
        foreach (GameObject product in products.SelectMany(p => p))
        {
            // All products start at (-6, 0), away from the bag at (6, 0), and inactive;
            // calculate_manager activates them one at a time.
            product.transform.position = new Vector3(-6, 0);
            product.AddComponent<dragingproduct>();
            product.AddComponent<Collider2D>();
            product.SetActive(false);
        }
        checkout.market1sprite = products[0];
        checkout.market2sprite = products[1];
        checkout.market3sprite = products[2];
        checkout.market4sprite = products[3];
        GameObject bag = Make("bag", 6, 0);
        bag.tag = "bag";
        // The bag's 2 by 2 box is the area a dragged product must overlap to enter the bag.
        bag.AddComponent<Collider2D>().size = new Vector2(2, 2);
        checkout.customer_curency_pos = Make("customer_curency_pos", 0, -4);
        foreach (int rupees in new[] { 10, 20, 50 })
        {
            // The notes are children of customer_curency_pos, so calculate_manager counts three;
            // integer division puts them at x 1, 2 and 5.
            GameObject note = Make("note" + rupees, rupees / 10, -4, checkout.customer_curency_pos);
            note.tag = "cash" + rupees;
            note.AddComponent<notesvalue>().note_rupees = rupees;
            note.AddComponent<Animation>();
        }
        checkout.calculator_text = Make("display", 0, 4).AddComponent<Text>();
    }

    static void LevelComplete()
    {
        levelcomplete result = Make("levelcomplete").AddComponent<levelcomplete>();
        // Four background objects and three stars, each numbered from 1.
        result.bg = Range("bg", 4);
        result.stars = Range("star", 3);
    }
}
