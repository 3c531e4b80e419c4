// The start: plays the level as the Unity player would.
using static System.Reflection.BindingFlags;
using UnityEngine;
using UnityEngine.SceneManagement;

GameObject player, camera;
Rigidbody2D body;
GameObject[] level;

// Set writes a private instance field by reflection, so settings a scene would serialize can be
// given inline; it returns the same script for chaining, and a misspelled field makes GetField
// return null and the call throw.
T Set<T>(T script, string field, object value)
{
    typeof(T).GetField(field, Instance | NonPublic).SetValue(script, value);
    return script;
}

// Calls the named method on every component of every object in level, in array order.
void Send(string message) => Array.ForEach(level, o => o.SendMessage(message));

// Makes the requested scene active and clears the request, then rebuilds every object from
// scratch, so nothing carries over a reload.
void Load()
{
    (SceneManager.active, SceneManager.requested) = (SceneManager.requested, null);
    player = new(new CircleCollider2D(), body = new(), Set(new Player(), "JumpSpeed", 300f));
    player.transform.position = new(2, 0, 0);
    camera = new(new CameraFollow { target = player.transform, offset = new(0, 1, -10) }, new Limiter_FPS());
    // The output reads level[2] as the scenery, so this order matters.
    level = [player, camera, new(Set(new Escenario(), "Speed", 0.05f))];
    Send("Start");
}

SceneManager.LoadScene("Level");
Load();
for (var frame = 1; Console.ReadLine() is { } line; frame++)
{
    // If targetFrameRate is still 0, this gives infinity.
    Time.deltaTime = 1f / Application.targetFrameRate;
    Input.line = line;
    // Each input line becomes a tag: "Cristal" or "Goal" arrive as a trigger, while any other
    // nonempty line that is not a key name, such as "Ground", arrives as a collision.
    var touched = new GameObject(new Collider2D()) { tag = line };
    if (line is "Cristal" or "Goal") player.SendMessage("OnTriggerEnter2D", touched.components[0]);
    else if (line is not ("" or "Space" or "Mouse0")) player.SendMessage("OnCollisionEnter2D", new Collision2D { gameObject = touched });
    Send("Update");
    Send("LateUpdate");
    Console.WriteLine($"{frame}: force {body.totalForce.y:0.##} scale {player.transform.localScale.x:0.##} camera {camera.transform.position} scenery {level[2].transform.position.x:0.##}");
    // Forces are cleared each frame, so each printed force is that frame's sum only.
    body.totalForce = Vector2.zero;
    if (SceneManager.requested != null) Load();
}
