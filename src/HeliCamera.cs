using System;
using UnityEngine;
[Serializable]
public class HeliCamera : MonoBehaviour
{
    public static bool camBool;
}
