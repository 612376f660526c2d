using UnityEngine;

public class DrawWaypoints : MonoBehaviour {
	//Initialize
	public virtual void OnDrawGizmos () {
		//Set the color and draw the waypoint
		Gizmos.color = Color.yellow;
		// Radius 1 in world units, drawn in the editor only.
		Gizmos.DrawSphere (transform.position, 1);
	}
	
	public virtual void Main () {
		
	}
}
