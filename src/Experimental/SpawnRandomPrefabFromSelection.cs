/*
 * Each time the component is enabled, spawns one random prefab from the list as a child at its own
 * position, with a rotation chosen by the serialized mode and a uniform local scale; an empty list
 * spawns nothing.
 */
using System.Collections.Generic;
using System.Linq;
using UnityEngine;
using Random = UnityEngine.Random;

namespace Experimental
{
    public class SpawnRandomPrefabFromSelection : MonoBehaviour
    {
        [SerializeField] private List<GameObject> prefabs;
        [SerializeField] private RandomRotationMode useRandomRotation = RandomRotationMode.AroundYAxis;
        [SerializeField] private float scale = 1f;

        private void OnEnable()
        {
            if (prefabs.Count == 0)
            {
                return;
            }

            // Ordering by a fresh random key for each element shuffles the list, so the first
            // element is a random pick.
            GameObject spawn = prefabs.OrderBy(x => Random.value).FirstOrDefault();

            Quaternion randomRotation = useRandomRotation switch
            {
                RandomRotationMode.None => Quaternion.identity,
                RandomRotationMode.AroundYAxis => Quaternion.Euler(0f, Random.Range(0f, 360f), 0f),
                RandomRotationMode.AroundAllAxes => Quaternion.Euler(Random.Range(0f, 360f), Random.Range(0f, 360f), Random.Range(0f, 360f)),
                _ => throw new System.ArgumentOutOfRangeException(nameof(useRandomRotation))
            };

            GameObject spawned = Instantiate(spawn, transform.position, randomRotation, transform);
            // Local scale is relative to the parent, so it multiplies with this object's own
            // scale.
            spawned.transform.localScale = new Vector3(scale, scale, scale);
        }

        private enum RandomRotationMode
        {
            None,
            AroundYAxis,
            AroundAllAxes
        }
    }
}
