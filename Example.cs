// Does Unity's part. A line of standard input is a frame: horizontal vertical fire1 mouseX mouseY
using UnityEngine;

// Runs the scripts one frame per input line: fills Input from the five numbers, calls Update on
// player and bullet, then prints the player position and the velocity of each projectile spawned
// in that frame.
PlayerMovement player = new() { speed = 2 };
Bullet bullet = new() { launchPoint = player.transform, projectilePrefab = new() { components = { new Rigidbody2D() } } };
TriggerArea1 area = new();
Time.deltaTime = 0.5f;
bool inside = false;
string line;
while ((line = Console.ReadLine()) != null)
{
    float[] frame = line.Split(' ').Select(float.Parse).ToArray();
    Input.values["Horizontal"] = frame[0];
    Input.values["Vertical"] = frame[1];
    Input.values["Fire1"] = frame[2];
    Input.mousePosition = new Vector3(frame[3], frame[4], 0);
    // Cleared before Update, so only this frame's spawns are printed.
    MonoBehaviour.spawned.Clear();
    player.SendMessage("Update");
    bullet.SendMessage("Update");
    Console.WriteLine(player.transform.position);
    foreach (GameObject projectile in MonoBehaviour.spawned)
    {
        Console.WriteLine(projectile.GetComponent<Rigidbody2D>().velocity);
    }
    float x = player.transform.position.X;
    // Sends enter or exit only when x crosses into or out of 2 to 4; for example, x going from 1.5
    // to 2.5 sends one enter.
    if (inside != (x >= 2 && x <= 4))
    {
        inside = !inside;
        area.SendMessage(inside ? "OnTriggerEnter2D" : "OnTriggerExit2D", new Collider2D());
    }
}
