/*
 * On Start, stretches the assigned RectTransform to fill its parent. Also holds a private helper
 * that refills a list with randomly drawn integers and sorts it.
 */
using System.Collections.Generic;
using UnityEngine;

public class Itools : MonoBehaviour
{

    public RectTransform rt;
    // Start is called before the first frame update
    void Start()
    {
        SetFullScreen(rt);
    }

    // Update is called once per frame
    void Update()
    {

    }


    void SetFullScreen(RectTransform panelRectTransform)
    {

        // Anchors at the parent's corners with every offset zeroed make the rect exactly the
        // parent's size. Zeroing x and then y in separate steps ends the same as zeroing both at
        // once.
        panelRectTransform.anchorMin = new Vector2(0, 0);
        panelRectTransform.anchorMax = new Vector2(1, 1);
        panelRectTransform.pivot = new Vector2(0.5f, 0.5f);
        panelRectTransform.offsetMin = new Vector2(0, panelRectTransform.offsetMin.y);
        panelRectTransform.offsetMax = new Vector2(0, panelRectTransform.offsetMax.y);
        panelRectTransform.offsetMin = new Vector2(panelRectTransform.offsetMin.x, 0);
        panelRectTransform.offsetMax = new Vector2(panelRectTransform.offsetMax.x, 0);

    }
    void GenerateRandomUniqueIntArray(ref List<int> randomList, int mini, int max, int length)
    {
        // Returns without touching the list when max is below mini or length exceeds max minus
        // mini. For example, mini 2, max 5, length 4 fails, since 4 > 3.
        if (length > max - mini || max < mini)
        {
            Debug.Log("Can't Generate random array");
            return;
        }

        try
        {
            randomList.Clear();
        }
        catch (System.Exception)
        {
            Debug.Log("List not intailzed....");
        }

        // The parameter is passed by ref, so the caller's variable now refers to this new list.
        randomList = new List<int>();
        Debug.Log("randomList list is: " + (max - mini));

        List<int> helper = new List<int>();
        // helper starts as 0..max-1. Each draw takes a random remaining value (Random.Range's int
        // upper bound is exclusive) and removes it, so no value repeats.
        for (int i = 0; i < max; i++)
        {
            helper.Add(i);
        }

        for (int i = 0; i < max; i++)
        {
            int randomInt = helper[Random.Range(0, helper.Count)];
            randomList.Add(randomInt);
            helper.Remove(randomInt);
            Debug.Log("randomList [" + i + "] " + randomInt);
        }
        Debug.Log("Sort randomList [0] " + randomList[0]);
        randomList.Sort();
        Debug.Log("Sort randomList [0] " + randomList[0]);

    }
}
