// The start: plays the engine's part for one screen. It builds the screen's objects, wires their
// fields as the inspector would, sends OnEnable and Start, presses buttons, and prints what the
// screen then holds. Run it in a folder whose Assets/Resources/ holds the app's content.
using System;
using System.Globalization;
using System.Linq;
using UnityEngine;
using UnityEngine.SceneManagement;
using UnityEngine.UI;

// Everything after the command word. Each case reads its arguments by position, so "coloring
// name_coloring_board3 next prev" gives words = [name_coloring_board3, next, prev], and a case
// given too few arguments throws IndexOutOfRangeException.
string[] words = args.Skip(1).ToArray();
// With no arguments FirstOrDefault gives null, which matches no case, so it falls to default and
// prints the usage.
switch (args.FirstOrDefault())
{
    case "coloring":
    {
        GameObject main = new GameObject("Main");
        // Main carries the text file name, and on the next line gets the component that reads it,
        // wired by reference as the inspector would.
        main.AddComponent<ReadPartsInMain>().textFilename = words[0];
        main.AddComponent<ColoringImageSetFolderID>().readPartsInMain = main.GetComponent<ReadPartsInMain>();
        GameObject image = new GameObject("Image");
        RawImage rawImage = image.AddComponent<RawImage>();
        ColoringImage board = image.AddComponent<ColoringImage>();
        board.titleText = new GameObject("Title").AddComponent<Text>();
        board._Drawable = new GameObject("Canvas").AddComponent<FreeDraw.Drawable>();
        main.SendMessage("Start");
        image.SendMessage("Start");
        // Prints "none" while the RawImage holds no texture; activeSelf shows whether the Image
        // object is still active after each step.
        void Show() => Console.WriteLine($"image: {rawImage.texture?.name ?? "none"}; title: {board.titleText.text}; active: {image.activeSelf}");
        Show();
        // Only "next" moves forward, and any other word, a misspelling included, calls PrevImage.
        foreach (string word in words.Skip(1))
        {
            if (word == "next") board.NextImage(); else board.PrevImage();
            Show();
        }
        break;
    }
    case "youtube":
    {
        GameObject menu = new GameObject("Menu");
        // The loader's method becomes the button's listener, so the Invoke on the next line goes
        // through the UnityEvent as a press would.
        menu.AddComponent<Button>().onClick.AddListener(menu.AddComponent<load_YouTubeList_Scene_Loader>().load_YouTubeList_Scene);
        menu.GetComponent<Button>().onClick.Invoke();
        Console.WriteLine($"orientation: {Screen.orientation}; scene: {SceneManager.GetActiveScene().name}");
        // The list is built only when the click left YouTubeList as the active scene; otherwise
        // the case ends after printing.
        if (SceneManager.GetActiveScene().name != "YouTubeList") break;
        YouTubeGoTo list = new GameObject("List").AddComponent<YouTubeGoTo>();
        // Labelled gives each prefab a child Text. Only the video prefab also gets a Button, which
        // is how the printing loop below tells videos from titles.
        list.PrefAppForUnitBttn = Labelled(new GameObject("Title"));
        list.PrefAppForVedioBttn = Labelled(new GameObject("Video"));
        list.PrefAppForVedioBttn.AddComponent<Button>();
        list.parentGameObject = new GameObject("Content");
        list.Slider_scrollbar = new GameObject("Scrollbar").AddComponent<Scrollbar>();
        list.gameObject.SendMessage("Start");
        // Children without a Button are titles, and each starts a new line ending in a colon.
        // Videos follow on the same line, so each line shows one title and its video labels.
        foreach (Transform item in list.parentGameObject.transform)
        {
            string label = item.GetComponentInChildren<Text>().text;
            Console.Write(item.GetComponent<Button>() == null ? $"\n{label}:" : $" {label}");
        }
        Console.WriteLine($"\nheight: {list.parentGameObject.GetComponent<RectTransform>().sizeDelta.y}; scrollbar: {list.Slider_scrollbar.value}");
        foreach (string name in words)
        {
            // Find looks only at Content's direct children by exact name, so each word must be an
            // item name in the I_J form from the usage, such as 1_2.
            Transform button = list.parentGameObject.transform.Find(name);
            if (button == null) Console.WriteLine(name + ": missing"); else button.GetComponent<Button>().onClick.Invoke();
        }
        break;
    }
    case "arabic":
    {
        Text watched = new GameObject("Watched").AddComponent<Text>();
        watched.text = words[0];
        GameObject button = Labelled(new GameObject("Button"));
        Text label = button.GetComponentInChildren<Text>();
        label.text = words[1];
        IfArabicChangeTextTo change = button.AddComponent<IfArabicChangeTextTo>();
        change.ArabicString = words[2];
        change.TargetTextToDetectLang = watched;
        button.SendMessage("OnEnable");
        button.SendMessage("Start");
        Console.WriteLine("label after start: " + label.text);
        // SetActive in the stub only flips activeSelf and sends nothing, so the second OnEnable
        // below is sent by hand.
        button.SetActive(false);
        button.SetActive(true);
        button.SendMessage("OnEnable");
        Console.WriteLine("label after enabling again: " + label.text);
        break;
    }
    case "subject":
    {
        IsArabicSubject subject = new GameObject("Subject").AddComponent<IsArabicSubject>();
        subject.gameObject.SendMessage("Start");
        Console.WriteLine("isArabic: " + subject.isArabic);
        break;
    }
    case "instantiate":
    {
        InstantiateResources maker = new GameObject("Maker").AddComponent<InstantiateResources>();
        maker.parentObject = new GameObject("Parent");
        maker.PrefAppPath = words[0];
        maker.PrefAppName = words[1];
        maker.gameObject.SendMessage("Start");
        foreach (string word in words.Skip(2))
        {
            // Only "make" instantiates and any other word destroys; the printed line lists
            // Parent's children after each step.
            if (word == "make") maker.InstantiateObj(); else maker.DestroyObj();
            Console.WriteLine("children: " + string.Join(", ", maker.parentObject.transform.Cast<Transform>().Select(child => child.name)));
        }
        break;
    }
    case "hide":
    {
        iStaticVars.CurrentXmlFolderID = words[0];
        GameObject folder = new GameObject("Folder");
        folder.AddComponent<HideMeIFNot0>();
        folder.SendMessage("Start");
        Console.WriteLine("active: " + folder.activeSelf);
        break;
    }
    case "fullscreen":
    {
        // Four numbers, in the order left, bottom, right, top, read with the invariant culture.
        float[] n = words.Select(Number).ToArray();
        // The cast holds because the stub GameObject constructor adds a RectTransform first, and
        // transform returns the first component.
        RectTransform panel = (RectTransform)new GameObject("Panel").transform;
        panel.parent = new GameObject("Parent").transform;
        panel.offsetMin = new Vector2(n[0], n[1]);
        panel.offsetMax = new Vector2(n[2], n[3]);
        Itools tools = new GameObject("Tools").AddComponent<Itools>();
        tools.rt = panel;
        tools.gameObject.SendMessage("Start");
        Console.WriteLine($"anchorMin: {panel.anchorMin}; anchorMax: {panel.anchorMax}; pivot: {panel.pivot}; offsetMin: {panel.offsetMin}; offsetMax: {panel.offsetMax}");
        break;
    }
    case "resolution":
    {
        DisplayChangeResi display = new GameObject("Display").AddComponent<DisplayChangeResi>();
        display.width = int.Parse(words[0]);
        display.hieght = int.Parse(words[1]);
        display.gameObject.SendMessage("Start");
        Console.WriteLine($"screen: {Screen.width} x {Screen.height}; full screen: {Screen.fullScreen}");
        break;
    }
    case "camera":
    {
        DispalyResi display = new GameObject("Display").AddComponent<DispalyResi>();
        display.camera = new GameObject("Camera").AddComponent<Camera>();
        display.orthographicSize = Number(words[0]);
        display.aspect = Number(words[1]);
        display.gameObject.SendMessage("Start");
        Console.WriteLine($"orthographicSize: {display.camera.orthographicSize}; aspect: {display.camera.aspect}");
        break;
    }
    case "exists":
        // SEARCHIN picks the folder: the tests expect 1 to find files in persistentDataPath, 2 to
        // find them in StreamingAssets, and 3 not to find files in dataPath.
        Console.WriteLine("found: " + FileExistence.IsFileFound(words[0], int.Parse(words[1])));
        break;
    default:
        Console.WriteLine("usage: dotnet run --project example -- COMMAND ARGS, one of\n"
            + "  coloring TEXTFILENAME [next|prev]...\n  youtube [I_J]...\n  arabic WATCHED LABEL ARABICLABEL\n  subject\n"
            + "  instantiate PATH NAME [make|destroy]...\n  hide FOLDERID\n  fullscreen LEFT BOTTOM RIGHT TOP\n"
            + "  resolution WIDTH HEIGHT\n  camera SIZE ASPECT\n  exists FILENAME SEARCHIN");
        break;
}

// With the invariant culture the decimal separator is always a dot, so "1.5" parses the same on a
// machine whose locale uses commas.
static float Number(string word) => float.Parse(word, CultureInfo.InvariantCulture);

// Adds a child named Text holding a Text component, so GetComponentInChildren<Text> on the item
// finds the label. It returns the same item so the call can be assigned straight to a prefab
// field.
static GameObject Labelled(GameObject item)
{
    new GameObject("Text").AddComponent<Text>().transform.parent = item.transform;
    return item;
}
