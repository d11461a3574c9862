// Replacement for the RtsCamera plug-in's camera controller: only what the scripts call, which is
// switching it on and off (Behaviour.enabled).
using UnityEngine;

public class RtsCamera : MonoBehaviour
{
}
