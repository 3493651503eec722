/*
 * Turns the screen to landscape-left through Unity's Screen class.
 */
using UnityEngine;

public static class OrientationModify
{
    public static void LandscapeLeft()
    {
        Screen.orientation = ScreenOrientation.LandscapeLeft;
    }
}
