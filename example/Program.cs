/*
 * Drives both scripts by hand: Start once each, then twelve half-second frames with the spider's
 * toWeb set from frame 9 onward, printing positions and the snake's x scale every frame.
 */
using UnityEngine;

// Does the engine's part: creates the scripts, calls Start, then Update each frame.
var snake = new SnakeMovement { horizontal = true, points = new[] { new Vector3(-1, 0, 0), new Vector3(1, 0, 0) } };
var spider = new Spider_Movement { goal = new Transform { position = new Vector3(0, 2, 1) }, points = new[] { new Vector3(0, 1, 1), new Vector3(0, -1, 1) } };
snake.SendMessage("Start");
spider.SendMessage("Start");
Time.deltaTime = 0.5f;
for (int frame = 1; frame <= 12; frame++) {
    spider.toWeb = frame > 8;
    snake.SendMessage("Update");
    spider.SendMessage("Update");
    System.Console.WriteLine($"{frame}: snake {snake.transform.position} facing {snake.transform.localScale.x}, spider {spider.transform.position}");
}
