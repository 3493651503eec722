/*
 * Runs the scripts against the stub engine with the current directory moved into a temporary
 * folder, so Application.dataPath and Resources point inside it. Put writes the content a test
 * needs under that folder. Output captures what Debug.Log and Application.OpenURL print, which is
 * how logged messages and opened links are checked. Dispose goes back to the old directory and
 * deletes the temporary folder.
 */
using System;
using System.IO;
using System.Linq;
using UnityEngine;
using UnityEngine.SceneManagement;
using UnityEngine.UI;
using Xunit;

// The tests change the current directory, the console, Screen and iStaticVars.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

/// <summary>
/// Each test builds a screen's objects, wires the fields as the inspector would and sends
/// Start/OnEnable as the engine would, over files it writes under a fresh Assets folder.
/// </summary>
public class JobTests : IDisposable
{
    /// <summary>
    /// xUnit makes a new instance of the class for each test, so root is a new temporary folder
    /// each time. home is kept so Dispose can return to it.
    /// </summary>
    readonly string home = Directory.GetCurrentDirectory();
    readonly string root = Directory.CreateTempSubdirectory().FullName;

    public JobTests() => Directory.SetCurrentDirectory(root);

    public void Dispose()
    {
        Directory.SetCurrentDirectory(home);
        Directory.Delete(root, true);
    }

    static void Put(string path, string text = "")
    {
        // The path is taken under Application.dataPath, which is root/Assets once the constructor
        // has run. The empty default text is enough for .png, .jpg and .prefab files, because the
        // stub picks the asset type from the extension alone.
        path = Application.dataPath + "/" + path;
        Directory.CreateDirectory(Path.GetDirectoryName(path));
        File.WriteAllText(path, text);
    }

    static string Output(Action action)
    {
        TextWriter console = Console.Out;
        StringWriter output = new StringWriter();
        Console.SetOut(output);
        // The finally puts the real console back even when the action throws, so a failing call
        // does not swallow later output.
        try { action(); } finally { Console.SetOut(console); }
        return output.ToString();
    }

    static T Make<T>(string name = "Object") where T : Component, new() => new GameObject(name).AddComponent<T>();

    static GameObject Labelled(GameObject item)
    {
        Make<Text>("Text").transform.parent = item.transform;
        return item;
    }

    [Fact]
    public void ColoringBoardShowsItsFolderImagesWithTitlesWithinTheCount()
    {
        // 2.jpg has no title file, and 3_t.txt holds FALSE. The stub reads .png and .jpg files as
        // textures named after the file and .txt files as text.
        Put("Resources/AppData/colorImages3/1.png");
        Put("Resources/AppData/colorImages3/1_t.txt", "Cat");
        Put("Resources/AppData/colorImages3/2.jpg");
        Put("Resources/AppData/colorImages3/3.png");
        Put("Resources/AppData/colorImages3/3_t.txt", "FALSE");
        GameObject main = new GameObject("Main");
        main.AddComponent<ReadPartsInMain>().textFilename = "name_coloring_board3";
        main.AddComponent<ColoringImageSetFolderID>().readPartsInMain = main.GetComponent<ReadPartsInMain>();
        ColoringImage board = Make<ColoringImage>("Image");
        RawImage image = board.gameObject.AddComponent<RawImage>();
        board.titleText = Make<Text>();
        board._Drawable = Make<FreeDraw.Drawable>();
        main.SendMessage("Start");
        board.gameObject.SendMessage("Start");
        // The test expects folder 3 from a file name ending in 3, and the board to open on image 1
        // with that image's title.
        Assert.Equal(("3", "1", "Cat"), (iStaticVars.ColoringBoardID, image.texture.name, board.titleText.text));

        // Going back from the first image is expected to stay on image 1 rather than wrap.
        board.PrevImage();
        Assert.Equal("1", image.texture.name);
        // A step is expected to clear the canvas, and the stub Drawable shows this by logging
        // "Canvas cleared".
        Assert.Contains("Canvas cleared", Output(board.NextImage));
        Assert.Equal(("2", "Cat", true), (image.texture.name, board.titleText.text, board.gameObject.activeSelf));
        // From image 2, one step reaches 3 and the next goes past the last. The test expects
        // texture 3, the title still Cat although 3_t.txt exists, and the board's object inactive.
        board.NextImage();
        board.NextImage();
        Assert.Equal(("3", "Cat", false), (image.texture.name, board.titleText.text, board.gameObject.activeSelf));
    }

    [Fact]
    public void VideoListHasATitlePerLessonAndAButtonPerVideoThatOpensItsLink()
    {
        YouTubeGoTo list = Make<YouTubeGoTo>("List");
        list.PrefAppForUnitBttn = Labelled(new GameObject("Title"));
        list.PrefAppForVedioBttn = Labelled(new GameObject("Video"));
        list.PrefAppForVedioBttn.AddComponent<Button>();
        list.parentGameObject = new GameObject("Content");
        list.Slider_scrollbar = Make<Scrollbar>();
        list.gameObject.SendMessage("Start");

        Transform[] items = list.parentGameObject.transform.Cast<Transform>().ToArray();
        Assert.Equal(YouTubeLinks.UnitsNames.Length + YouTubeLinks.UnitsVideosLinks.Sum(l => l.Count), items.Length);
        // Content's height is expected to be 60 per item, and the scrollbar to be set to 1.
        Assert.Equal((items.Length * 60f, 1f), (list.parentGameObject.GetComponent<RectTransform>().sizeDelta.y, list.Slider_scrollbar.value));
        string[] names = YouTubeLinks.UnitsNames;
        // Each unit's title is followed by its videos labelled from 1. The twelfth item, after the
        // title of unit 3, is expected to read ">".
        Assert.Equal(new[] { names[0], "1", "2", names[1], "1", "2", "3", names[2], "1", "2", names[3], ">" },
            items.Take(12).Select(item => item.GetComponentInChildren<Text>().text));
        // Video items are named unit_video, counting from zero. Items 1 and 2 are 0_0 and 0_1,
        // item 3 is unit 1's title, so item 4 is 1_0.
        Assert.Equal(new[] { "0_0", "0_1", "1_0" }, new[] { 1, 2, 4 }.Select(i => items[i].name));
        Assert.Equal("OpenURL: " + YouTubeLinks.UnitsVideosLinks[1][2] + "\n",
            Output(list.parentGameObject.transform.Find("1_2").GetComponent<Button>().onClick.Invoke));
    }

    [Fact]
    public void VideoListLoaderTurnsToLandscapeThenLoadsTheList()
    {
        Screen.orientation = ScreenOrientation.Portrait;
        Make<load_YouTubeList_Scene_Loader>().load_YouTubeList_Scene();
        Assert.Equal((ScreenOrientation.LandscapeLeft, "YouTubeList"), (Screen.orientation, SceneManager.GetActiveScene().name));
    }

    [Fact]
    public void LabelTurnsArabicOnEachEnableWhileTheWatchedTextIsArabic()
    {
        Text watched = Make<Text>();
        watched.text = "درس";
        GameObject button = Labelled(new GameObject("Button"));
        Text label = button.GetComponentInChildren<Text>();
        label.text = "Lesson";
        IfArabicChangeTextTo change = button.AddComponent<IfArabicChangeTextTo>();
        change.ArabicString = "الدرس";
        change.TargetTextToDetectLang = watched;
        button.SendMessage("OnEnable");
        button.SendMessage("Start");
        Assert.Equal("الدرس", label.text);
        button.SendMessage("OnEnable");
        Assert.Equal("الدرس", label.text);
        watched.text = "Lesson";
        // Once the watched text is no longer Arabic, the next enable is expected to restore the
        // label's earlier text, Lesson.
        button.SendMessage("OnEnable");
        Assert.Equal("Lesson", label.text);
    }

    [Fact]
    public void ArabicTextIsFoundByItsLetters()
    {
        Assert.True(isArabicText.Check("Unit 1 درس"));
        Assert.True(isArabicText.Check("ﺩﺭﺱ"));
        Assert.False(isArabicText.Check("Unit 1"));
        // Arabic-Indic digits and the Arabic comma are not letters, so they do not count as
        // Arabic.
        Assert.False(isArabicText.Check("١٢، ٣"));
    }

    [Fact]
    public void SubjectIsArabicWhenAnyOfItsTextAssetsIs()
    {
        IsArabicSubject subject = Make<IsArabicSubject>();
        Put("Resources/AppData/name_xml0.txt", "History");
        subject.gameObject.SendMessage("Start");
        Assert.False(subject.isArabic);
        Put("Resources/AppData/name_ebook1.txt", "التاريخ");
        // Start is sent again after the second file is written, so the new file is read.
        subject.gameObject.SendMessage("Start");
        Assert.True(subject.isArabic);
    }

    [Fact]
    public void InstantiateMakesOneObjectUnderTheParentAndANewOneAfterDestroy()
    {
        // An empty file is enough, because the stub loads any .prefab as an empty GameObject named
        // after the file.
        Put("Resources/Prefabs/Panel.prefab");
        InstantiateResources maker = Make<InstantiateResources>();
        maker.parentObject = new GameObject("Parent");
        maker.PrefAppPath = "Prefabs/";
        maker.PrefAppName = "Panel";
        maker.InstantiateObj();
        GameObject first = maker.IGammeObject;
        // A second call while the first object exists is expected to print a message containing
        // "already" and add nothing.
        Assert.Contains("already", Output(maker.InstantiateObj));
        Assert.Equal("Panel(Clone)", Assert.Single(maker.parentObject.transform.Cast<Transform>()).name);

        maker.DestroyObj();
        Assert.Empty(maker.parentObject.transform);
        maker.InstantiateObj();
        Assert.NotSame(first, Assert.Single(maker.parentObject.transform.Cast<Transform>()).gameObject);
    }

    [Fact]
    public void InstantiatePrefersThePrefabFieldAndRefusesWhenThereIsNothingToMake()
    {
        InstantiateResources maker = Make<InstantiateResources>();
        maker.parentObject = new GameObject("Parent");
        maker.PrefAppName = "Missing";
        // With no file under that name and no object in the field, making prints CAN'T. Destroying
        // when nothing was made prints dont.
        Assert.Contains("CAN'T", Output(maker.InstantiateObj));
        Assert.Contains("dont", Output(maker.DestroyObj));
        maker.PrefAppGammeObject = new GameObject("Field");
        // Once the field holds an object, that object is cloned, even though PrefAppName still
        // names a missing file.
        maker.InstantiateObj();
        Assert.Equal("Field(Clone)", maker.IGammeObject.name);
    }

    [Fact]
    public void FullScreenPanelFillsItsParent()
    {
        Itools tools = Make<Itools>();
        tools.rt = new GameObject("Panel").GetComponent<RectTransform>();
        tools.rt.anchorMin = tools.rt.anchorMax = tools.rt.pivot = new Vector2(0.2f, 0.7f);
        tools.rt.offsetMin = new Vector2(-10, -20);
        tools.rt.offsetMax = new Vector2(30, 40);
        tools.gameObject.SendMessage("Start");
        Vector2 zero = new Vector2(0, 0);
        // Anchors from 0 to 1, a centred pivot and zero offsets make the panel fill its parent.
        Assert.Equal((zero, new Vector2(1, 1), new Vector2(0.5f, 0.5f), zero, zero),
            (tools.rt.anchorMin, tools.rt.anchorMax, tools.rt.pivot, tools.rt.offsetMin, tools.rt.offsetMax));
    }

    [Fact]
    public void ResolutionIsRequestedFullScreen()
    {
        DisplayChangeResi display = Make<DisplayChangeResi>();
        display.width = 800;
        display.hieght = 600;
        display.gameObject.SendMessage("Start");
        Assert.Equal((800, 600, true), (Screen.width, Screen.height, Screen.fullScreen));
    }

    [Theory]
    [InlineData("0", true)]
    [InlineData("00", false)]
    public void ObjectIsHiddenUnlessTheFolderIs0(string folder, bool shown)
    {
        iStaticVars.CurrentXmlFolderID = folder;
        HideMeIFNot0 hide = Make<HideMeIFNot0>();
        hide.gameObject.SendMessage("Start");
        Assert.Equal(shown, hide.gameObject.activeSelf);
    }

    [Fact]
    public void CameraTakesTheSizesOfItsDisplayComponent()
    {
        DispalyResi display = Make<DispalyResi>();
        display.camera = Make<Camera>();
        display.orthographicSize = 7;
        display.aspect = 1.5f;
        display.gameObject.SendMessage("Start");
        Assert.Equal((7f, 1.5f), (display.camera.orthographicSize, display.camera.aspect));
    }

    [Fact]
    public void FileIsLookedForInTheChosenFolderOnly()
    {
        Put("data.txt");
        Put("StreamingAssets/streamed.txt");
        // persistentDataPath is a real shared folder outside root, so the name is made unique, and
        // the finally deletes the file even when an assertion fails.
        string saved = "saved-" + Guid.NewGuid();
        Directory.CreateDirectory(Application.persistentDataPath);
        File.WriteAllText(Application.persistentDataPath + "/" + saved, "");
        try
        {
            // With no folder chosen, only dataPath is expected to be searched: data.txt is found,
            // but the saved and streamed files are not.
            Assert.Equal(new[] { true, false, false },
                new[] { "data.txt", saved, "streamed.txt" }.Select(name => FileExistence.IsFileFound(name)));
            Assert.True(FileExistence.IsFileFound(saved, 1));
            Assert.True(FileExistence.IsFileFound("streamed.txt", 2));
            Assert.False(FileExistence.IsFileFound("data.txt", 3));
        }
        finally
        {
            File.Delete(Application.persistentDataPath + "/" + saved);
        }
    }
}
