using UnityEngine;

/// <summary>
/// Start applies orthographicSize and aspect to the camera; Update does nothing.
/// </summary>
public class DispalyResi : MonoBehaviour
{

    public Camera camera;

    public float orthographicSize = 5;
    public float aspect = 1.33333f;
    // Start is called before the first frame update
    void Start()
    {
        camera.orthographicSize = orthographicSize;
        camera.aspect = aspect;
    }

    // Update is called once per frame
    void Update()
    {
    }
}
