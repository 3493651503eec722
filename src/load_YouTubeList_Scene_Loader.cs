using UnityEngine;
using UnityEngine.SceneManagement;

public class load_YouTubeList_Scene_Loader : MonoBehaviour
{
    // Start is called before the first frame update
    void Start()
    {

    }

    // Update is called once per frame
    void Update()
    {

    }


    private string MainSceneName = "YouTubeList";
    /// <summary>
    /// Switches the screen to landscape before loading the scene, so the list appears in landscape
    /// orientation.
    /// </summary>
    public void load_YouTubeList_Scene()
    {
        Debug.Log("YouTubeList.............");
        OrientationModify.LandscapeLeft();
        SceneManager.LoadScene(MainSceneName);
    }
}
