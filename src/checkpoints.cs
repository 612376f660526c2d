using UnityEngine;

public class checkpoints : MonoBehaviour {
	/*
		SCRIPT OBJECTIVE:
		To keep track of the player was going through their checkpoints
		and to allow a function to light up the current checkpoint
	*/
		
	//Outside inputs
	public Transform playerTransform;
	
	//Assign in Inspector
	public TextMesh T;
	public int NumOfLaps;
	
	//Retrieve Player position (No more Assigning through inspector)
	public virtual void Start () {
		// Needs an object named exactly "Car" carrying CarCheckpoint; otherwise this or the
		// trigger code throws.
		playerTransform = GameObject.Find("Car").transform;
	}
	
	//Run when the player hits an area
	public virtual void OnTriggerEnter (Collider other) {
		//Only player can go around.
		if (!(other.CompareTag("Player"))) {
			return;
		}
		else {
			//Make sure its the correct checkpoint
			if (transform == playerTransform.GetComponent<CarCheckpoint>().checkPointArray[CarCheckpoint.currentCheckpoint].transform)
			{
				//Increase which checkpoint the user is on. Also make sure Lap cant count if driveing backwards.
				if (CarCheckpoint.currentCheckpoint + 1 < playerTransform.GetComponent<CarCheckpoint>().checkPointArray.Length)
				{
					// The lap counts only when leaving checkpoint 0, so driving backwards through
					// other checkpoints adds nothing.
					if (CarCheckpoint.currentCheckpoint == 0)
						CarCheckpoint.currentLap+=1;
						
					CarCheckpoint.currentCheckpoint+=1;
					
				}
				else
				{
					// Passing the last checkpoint wraps to 0; the lap is counted when 0 is passed
					// again.
					CarCheckpoint.currentCheckpoint = 0;
				}
				
				// With 3 laps, laps 1 to 3 show "1/3" to "3/3".
				T.text = " Lap: " + CarCheckpoint.currentLap + "/" + NumOfLaps;
				
				// Passing checkpoint 0 after the final lap makes the count NumOfLaps + 1; the
				// label stays at "3/3".
				if (CarCheckpoint.currentLap == NumOfLaps + 1)
					
					T.text = " Lap: " + NumOfLaps + "/" + NumOfLaps;
				
				visualAid();
			}
		}
	}
	
	/// <summary>
	/// Dims all checkpoints and brightens the current one, matching Start's 0.2 and 0.8 alphas.
	/// </summary>
	public virtual void visualAid () {
		
		//Alphas are set to 20%, including the first one. The first one will be increased.
		foreach(Transform position in playerTransform.GetComponent<CarCheckpoint>().checkPointArray)
		{
			//Set the alpha. 
			Color color = position.GetComponent<Renderer>().material.color;
			color.a = 0.2f;
			position.GetComponent<Renderer>().material.color = color;
		}
			
		//Light the next checkpoint by setting the alpha.
		Color nextColor = playerTransform.GetComponent<CarCheckpoint>().checkPointArray[CarCheckpoint.currentCheckpoint].GetComponent<Renderer>().material.color;
		nextColor.a = 0.8f;
		playerTransform.GetComponent<CarCheckpoint>().checkPointArray[CarCheckpoint.currentCheckpoint].GetComponent<Renderer>().material.color = nextColor;
	}
	
	public virtual void Main () {
		
	}
}
