/*
 * Reports whether a file exists under Unity's data path (SearchIN 0), persistent data path (1) or
 * streaming assets path (2). Any other value leaves PATH empty, and File.Exists returns false for
 * an empty path.
 */
using UnityEngine;
using System.IO;

public static class FileExistence
{
    public static bool IsFileFound(string filename, int SearchIN = 0)
    {
        string PATH = "";
        if (SearchIN == 0)
        {
            PATH = Application.dataPath + @"/" + filename;
        }
        else if (SearchIN == 1)
        {
            PATH = Application.persistentDataPath + @"/" + filename;
        }
        else if (SearchIN == 2)
        {
            PATH = Application.streamingAssetsPath + @"/" + filename;
        }


        Debug.Log("------------------> Check File Existence: " + PATH + " Case is: " + File.Exists(PATH));
        return File.Exists(PATH);
    }



}
