#!/usr/bin/env dotnet
#:include src/Scripts/*.cs
#:include stubs/*.cs
#:property WarningLevel=0
// Plays the scene in Unity's place: a frame a key, the state a line.
Text score = new(), won = new();
new GameObject("You Won", won).SetActive(false);
var ball = new GameObject("Ball", new BallController(), new Rigidbody(), new Collider());
var camera = new GameObject("Camera", new CameraController { ball = ball });
for (int i = 1; i <= 12; i++)
    new GameObject("Cube", new CubeController { totalScoreText = score, youWonText = won }).transform.position = new(-i, 0, 0);
Send("Start");
for (int key; (key = Console.Read()) != -1;)
{
    if (key == '\n') Console.WriteLine($"{ball.transform.position} {camera.transform.position} {camera.transform.rotation.y} {score.text} {won.gameObject.activeSelf}");
    Input.key = (char)key;
    Send("FixedUpdate");
    var at = ball.transform.position;
    GameObject.scene.FindAll(cube => cube.name == "Cube" && Math.Abs(cube.transform.position.x - at.x) + Math.Abs(cube.transform.position.z - at.z) < 1)
        .ForEach(cube => cube.SendMessage("OnTriggerEnter", ball.GetComponent<Collider>()));
    Send("Update");
    Send("LateUpdate");
}

void Send(string message) => GameObject.scene.ToList().ForEach(obj => obj.SendMessage(message));
