/*
 * Runs the example program once, from the static constructor, and checks the park it leaves in the
 * shared static scene; the tests then change Ann's clock and waypoints in place.
 */
using UnityEngine;
using UnityEngine.AI;
using Xunit;

// One test a job, on the park the example leaves.
public class ParkTests
{
    /// <summary>
    /// The example's entry point takes one string array, here passed as null.
    /// </summary>
    static ParkTests() => typeof(ParkTests).Assembly.EntryPoint.Invoke(null, [null]);

    static MovePerson Find(string name) => GameObject.scene.Find(o => o.name == name)?.GetComponent<MovePerson>();

    [Fact]
    public void OnlyTheUnawarePersonSlips()
    {
        Assert.Null(Find("Bob"));
        Assert.NotNull(Find("Ann"));
    }

    [Fact]
    public void TheClickWearsOffAfterTenSeconds()
    {
        var ann = Find("Ann");
        Time.timeSinceLevelLoad = 10;
        ann.gameObject.SendMessage("Update");
        Assert.True(ann.Aware);
        Time.timeSinceLevelLoad = 11;
        ann.gameObject.SendMessage("Update");
        Assert.False(ann.Aware);
    }

    [Fact]
    public void AnnHeadsForTheNextWaypoint()
    {
        var ann = Find("Ann");
        // Takes any waypoint but the current destination, so a list left holding only it forces
        // the next choice.
        var next = System.Array.Find(ann.WS.Waypoints, w => w != ann.Destination);
        ann.WS.Waypoints = [next];
        ann.gameObject.SendMessage("OnTriggerStay", ann.Destination.GetComponent<Collider>());
        Assert.Equal(next.transform.position, ann.gameObject.GetComponent<NavMeshAgent>().destination);
    }
}
