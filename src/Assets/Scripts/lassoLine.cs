/*
 * Draws a line each frame from the lassoLineVector object's position to this object's position,
 * set to draw above lower sorting orders.
 */
using UnityEngine;

public class lassoLine : MonoBehaviour 
{
	
	public LineRenderer lassoLineVector;
	
	private Ray leftCatapultToProjectile;
	
	void Start ()
	{
		LineRendererSetup();
		// The ray origin is fixed at Start; later moves of the line object do not shift it, though
		// point 0 is also set only once.
		leftCatapultToProjectile = new Ray(lassoLineVector.transform.position, Vector3.zero);
	}
	
	void Update () 
	{
		LineRendererUpdate();
	}
	
	void LineRendererSetup()
	{
		lassoLineVector.SetPosition(0, lassoLineVector.transform.position);
		// Higher sorting order draws over renderers with lower order in the same sorting layer.
		lassoLineVector.sortingOrder = 900;
	}
	
	void LineRendererUpdate()
	{
		Vector3 catapultToProjectile = this.transform.position - lassoLineVector.transform.position;
		leftCatapultToProjectile.direction = catapultToProjectile;
		// GetPoint uses the normalised direction, so going the full vector length from the origin
		// lands on this object: origin (0,0,0) and object (3,4,0) give length 5 and point (3,4,0).
		Vector3 holdPoint = leftCatapultToProjectile.GetPoint(catapultToProjectile.magnitude/1);
		lassoLineVector.SetPosition(1,holdPoint);
	}
}
