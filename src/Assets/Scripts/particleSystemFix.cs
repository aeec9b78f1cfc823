/*
 * Copies the Inspector sorting layer name and order onto this particle system's renderer once at
 * Start, then disables itself.
 */
using UnityEngine;

public class particleSystemFix : MonoBehaviour {

 public string sortingLayerName;
 public int sortingOrder;
 
 void Start()
 {
  particleSystem.renderer.sortingLayerName = sortingLayerName;
  particleSystem.renderer.sortingOrder = sortingOrder;

  // Disabling the script stops further callbacks; the renderer keeps the sorting values.
  enabled = false;
 }
}
