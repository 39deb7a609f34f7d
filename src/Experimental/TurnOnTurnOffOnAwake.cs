/*
 * In Awake, activates every object in one serialized list and then deactivates every object in the
 * other, so an object listed in both ends up inactive because deactivation runs second.
 */
using System.Collections.Generic;
using UnityEngine;

namespace Experimental
{
    public class TurnOnTurnOffOnAwake : MonoBehaviour
    {
        [SerializeField] private List<GameObject> turnOns = new List<GameObject>();
        [SerializeField] private List<GameObject> turnOffs = new List<GameObject>();

        private void Awake()
        {
            foreach (GameObject turnOn in turnOns)
            {
                turnOn.SetActive(true);
            }

            foreach (GameObject turnOff in turnOffs)
            {
                turnOff.SetActive(false);
            }
        }
    }
}
