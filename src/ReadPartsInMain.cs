/*
 * Carries one text file name for other components to read.
 */
using UnityEngine;

public class ReadPartsInMain : MonoBehaviour
{
    public string textFilename;
}
