// The host: builds the court as the game's scene would, then plays typed lines.
using UnityEngine;
using UnityEngine.UI;

// Builds the court, loads it so each component gets Start, then treats each console line as the
// held key, triggers the components named by it with the ball's collider, plays frames and prints
// the aim, arrow, force and score.
Application.levelBuilder = _ =>
{
    GameObject ball = new("Player"), arrow = new("Arrow");
    var score = new GameObject("Score").AddComponent<Text>();
    var aim = ball.AddComponent<Throw>();
    (aim.go, aim.obj, aim.rot) = (ball.transform, ball.AddComponent<Rigidbody>(), arrow);
    aim.obj.isKinematic = true;
    ball.AddComponent<Collider>();
    var rotate = arrow.AddComponent<Rotate>();
    (rotate.plr, rotate.trns) = (ball, arrow.transform);
    new GameObject("Hoop").AddComponent<ShowScore>().txt = score;
    new GameObject("Floor").AddComponent<DeadBall>().score = score;
};
Application.LoadLevel(0);

var level = Application.level;
while (Console.ReadLine() is { } line)
{
    Input.heldKey = line;
    foreach (var c in level.Where(c => c.name == line).ToList()) c.SendMessage("OnTriggerEnter", level.OfType<Collider>().First());
    // A number plays that many frames, "50" being one second of game time; other lines play one.
    for (int i = int.TryParse(line, out var frames) ? frames : 1; i > 0; i--) Application.PlayFrame();
    var game = level.OfType<Throw>().First();
    Console.WriteLine($"aim {game.go.eulerAngles.x} arrow {game.rot.transform.eulerAngles.x} force {game.obj.force.z:0.#} score {level.OfType<Text>().First().text}");
}
