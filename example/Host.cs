#:project ../src
#:property PublishAot=false
// The host: loads the plug-in, then runs a frame per line read.
using UnityEngine;

new DoubleJumpMod().SendMessage("Awake");
var player = new NewMovement { boostCharge = 100, jumpPower = 20 };
while (Console.ReadLine() is { } line)
{
    Input.down = line.Contains("space") ? KeyCode.Space : null;
    player.gc.onGround = line.Contains("ground");
    player.SendMessage("Update");
    Console.WriteLine($"{player.boostCharge} {player.rb.velocity.y}");
}
