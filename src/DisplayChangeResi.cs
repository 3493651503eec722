using UnityEngine;

public class DisplayChangeResi : MonoBehaviour
{
    public int width = 1440;
    public int hieght = 900;
    void Start()
    {
        // The third argument requests fullscreen at the given width and height.
        Screen.SetResolution(width, hieght, true);
        Debug.Log("Ris Changed");
    }


    // Update is called once per frame
    void Update()
    {

    }
}
