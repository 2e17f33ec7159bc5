// Stand-in for the Unity engine's navigation agent.
namespace UnityEngine.AI;

public class NavMeshAgent : Component
{
    public Vector3 destination;
    public void SetDestination(Vector3 target) => destination = target;
}
