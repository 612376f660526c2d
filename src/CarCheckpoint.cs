using UnityEngine;

public class CarCheckpoint : MonoBehaviour {
	/*
		SCRIPT OBJECTIVE:
		Keep track of the car checkpoint. The car should always start at 
		checkpoint 1, as long as there is something to start at that is labeled.
	*/
	
	//Assign in inspector
	public Transform[] checkPointArray;
	
	/// <summary>
	/// Static, so every checkpoint trigger and the lap label read one shared count; a second car
	/// would share it too.
	/// </summary>
	public static int currentCheckpoint;
	public static int currentLap;
	
	static public Vector3 startPos;
	
	//Initialization
	public virtual void Awake () {
		// Reset in Awake so a reloaded scene starts at checkpoint 0, lap 0, before any trigger
		// fires.
		CarCheckpoint.currentCheckpoint = 0;
		CarCheckpoint.currentLap = 0;
	}
	
	//First things first
	public virtual void Start () {
		//Alphas are set to 20%, including the first one. The first one will be increased.
		foreach(Transform position in checkPointArray)
		{
			// Reading .material makes a per-object material copy, so dimming one checkpoint leaves
			// others sharing the asset untouched.
			Color color = position.GetComponent<Renderer>().material.color;
			color.a = 0.2f;
			position.GetComponent<Renderer>().material.color = color;
		}
			
		//Light the first checkpoint
		Color firstColor = checkPointArray[0].GetComponent<Renderer>().material.color;
		// The first checkpoint needs at least one entry; an empty array throws here.
		firstColor.a = 0.8f;
		checkPointArray[0].GetComponent<Renderer>().material.color = firstColor;
		
		//Set the initial position vector.
		CarCheckpoint.startPos = transform.position;
	}
	
	public virtual void Main () {
		
	}
}
