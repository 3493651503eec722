/*
 * On Start, builds a scrollable list from YouTubeLinks: a label button per lesson, followed by one
 * button per video, all under parentGameObject. Each video button is named with its two indices. A
 * click parses the name back into CurrentunitID and CurrentLessonID and opens the matching link.
 * The content height grows by BouttomHight per button so the scroll area fits them.
 */
using UnityEngine;
using UnityEngine.UI;

public class YouTubeGoTo : MonoBehaviour
{

    public int CurrentunitID = 0;
    public int CurrentLessonID = 0;


    public Scrollbar Slider_scrollbar;
    private int ContentVideoHeight = 0;
    public int BouttomHight = 60;
    public GameObject PrefAppForUnitBttn;
    public GameObject PrefAppForVedioBttn;
    public GameObject parentGameObject;

    // Start is called before the first frame update
    void Start()
    {
        InstantiateButtons();
    }

    void InstantiateButtons()
    {

        for (int i = 0; i < YouTubeLinks.UnitsNames.Length; i++)
        {
            GameObject unitButton = Instantiate(PrefAppForUnitBttn);
            unitButton.GetComponentInChildren<Text>().text = YouTubeLinks.UnitsNames[i];
            unitButton.transform.parent = parentGameObject.transform;
            ContentVideoHeight += BouttomHight;

            for (int j = 0; j < YouTubeLinks.UnitsVideosLinks[i].Count; j++)
            {
                GameObject videoButton = Instantiate(PrefAppForVedioBttn);
                // A lesson with a single video gets ">" instead of a number.
                if (YouTubeLinks.UnitsVideosLinks[i].Count == 1)
                {
                    videoButton.GetComponentInChildren<Text>().text = ">";
                }
                else
                {
                    videoButton.GetComponentInChildren<Text>().text = (j + 1).ToString();
                }
                // For example, unit index 1 and video index 2 give "1_2", which SetUnitID splits
                // back into 1 and 2.
                videoButton.name = i + "_" + j;

                // The lambda reads the name at click time. videoButton is declared inside the
                // loop, so each listener captures its own button, not the last one made.
                videoButton.GetComponent<Button>().onClick.AddListener(() => SetUnitID(videoButton.name));
                videoButton.transform.parent = parentGameObject.transform;
                ContentVideoHeight += BouttomHight;
            }

        }
        RectTransform rt = parentGameObject.GetComponent<RectTransform>();
        // Only the height changes; the width keeps its current value.
        rt.sizeDelta = new Vector2(rt.sizeDelta.x, ContentVideoHeight);
        Slider_scrollbar.value = 1;

    }

    // Update is called once per frame
    void Update()
    {

    }

    public void SetUnitID(string buttonName)
    {
        string[] indices = buttonName.Split('_');
        // For names built by InstantiateButtons both parts are plain integers, so the parses
        // succeed and the indices fit YouTubeLinks.
        CurrentunitID = int.Parse(indices[0]);
        CurrentLessonID = int.Parse(indices[1]);
        OpenURL();
    }

    public void OpenURL()
    {
        Application.OpenURL(YouTubeLinks.UnitsVideosLinks[CurrentunitID][CurrentLessonID]);
    }
}
