using System;
using UnityEngine;

// Plays the engine's part. Arguments: the mouse's pixel x, the x where the ball meets the paddle,
// and the tag of what the ball hits next.
GameObject paddle = new() { tag = "tahta" };
paddle.transform.position = new Vector3(0, -4);
paddle.AddComponent<MoveTahta>();
GameObject ball = new();
Rigidbody2D body = ball.AddComponent<Rigidbody2D>();
ball.AddComponent<MoveBall>();
ball.AddComponent<Carpisma>();
GameObject other = new() { tag = args[2] };

Input.mousePosition = new Vector3(float.Parse(args[0]), 0);
ball.SendMessage("Start");
paddle.SendMessage("Update");
ball.SendMessage("Update");
body.velocity = new Vector2(1, -5);
ContactPoint2D[] contacts = { new() { point = new Vector2(float.Parse(args[1]), -4) } };
foreach (GameObject hit in new[] { paddle, other })
{
    ball.SendMessage("OnCollisionEnter2D", new Collision2D { gameObject = hit, contacts = contacts });
}

Vector3 p = paddle.transform.position;
Console.WriteLine($"paddle ({p.x}, {p.y}), ball velocity ({body.velocity.x}, {body.velocity.y}), {other.tag} destroyed: {other.destroyed}");
