using UnityEngine;

public class HideMeIFNot0 : MonoBehaviour
{
    // Start is called before the first frame update
    void Start()
    {
        // The check compares a string, so any ID but the exact text "0" hides the object.
        if (iStaticVars.CurrentXmlFolderID != "0")
        {
            this.gameObject.SetActive(false);
        }
    }
}
