/*
 * Drives a rider's Animator: enabling resets the dead, fire and attack bools, and the public
 * methods set bool parameters or use Invoke to schedule, by method name, the death clip, a stop or
 * a controller swap.
 */
using UnityEngine;

public class rideranim : MonoBehaviour {
	public Animator animator;

	// Use this for initialization


	void OnEnable(){
		animator = GetComponent<Animator>();
		animator.SetBool("dead", false);
		animator.SetBool("fire", false);
		animator.SetBool("attack", false);


	}

	void Start () {

	}
	
	// Update is called once per frame
	void Update () {
	
	}
	public void setdead(){
		// Invoke finds calldead by its string name, so renaming that method silently breaks this
		// delayed call.
		Invoke("calldead", 1.5f);

	}

	public void setdeadenemy(){
		Invoke("calldead", 0f);
		
	}
	public void calldead(){
		animator.Play("playerend1");
	}

	public void stopdead(){
		Invoke("callstop", 2f);

	}

	public void callstop(){
		animator.Stop();

	}
	public void changeanimator(){
		Invoke("callchangeanimator", 2f);
	}
	public void callchangeanimator(){
		// Loads Model1Animator from a Resources folder, then callstop halts the new controller 0.1
		// s later.
		animator.runtimeAnimatorController = Resources.Load("Model1Animator") as RuntimeAnimatorController;
		Invoke("callstop", 0.1f);
	}

	public void playceleb(){
		animator.SetBool("celeb", true);
	}
	public void stopceleb(){
		animator.SetBool("celeb", false);
	}
	public void playfire(){
		animator.SetBool("fire", true);
	}
	public void stopfire(){
		animator.SetBool("fire", false);
	}
	public void playattack(){
		animator.SetBool("attack", true);
	}
	public void stopattack(){
		animator.SetBool("attack", false);
	}

}
