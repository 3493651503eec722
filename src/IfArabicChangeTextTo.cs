using UnityEngine;
using UnityEngine.UI;
using System;

/// <summary>
/// Replaces a label with ArabicString whenever the watched text is detected as Arabic, and
/// otherwise restores the label's original text.
/// </summary>
public class IfArabicChangeTextTo : MonoBehaviour
{
    public string ArabicString="";
    public Text TargetTextToDetectLang;
    public Text TextToChange;
    string OriginalString = "";
    Text textOfBTN;

    void Start()
    {
        if (TextToChange == null)
        {
            // With no explicit target, this uses the child named "Text".
            textOfBTN = this.gameObject.transform.Find("Text").GetComponent<Text>();
        }
        else
        {
            textOfBTN = TextToChange;
        }
        OriginalString = textOfBTN.text;
        OnEnable();
    }

    /// <summary>
    /// The text is re-checked on each enable. On the first enable, Start has not yet run, so
    /// textOfBTN is null and the exception is swallowed; Start then runs the check itself.
    /// </summary>
    private void OnEnable()
    {
        try {
            if (isArabicText.Check(TargetTextToDetectLang.text) == true)
            {
                textOfBTN.text = ArabicString;
            }
            else
            {
                textOfBTN.text = OriginalString;
            }
        } catch (Exception) { }
        
    }
}
