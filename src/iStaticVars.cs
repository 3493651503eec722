/// <summary>
/// Values that one screen sets for the scripts of the next.
/// </summary>
public static class iStaticVars
{
    public static string ColoringBoardID;
    public static string CurrentXmlFolderID;
}
