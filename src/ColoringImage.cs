/*
 * Shows one coloring picture at a time from the Resources folder picked by
 * iStaticVars.ColoringBoardID. Start builds the path, loads picture 1 and then counts the
 * textures. NextImage and PrevImage keep the index within 1..TotalImages and call ChangeRawImage,
 * which clears the canvas and loads that picture and its title.
 */
using UnityEngine;
using UnityEngine.UI;

public class ColoringImage : MonoBehaviour
{
    RawImage m_RawImage;
    string path;

    /// <summary>
    /// Pictures are named by number from 1, so the index is also the Resources file name.
    /// </summary>
    int currentImageID = 1;
    int TotalImages;


    public Text titleText;

    public FreeDraw.Drawable _Drawable;

    // Start is called before the first frame update
    void Start()
    {
        path = "AppData/colorImages" + iStaticVars.ColoringBoardID;
        m_RawImage = GetComponent<RawImage>();
        ChangeRawImage();
        TotalImages = DirCount();
        Debug.Log("TotalImages : " + TotalImages);
    }

    // Update is called once per frame
    void Update()
    {

    }

    public void ChangeRawImage()
    {
        _Drawable.ResetCanvas();
        m_RawImage.texture = Resources.Load(path + "/" + currentImageID) as Texture;
        Debug.Log("Done..........");
        setTitle();
    }

    void setTitle()
    {
        try
        {
            string title = (Resources.Load(path + "/" + currentImageID + "_t") as TextAsset).ToString();
            // A title asset reading "false" (any case) hides this object. A missing title makes
            // Load return null, ToString throws, and the catch ignores it.
            if (title.ToLower() == "false")
            {
                this.gameObject.SetActive(false);
            }
            else
            {
                titleText.text = title;
            }
        }
        catch (System.Exception)
        {

        }
    }

    public void NextImage()
    {
        // At the last picture the index stays put, but the canvas is still reset and the picture
        // reloaded. With 0 textures it never advances.
        if (currentImageID < TotalImages)
        {
            currentImageID++;
        }
        ChangeRawImage();
    }

    public void PrevImage()
    {
        if (currentImageID > 1)
        {
            currentImageID--;
        }
        ChangeRawImage();
    }

    public int DirCount()
    {
        return Resources.LoadAll(path, typeof(Texture2D)).Length;
    }
}
