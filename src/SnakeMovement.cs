/*
 * Moves the object along a looping list of waypoints. Whenever the next waypoint lies the opposite
 * way along the chosen axis, it mirrors the sprite by negating its local x scale, and pos records
 * which way it currently faces.
 */
using UnityEngine;

public class SnakeMovement : MonoBehaviour {

    public Vector3[] points;

    private int current;

    public float speed = 1f;

    public bool horizontal;

    public bool pos;

    // Use this for initialization
    void Start () {

    }
    
    // Update is called once per frame
    void Update () {
        // MoveTowards lands exactly on the waypoint, so this threshold fires once the target is
        // reached.
        if ((transform.position - points[current]).magnitude < 0.05f) { //flips sprite
            current = (current + 1) % points.Length; //creates a loop of the points
			if (horizontal) {
				if ((pos && points [current].x < transform.position.x) || (!pos && points [current].x > transform.position.x)) {
					pos = !pos;
					Vector3 t = transform.localScale;
					t.x = t.x * (-1);
					transform.localScale = t;
				}
			}
			if (!horizontal) {
				if ((pos && points [current].y < transform.position.y) || (!pos && points [current].y > transform.position.y)) {
					pos = !pos;
					Vector3 t = transform.localScale;
					// Vertical paths still flip x scale, not y.
					t.x = t.x * (-1);
					transform.localScale = t;
				}
			}
        }
        // Step size scales with frame time, giving speed in units per second.
        transform.position = Vector3.MoveTowards(transform.position, points[current], speed * Time.deltaTime);
    }
}
