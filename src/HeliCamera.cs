/*
 * Only holds camBool, a static flag that Example prints and tests reset.
 */
using UnityEngine;
public class HeliCamera : MonoBehaviour
{
    public static bool camBool;
}
