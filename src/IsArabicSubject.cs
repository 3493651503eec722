/*
 * Sets isArabic when isArabicText.Check returns true for any of four text assets under
 * Resources/AppData, named by the inspector fields. They are tried in order, and the first match
 * ends Start. A missing asset makes Load return null and ToString throw, so its catch just moves
 * on to the next name.
 */
using UnityEngine;

public class IsArabicSubject : MonoBehaviour
{
    public string name_xml0 = "name_xml0";
    public string name_xml1 = "name_xml1";
    public string name_ebook0 = "name_ebook0";
    public string name_ebook1 = "name_ebook1";
    /// <summary>
    /// Stays at its inspector value when no asset matches or none loads. Start only ever sets it to
    /// true.
    /// </summary>
    public bool isArabic = false;

    // Start is called before the first frame update
    void Start()
    {
        try
        {
            if (isArabicText.Check((Resources.Load("AppData/" + name_xml0) as TextAsset).ToString()) == true)
            {
                isArabic = true;
                return;
            }
        }
        catch (System.Exception) { }

        try
        {
            if (isArabicText.Check((Resources.Load("AppData/" + name_xml1) as TextAsset).ToString()) == true)
            {
                isArabic = true;
                return;
            }
        }
        catch (System.Exception) { }

        try
        {
            if (isArabicText.Check((Resources.Load("AppData/" + name_ebook0) as TextAsset).ToString()) == true)
            {
                isArabic = true;
                return;
            }
        }
        catch (System.Exception) { }

        try
        {
            if (isArabicText.Check((Resources.Load("AppData/" + name_ebook1) as TextAsset).ToString()) == true)
            {
                isArabic = true;
            }
        }
        catch (System.Exception) { }
    }

}
