/*
 * Throws a lasso by physics when Fire1 is held and returns it afterwards. Start records the
 * lasso's starting pose and keeps it floating by turning its gravity off. FixedUpdate throws once,
 * then resets after the lasso drops below y = -16. resetLasso, which other scripts also call,
 * restores the pose and velocities and rearms the throw.
 */
using UnityEngine;

public class throwLasso : MonoBehaviour
{
    public GameObject Lasso;
    private Vector3 throwSpeed = new Vector3(0, 0, 1);
    public Vector3 lassoPos;
    public Quaternion lassoRot;
    /// <summary>
    /// Stops repeat throws while Fire1 stays held; only resetLasso clears it.
    /// </summary>
    private bool thrown = false;

    void Start()
    {
        Physics.gravity = new Vector3(0, -30.0f, 0);
        Lasso.rigidbody.useGravity = false;

        lassoPos = Lasso.transform.position;
        lassoRot = Lasso.transform.rotation;
    }

    void FixedUpdate()
    {
        if (Input.GetButton("Fire1") && thrown == false)
        {
		GameObject.Find ("fatherHands").GetComponent<Animator>().Play("scene53_father_hands_2");

        thrown = true;
        Lasso.rigidbody.useGravity = true;
        throwSpeed.y = 10;
        throwSpeed.z = 5;
            // The impulse (0, 10, 5) * 2 = (0, 20, 10) sends the lasso up and forward along z.
            Lasso.rigidbody.AddForce(throwSpeed * 2, ForceMode.Impulse);
			
		// play sound effects
		AudioSource myAudioSourceScript = GameObject.Find("SoundEvents").GetComponent<AudioSource>();
		myAudioSourceScript.clip = GameObject.Find("SoundEvents").GetComponent<playSoundEvent>().SoundEvent1; //Play the First sound
		myAudioSourceScript.Play(); //Play the First sound
        }
		
        // reset the throw if the lasso has touched the ground
        if (Lasso.transform.position.y < -16)
        {
            resetLasso();
        }		
    }
	
	// reset function
	public void resetLasso()
	{
        thrown = false;
	GameObject.Find ("fatherHands").GetComponent<Animator>().Play("scene53_father_hands_1");
	
        Lasso.rigidbody.useGravity = false;

        Lasso.transform.position = lassoPos;
        Lasso.transform.rotation = lassoRot;
        // Zeroing the velocities keeps the last flight's motion out of the next throw.
        Lasso.rigidbody.velocity = Vector3.zero;
        Lasso.rigidbody.angularVelocity = Vector3.zero;
	}
}
