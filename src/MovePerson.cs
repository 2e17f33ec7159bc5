/*
 * Walks a character on a NavMeshAgent between waypoints picked at random from a shared
 * WaypointsStore, choosing a new one while it stays inside the current destination's trigger. A
 * left click that raycasts onto this object makes it aware for ten seconds. While aware, entering
 * a trigger named Banana or Manhole does not destroy it.
 */
using UnityEngine;
using UnityEngine.AI;

public class MovePerson : MonoBehaviour
{
    public GameObject Destination;
    public WaypointsStore WS;
    NavMeshAgent NavAgent;

    public bool Aware = false;
    public float TimeToDeAware = 0;

    // Start is called before the first frame update
    void Start()
    {
        // The integer Random.Range excludes its upper bound, so the index runs from 0 to Length-1;
        // an empty array fails here.
        Destination = WS.Waypoints[Random.Range(0, WS.Waypoints.Length)];
        NavAgent = gameObject.GetComponent<NavMeshAgent>();
        NavAgent.SetDestination(Destination.transform.position);
    }

    // Update is called once per frame
    void Update()
    {
        if (Aware)
        {
            if (Time.timeSinceLevelLoad > TimeToDeAware)
            {
                Aware = false;
            }
        }


        if (Input.GetMouseButtonDown(0))
        {
            Ray ray = Camera.main.ScreenPointToRay(Input.mousePosition);

            RaycastHit hit;

            if (Physics.Raycast(ray, out hit))
            {
                if (hit.collider.gameObject == gameObject)
                {
                    Aware = true;
                    // Awareness lasts until level time passes this value, so a click at 3.5 s
                    // expires after 13.5 s.
                    TimeToDeAware = Time.timeSinceLevelLoad + 10;
                }
            }
        }
    }

    void OnTriggerEnter(Collider other)
    {
        if (other.name == "Banana" || other.name == "Manhole")
        {
            if(!Aware) Destroy(gameObject);
        }
    }
    
    void OnTriggerStay(Collider other)
    {
        if (other.gameObject == Destination)
        {
            // The new pick can repeat the current waypoint.
            Destination = WS.Waypoints[Random.Range(0, WS.Waypoints.Length)];
            NavAgent.SetDestination(Destination.transform.position);
        }
    }
}
