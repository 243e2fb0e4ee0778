// Lays out the scene in place of a Unity scene; each input line is a frame.
using System;
using UnityEngine;

var player = new GameObject("Player") { tag = "Player" };
player.transform.position = new(3, 0, 4);
player.AddComponent<playerScript>();
// The player's collider is kept so that "enter" can hand it to the lamp as the thing entering its
// trigger.
var collider = player.AddComponent<Collider>();
var enemy = new GameObject("Enemy");
enemy.AddComponent<EnmyAi>().rotationSpeed = 1;
var enemyBehavior = enemy.AddComponent<EnemyBehaviorScript>();
// The same component is assigned to the enemy script and read each frame for the printed health
// column.
var healthBar = enemyBehavior.healthBarScript = new GameObject("GUI Health").AddComponent<HealthBarScript>();
var lamp = new GameObject("Lamp");
var light = lamp.AddComponent<Light>();
lamp.AddComponent<Lighter>();
var box = new GameObject("Box");
box.AddComponent<boxDestroy>();
var boxCollider = box.AddComponent<Collider>();

string line;
while ((line = Console.ReadLine()) != null)
{
    // Every word on a line acts before the single Engine.Frame call below, so "heal heal" heals
    // twice in one frame. Unknown words, including the empty word from a blank line, do nothing.
    foreach (var word in line.Split(' '))
    {
        switch (word)
        {
            // Engine.Frame resets buttonDown to -1 after Update, so a click lasts for only the
            // frame it was typed in.
            case "right": Input.buttonDown = 1; break;
            case "left": Input.buttonDown = 0; break;
            case "enter": lamp.SendMessage("OnTriggerEnter", collider); break;
            // This frame sends the box's collider into the lamp's trigger instead of the player's.
            case "push": lamp.SendMessage("OnTriggerEnter", boxCollider); break;
            case "lamp": lamp.SendMessage("OnCollisionEnter", new Collision()); break;
            case "box": box.SendMessage("OnCollisionEnter", new Collision()); break;
            case "heal": enemyBehavior.increaseHealth(); break;
        }
    }
    Engine.Frame();
    // Time has already advanced by 0.5, so the first line prints t=0.5. The box column uses Find,
    // so it reads "gone" once Destroy has taken the box out of the scene.
    Console.WriteLine($"t={Time.time} rotation={enemy.transform.rotation} health={healthBar.healthWidth} light={(light.enabled ? "on" : "off")} box={(GameObject.Find("Box") == null ? "gone" : "there")}");
}
