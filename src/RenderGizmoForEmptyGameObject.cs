/*
 * Makes an empty object visible in the Scene view: a small sphere and an upward ray of length
 * radius at all times, plus a wire sphere of that radius while selected.
 */
using UnityEngine;

public class RenderGizmoForEmptyGameObject : MonoBehaviour
{
    [SerializeField] private Color gizmoColor = Color.white;
    [SerializeField] private float radius = 10f;

    private void OnDrawGizmos()
    {
        Gizmos.color = gizmoColor;
        Gizmos.DrawSphere(transform.position, 0.5f);
        Gizmos.DrawRay(transform.position, Vector3.up * radius);
    }

    private void OnDrawGizmosSelected()
    {
        Gizmos.color = gizmoColor;
        Gizmos.DrawWireSphere(transform.position, radius);
    }
}
