using UnityEngine;

public class ColoringImageSetFolderID : MonoBehaviour
{
    public ReadPartsInMain readPartsInMain;
    // Start is called before the first frame update
    void Start()
    {
        // For example, textFilename "name_coloring_board3" gives ID "3". An empty remainder
        // selects the folder "colorImages".
        iStaticVars.ColoringBoardID = this.readPartsInMain.textFilename.Replace("name_coloring_board", "");
        Debug.Log("iStaticVars.ColoringBoardID: " + iStaticVars.ColoringBoardID);
    }
}
