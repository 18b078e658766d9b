using UnityEngine;

public class Spider_Movement : MonoBehaviour {

	public Vector3[] points;
    public bool toWeb;
	private int current;

	public Transform goal;

	public float speed = 1f;

	// Use this for initialization
	void Start () {

	}

	// Update is called once per frame
	void Update () {
        Vector3 target;
        if (toWeb)
        {
            target = goal.position;
        }
        else {
            var dif = transform.position - points [current];
            // Ignore depth so a point whose z differs from ours still counts as reached.
            dif.z = 0f;
            if (dif.magnitude < 0.05f)
            { //makes an oscilliating movement pattern between two points
                current = (current + 1) % points.Length; //creates a loop of the 2 points points
            }
            target = points[current];
        }
        // Keep our own depth so movement stays in the plane, chasing the goal too.
        target.z = transform.position.z;
        transform.position = Vector3.MoveTowards(transform.position, target, speed * Time.deltaTime);
	}
}
