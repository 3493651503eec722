using UnityEngine;

/// <summary>
/// Creates at most one instance, under parentObject. A set PrefAppGammeObject takes priority over
/// loading by PrefAppPath + PrefAppName.
/// </summary>
public class InstantiateResources : MonoBehaviour
{
    public GameObject parentObject;

    public GameObject PrefAppGammeObject;
    public string PrefAppName = "";
    public string PrefAppPath = "";
    [Header("THE INSTANTIATE OBJECT")]
    public GameObject IGammeObject;
    // Start is called before the first frame update
    void Start()
    {

    }

    // Update is called once per frame
    void Update()
    {

    }


    public void InstantiateObj()
    {

        if (IGammeObject == null)
        {
            if (PrefAppGammeObject != null)
            {
                // The false argument keeps the prefab's local layout relative to the parent,
                // rather than its world position.
                IGammeObject = Instantiate(PrefAppGammeObject, parentObject.transform, false) as GameObject;
            }
            else if (PrefAppName != "")
            {
                Object prefab = Resources.Load(PrefAppPath + PrefAppName);
                if (prefab != null)
                {
                    IGammeObject = Instantiate(prefab, parentObject.transform, false) as GameObject;
                }
            }
        }
        else
        {
            Debug.Log("You already Istantiate: " + PrefAppPath + PrefAppName);
        }
        // This branch also runs when the Resources path is not found, because nothing is then
        // instantiated.
        if (IGammeObject == null)
        {
            Debug.Log("WARINING WE CAN'T ISTANTIATE: " + PrefAppPath + PrefAppName);
        }
    }
    public void DestroyObj()
    {
        if (IGammeObject != null)
        {
            // Destroy removes the object at the end of the frame. The field then compares equal to
            // null, so the next InstantiateObj creates a fresh one.
            Destroy(IGammeObject);
        }
        else
        {
            Debug.Log("You dont Istantiate: " + PrefAppPath + PrefAppName);
        }
    }



}
