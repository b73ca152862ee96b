/*
 * Drives a rigidbody character from axis input, with a jump and one weaker air jump. Collision
 * enter and exit keep a contact count in state that sets grounded. FixedUpdate pushes in the
 * body's facing frame only below maxSpeed, at a quarter force in the air; Update adds jump
 * velocity and clears doubleJump while grounded.
 */
using UnityEngine;

[System.Serializable]
public partial class PhysicsWalker : MonoBehaviour {
	public float maxSpeed, force, jumpSpeed;
	public int state;
	public bool grounded, doubleJump;
	public PhysicsWalker() {
		maxSpeed = 7f;
		force = 8f;
		jumpSpeed = 5f;
		state = 0;
		grounded = false;
		doubleJump = false;
	}

	public void Awake() => this.rigidbody.freezeRotation = true;

	public void OnCollisionEnter() {
		state++;
		if (state > 0)
			grounded = true;
	}

	public void OnCollisionExit() {
		state--;
		// Reset to zero so an unmatched exit cannot leave the count negative.
		if (state < 1) {
			grounded = false;
			state = 0;
		}
	}

	public void FixedUpdate() {
		float horizontal = Input.GetAxis("Horizontal");
		float vertical = Input.GetAxis("Vertical");
		horizontal *= force;
		vertical *= force;
		if (this.rigidbody.velocity.magnitude < maxSpeed && grounded) {
			this.rigidbody.AddForce(this.transform.rotation * Vector3.forward * vertical);
			this.rigidbody.AddForce(this.transform.rotation * Vector3.right * horizontal);
		} else if (this.rigidbody.velocity.magnitude < maxSpeed && !grounded) {
			// With full input and force 8, this pushes 2 instead of 8.
			this.rigidbody.AddForce(this.transform.rotation * Vector3.forward * (vertical / 4));
			this.rigidbody.AddForce(this.transform.rotation * Vector3.right * (horizontal / 4));
		}
	}

	public void Update() {
		bool jumpPressed = Input.GetButtonDown("Jump");
		if (jumpPressed && grounded) {
			Vector3 velocity = this.rigidbody.velocity;
			velocity.y += jumpSpeed;
			this.rigidbody.velocity = velocity;
		} else if (jumpPressed && !grounded && !doubleJump) {
			Vector3 airVelocity = this.rigidbody.velocity;
			airVelocity.y += jumpSpeed / 2;
			this.rigidbody.velocity = airVelocity;
			doubleJump = true;
		}
		if (grounded)
			doubleJump = false;
	}
}
