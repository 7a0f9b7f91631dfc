using UnityEngine;
public class Camera_Tracking : MonoBehaviour
{
    public float cameraHeight;
 
    // Keep the camera at the set height every frame
    private void Update()
    {
        // Only Y is overwritten; X and Z keep whatever other code sets.
        transform.position = new Vector3(transform.position.x, cameraHeight, transform.position.z);
    }
}
