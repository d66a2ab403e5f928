/*
 * Drives a physics-body player: jump presses are latched in Update and applied in FixedUpdate when
 * a downward ray finds ground, while vertical input pushes along the camera's facing.
 */
using UnityEngine;

public class PlayerController : MonoBehaviour {

	public float speed;
	public float jump;
	private float myjump;
	private bool jumpPressed;
	private Rigidbody rb;
	private Camera cam;
	private float distToGround;
	public float movementSpeed = 20f;
	public float turningSpeed = 60f;



	// Use this for initialization
	void Start() {


		distToGround = GetComponent<Collider>().bounds.extents.y;

	}




	bool isGrounded() {
		// The ray reaches 0.1 past the collider's half-height.
		return Physics.Raycast(transform.position, -Vector3.up, distToGround + 0.1f);
	}

	void Update() {
		// Latches the press so one made between physics steps isn't lost; it is cleared after each
		// step.
		jumpPressed |= Input.GetButtonDown ("Jump");
	}

	void FixedUpdate() {
		myjump = 0;
		rb = GetComponent<Rigidbody>();

		if(Input.GetKey("escape"))
			Application.Quit();

		float moveVertical = Input.GetAxis("Vertical");
if (jumpPressed && isGrounded()) {
			Debug.Log ("JUMP");
			myjump =  jump;
			rb.velocity = new Vector3 (rb.velocity.x, jump, rb.velocity.z);
			Debug.Log (rb.velocity.y);
		} 
		jumpPressed = false;

		Vector3 force = Camera.main.transform.forward * movementSpeed * moveVertical;
		rb.AddForce (force);
	}





}
