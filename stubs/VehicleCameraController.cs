// Stand-in for the vehicle camera of the EVP asset, which is not here: it moves no camera and
// only holds the settings that gamecntroler gives it.
using UnityEngine;

namespace EVP
{
    public class VehicleCameraController : MonoBehaviour
    {
        public Transform target;
        public Transform targetFixedPosition;
        public SmoothFollowSettings smoothFollowSettings = new SmoothFollowSettings();

        public class SmoothFollowSettings
        {
            public float distance;
            public float height;
        }
    }
}
