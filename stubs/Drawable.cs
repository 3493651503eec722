// Stand-in for the Free Draw asset's drawing canvas: it only says when it is cleared.
using UnityEngine;

namespace FreeDraw
{
    public class Drawable : MonoBehaviour
    {
        public void ResetCanvas() => Debug.Log("Canvas cleared");
    }
}
