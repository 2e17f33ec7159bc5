// Plays the engine's part in a small park.
using System;
using UnityEngine;
using UnityEngine.AI;

// Objects stand at x = 1 to 6 along one line, so each has its own exact position for the stub
// raycast to match.
var store = new GameObject("Waypoints").AddComponent<WaypointsStore>();
store.Waypoints = [Place("Gate", 1), Place("Pond", 2), Place("Fountain", 3)];
foreach (var waypoint in store.Waypoints) waypoint.AddComponent<WaypointTrigger>();
var banana = Place("Banana", 4).GetComponent<Collider>();
GameObject[] people = [Place("Ann", 5), Place("Bob", 6)];

// A left click over Ann.
Input.mousePosition = people[0].transform.position;
// The button stays down for both people and is released only after the loop.
Input.leftButtonDown = true;
foreach (var person in people)
{
    person.AddComponent<NavMeshAgent>();
    var walker = person.AddComponent<MovePerson>();
    walker.WS = store;
    person.SendMessage("Start");
    person.SendMessage("Update");
    // Each person meets the banana's trigger first, then the trigger of whatever Destination holds
    // after it.
    person.SendMessage("OnTriggerEnter", banana);
    var reached = walker.Destination;
    person.SendMessage("OnTriggerStay", reached.GetComponent<Collider>());
    // A person missing from the scene was destroyed during the messages above.
    Console.WriteLine(GameObject.scene.Contains(person)
        ? $"{person.name} passed the banana, reached {reached.name} and heads for {walker.Destination.name}"
        : $"{person.name} slipped on the banana");
}
Input.leftButtonDown = false;

GameObject Place(string name, float x)
{
    var obj = new GameObject(name) { transform = { position = new(x, 0, 0) } };
    obj.AddComponent<Collider>();
    return obj;
}
