using UnityEngine;

/// <summary>
/// Holds camera sizing values only; Start and Update do nothing.
/// </summary>
public class DispalyResi : MonoBehaviour
{

    public Camera camera;

    public float orthographicSize = 5;
    public float aspect = 1.33333f;
    // Start is called before the first frame update
    void Start()
    {
    }

    // Update is called once per frame
    void Update()
    {
    }
}
