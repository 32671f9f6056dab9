// Stand-in for Unity's Standard Assets, which can't be had here: AutoMoveAndRotate turns its
// transform each frame, as the car's wheels need.
using UnityEngine;

namespace UnityStandardAssets.Utility
{
    public class AutoMoveAndRotate : MonoBehaviour
    {
        public Vector3andSpace rotateDegreesPerSecond = new Vector3andSpace();

        void Update() => transform.Rotate(rotateDegreesPerSecond.value * Time.deltaTime);

        public class Vector3andSpace
        {
            public Vector3 value;
        }
    }
}

namespace UnityStandardAssets.Effects
{
}
