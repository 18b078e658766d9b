/*
 * Checks both movement scripts on the stub engine, calling Update directly and never Start, with a
 * fixed 0.5 deltaTime. It asserts the snake's facing after 3 and 7 updates and its end position,
 * the spider's to-and-fro position and its final position when toWeb is set.
 */
using UnityEngine;
using Xunit;

public class MovementTests {

    /// <summary>
    /// xUnit makes a new instance for each test, so this setting is applied before every test.
    /// </summary>
    public MovementTests () {
        Time.deltaTime = 0.5f;
    }

    [Theory]
    [InlineData(true)]
    [InlineData(false)]
    public void SnakeLoopsAndFlipsWhenItTurns (bool horizontal) {
        var end = horizontal ? new Vector3(1, 0, 0) : new Vector3(0, 1, 0);
        // Subtracting from the zero vector mirrors the end point, so horizontal gives points
        // (-1,0,0) and (1,0,0).
        var snake = new SnakeMovement { horizontal = horizontal, points = new[] { new Vector3() - end, end } };
        for (int i = 0; i < 3; i++) snake.SendMessage("Update");
        Assert.Equal(-1f, snake.transform.localScale.x);
        for (int i = 0; i < 4; i++) snake.SendMessage("Update");
        Assert.Equal(1f, snake.transform.localScale.x);
        Assert.Equal(horizontal ? new Vector3(0.5f, 0, 0) : new Vector3(0, 0.5f, 0), snake.transform.position);
    }

    [Fact]
    public void SpiderGoesToAndFroInItsOwnPlane () {
        var spider = new Spider_Movement { points = new[] { new Vector3(0, 1, 5), new Vector3(0, -1, 5) } };
        for (int i = 0; i < 3; i++) spider.SendMessage("Update");
        // The points share z 5, yet the expected position has z 0.
        Assert.Equal(new Vector3(0, 0.5f, 0), spider.transform.position);
    }

    [Fact]
    public void SpiderHeadsForItsWeb () {
        var spider = new Spider_Movement { toWeb = true, goal = new Transform { position = new Vector3(3, 4, 7) } };
        for (int i = 0; i < 11; i++) spider.SendMessage("Update");
        // The goal has z 7, yet the expected position keeps z 0.
        Assert.Equal(new Vector3(3, 4, 0), spider.transform.position);
    }
}
