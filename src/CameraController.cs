/*
 * Follows the player each physics step, re-placed from the starting offset and orbited by
 * horizontal input.
 */
using UnityEngine;

public class CameraController : MonoBehaviour {

	public GameObject player;
	private Vector3 offset;

	// Use this for initialization
	void Start () {
		offset = transform.position - player.transform.position;
	}

	void FixedUpdate () {
		transform.position = player.transform.position;
		// Local-space moves use the rotation kept from earlier steps.
		transform.Translate (-offset.z*Vector3.back);
		transform.Translate (offset.y*Vector3.up/2);
		float turn = Input.GetAxis ("Horizontal");
		transform.RotateAround (player.transform.position, Vector3.up, turn);
	}



}
