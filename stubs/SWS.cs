// Stand-in for the SWS (Simple Waypoint System) asset, which can't be had here: a path of waypoints
// and a mover that walks its transform along them, written from the scripts' calls.
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.Events;

namespace SWS
{
    public class PathManager : MonoBehaviour
    {
        public Transform[] waypoints;
    }

    public class splineMove : MonoBehaviour
    {
        public PathManager pathContainer;
        /// <summary>One event a waypoint, invoked on reaching it.</summary>
        public List<UnityEvent> events = new List<UnityEvent>();
        public float speed = 5f;
        int next = -1;

        public void SetPath(PathManager path) => pathContainer = path;

        public void StartMove()
        {
            transform.position = pathContainer.waypoints[0].position;
            next = 0;
        }

        public void Stop() => next = -1;

        void Update()
        {
            if (next < 0)
            {
                return;
            }
            var target = pathContainer.waypoints[next].position;
            transform.position = Vector3.MoveTowards(transform.position, target, speed * Time.deltaTime);
            if (!transform.position.Equals(target))
            {
                return;
            }
            var reached = next;
            next = reached + 1 < pathContainer.waypoints.Length ? reached + 1 : -1;
            if (reached < events.Count)
            {
                events[reached].Invoke();
            }
        }
    }
}
