// The engine's part of the level: builds its objects, puts each script on its object, wires
// each script's fields by name as the scene would, and delivers one command's event.
using System;
using System.Collections.Generic;
using System.Linq;
using UnityEngine;

public class Level
{
    // A script that names its own trigger sits on that object; every other sits on one named
    // after itself.
    static readonly Dictionary<string, string> Triggers = new Dictionary<string, string>
    {
        ["Step1PickUpSecurityKey"] = "KeyItemRoomKeyHitbox",
        ["Step2UnlockingSecurityRoom"] = "LockedDoorInteract",
        ["Step4PickUpWire"] = "KeyItemWireHitbox",
        ["Step5PlacingWire"] = "InteractWirePlace",
        ["Step6DestroyBuildDoor"] = "GTriggerOne",
        ["Step7UnlockingLocker"] = "InteractUnlockLocker",
        ["Step8PickUpMannequinKey"] = "KeyItemMannequinKeyHitbox",
        ["Step9UnlockingMannequinRoom"] = "InteractMannequinPanel",
        ["Step10DestroyExitDoor"] = "GTriggerTwo",
        ["SecretTrigger"] = "GTriggerThree",
        ["MannequinTriggerNo1"] = "MannequinTriggerA",
        ["MannequinTriggerNo2"] = "MannequinTriggerB",
        ["ScareFootsteps"] = "ScareTrigger1",
        ["MetalPound"] = "MetalPoundTrigger",
        ["TriggerEndingA"] = "EndingATrigger",
        ["TriggerEndingB"] = "EndingBTrigger",
    };

    public Level()
    {
        GameObject.Scene.Clear();
        foreach (var type in typeof(Step1PickUpSecurityKey).Assembly.GetTypes().Where(t => t.IsSubclassOf(typeof(MonoBehaviour)) && !t.IsAbstract))
        {
            var script = Get(Triggers.GetValueOrDefault(type.Name, type.Name)).AddComponent(type);
            foreach (var field in type.GetFields().Where(f => f.FieldType == typeof(GameObject)))
                field.SetValue(script, Get(field.Name));
        }
    }

    // The level's one object of that name, made on first use.
    static GameObject Get(string name)
    {
        return GameObject.Scene.Find(o => o.name == name) ?? new GameObject(name);
    }

    // Plays one command and returns what it spawned and destroyed.
    public List<string> Play(string line)
    {
        var words = line.Split(' ', StringSplitOptions.RemoveEmptyEntries);
        var events = new[] { "enter", "stay", "press", "hit" };
        var steps = 1;
        if (words.Length < 3 || words.Length > 4 || !events.Contains(words[0])
            || words.Length == 4 && (!int.TryParse(words[3], out steps) || steps < 0))
            return new List<string> { "usage: enter|stay|press|hit OBJECT TAG [STEPS]" };
        var target = GameObject.Scene.LastOrDefault(o => o.name == words[1]);
        if (target == null)
            return new List<string> { "no object named " + words[1] };

        var before = GameObject.Scene.ToList();
        var body = new GameObject(words[2]) { tag = words[2] };
        var collider = body.AddComponent(typeof(Collider));
        // One frame as the engine runs it: each physics step calls FixedUpdate, then delivers the
        // event (a body that entered or hit stays after the first step); Update comes last.
        void Frame(int physicsSteps)
        {
            for (var step = 0; step < physicsSteps; step++)
            {
                GameObject.Scene.ForEach(o => o.SendMessage("FixedUpdate"));
                if (words[0] == "hit")
                    target.SendMessage(step == 0 ? "OnCollisionEnter" : "OnCollisionStay", new Collision(body));
                else
                    target.SendMessage(words[0] == "enter" && step == 0 ? "OnTriggerEnter" : "OnTriggerStay", collider);
            }
            GameObject.Scene.ForEach(o => o.SendMessage("Update"));
        }
        if (words[0] == "press")
            Input.ButtonsDown.Add("Interact");
        Frame(steps);
        Input.ButtonsDown.Clear();
        // A press is read in Update, so the body stays one more frame for it to be acted on.
        if (words[0] == "press")
            Frame(1);
        UnityEngine.Object.Destroy(body);

        var lines = GameObject.Scene.Except(before)
            .Select(o => FormattableString.Invariant($"+ {o.name} at ({o.transform.position.x}, {o.transform.position.y}, {o.transform.position.z})"))
            .Concat(before.Except(GameObject.Scene).Select(o => "- " + o.name))
            .ToList();
        return lines.Count > 0 ? lines : new List<string> { "nothing happened" };
    }
}
