using UnityEngine;

/// <summary>
/// Has no behaviour; waypoint arrival is detected in MovePerson.
/// </summary>
public class WaypointTrigger : MonoBehaviour
{
    // Start is called before the first frame update
    void Start()
    {
        
    }

    // Update is called once per frame
    void Update()
    {
        
    }
}
