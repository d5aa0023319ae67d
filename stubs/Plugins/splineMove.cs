// Stand-in for Simple Waypoint System's splineMove: enabled means the object walks its path. No paths exist here,
// so nothing moves.
using UnityEngine;

namespace SWS
{
    public class splineMove : MonoBehaviour
    {
        public float speed;

        public void Stop() => enabled = false;
    }
}
