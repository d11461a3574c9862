// Replacement for NGUI's UIDragScrollView: it marks an object whose drags move the scroll view
// (the stand-in has no drag input).
using UnityEngine;

public class UIDragScrollView : MonoBehaviour
{
}
