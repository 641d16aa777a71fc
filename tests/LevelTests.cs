/*
 * Runs the level through its text commands and checks what each command spawns and destroys. The
 * Play helper builds a new Level for every scenario, which clears the static scene that all
 * objects share, then plays the commands in order. Only the last command's output is compared, so
 * the earlier commands only set up the state it acts on. Both sides are sorted with the same
 * ordinal comparer, so the order in which the scene reports additions and removals does not
 * matter.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Xunit;

// One class: the stand-in's scene is static, and xunit runs one class's tests one after another.
public class LevelTests
{
    // Plays the commands on a new level and returns, sorted, what the last one did.
    static IEnumerable<string> Play(params string[] commands)
    {
        // A new Level clears GameObject.Scene and rebuilds every object and its scripts, so
        // leftover clones from an earlier test are gone.
        var level = new Level();
        // Each command's output replaces the last one, and with no commands an empty sequence is
        // returned.
        var result = new List<string>();
        foreach (var command in commands)
            result = level.Play(command);
        // Ordinal order does not depend on the current culture, so this matches Sorted exactly,
        // line for line.
        return result.OrderBy(line => line, StringComparer.Ordinal);
    }

    /// <summary>
    /// Gives the expected lines the same ordering as Play's output, so each test can list them in
    /// any order.
    /// </summary>
    static IEnumerable<string> Sorted(params string[] lines)
    {
        return lines.OrderBy(line => line, StringComparer.Ordinal);
    }

    /// <summary>
    /// For a script built on InteractTrigger, the first frame's FixedUpdate always runs before
    /// Update has read the press. InteractPressed is then true only in the one step of the extra
    /// frame that Level.Play adds for a press. So 1, 0 and 2 steps all give the same single pickup.
    /// </summary>
    [Fact]
    public void SecurityKeyThenSecurityRoomDoor()
    {
        // A press counts once, whether its frame has one physics step, none or two.
        foreach (var steps in new[] { "", " 0", " 2" })
            Assert.Equal(Sorted("+ LockedDoorInteract(Clone) at (-6, 4, -35)", "+ SoundSpawnRumble(Clone) at (0, 0, 0)",
                    "+ SoundSpawnFusePickup(Clone) at (0, 0, 0)", "- KeyItemRoomKey", "- LockedDoorSecurity"),
                Play("press KeyItemRoomKeyHitbox Hitbox" + steps));
        // The second command targets LockedDoorInteract(Clone), which exists only because the
        // first press spawned it. Level.Play looks targets up with LastOrDefault, so the newest
        // object of that name is the one that gets the event.
        Assert.Equal(Sorted("+ LockedDoorSecurityAnimation(Clone) at (-7, 4, -35)", "+ SoundSpawnDoorOpen(Clone) at (-8, 4, -35)",
                "+ SoundSpawnKeyUnlock(Clone) at (0, 0, 0)", "- LockedDoorInteract(Clone)"),
            Play("press KeyItemRoomKeyHitbox Hitbox", "press LockedDoorInteract(Clone) Hitbox"));
    }

    // Each row is one script's job: the commands that lead to it, then what its last one does.
    [Theory]
    [InlineData(new[] { "press PickingUpCardA Hitbox" }, new[] { "+ SoundSpawnCardPickup(Clone) at (0, 0, 0)", "- CardA" })]
    [InlineData(new[] { "press PickingUpCardB Hitbox" }, new[] { "+ SoundSpawnCardPickup(Clone) at (0, 0, 0)", "- CardB" })]
    [InlineData(new[] { "press PickingUpCardC Hitbox" }, new[] { "+ SoundSpawnCardPickup(Clone) at (0, 0, 0)", "- CardC" })]
    [InlineData(new[] { "press PickingUpCardD Hitbox" }, new[] { "+ SoundSpawnCardPickup(Clone) at (0, 0, 0)", "- CardD" })]
    [InlineData(new[] { "press PickingUpCardE Hitbox" }, new[] { "+ SoundSpawnCardPickup(Clone) at (0, 0, 0)", "- CardE" })]
    [InlineData(new[] { "press Step3DestroyDoor Hitbox" }, new[] { "- LockedDoorInteract" })]
    [InlineData(new[] { "press KeyItemWireHitbox Hitbox" }, new[] { "+ InteractWirePlace(Clone) at (-30, 5, -33)",
        "+ SoundSpawnRumble(Clone) at (0, 0, 0)", "+ SoundSpawnFusePickup(Clone) at (0, 0, 0)", "- KeyItemWire", "- GPlatformOne" })]
    [InlineData(new[] { "press KeyItemWireHitbox Hitbox", "press InteractWirePlace(Clone) Hitbox" }, new[] {
        "+ WirePlacementModel(Clone) at (-30, 5, -32)", "+ ScareTrigger1(Clone) at (-3, 3, -27)",
        "+ SoundSpawnFusePlug(Clone) at (-30, 4, -32)", "+ LockedDoorBuildOpen(Clone) at (3, 4, 3)", "- InteractWirePlace(Clone)" })]
    [InlineData(new[] { "press KeyItemWireHitbox Hitbox", "press InteractWirePlace(Clone) Hitbox", "enter ScareTrigger1(Clone) Player" },
        new[] { "+ SoundSpawnMuffle(Clone) at (-2, 9, -11)", "- ScareTrigger1(Clone)" })]
    [InlineData(new[] { "hit GTriggerOne GKeyOne" }, new[] { "+ BulbBreak(Clone) at (-5, 8, -28)",
        "+ SoundSpawnGarage(Clone) at (0, 0, 0)", "- LockedDoorBuild", "- HallwayLight" })]
    [InlineData(new[] { "enter InteractUnlockLocker Player" }, new[] { "+ LockerUnlocked(Clone) at (-20, 0, -20)",
        "+ SoundSpawnLockerFall(Clone) at (-3, 3, 0)", "+ MannequinTriggerA(Clone) at (-2, 4, -15)",
        "- LockerLocked", "- InteractUnlockLocker", "- GPlatform2" })]
    [InlineData(new[] { "enter InteractUnlockLocker Player", "enter MannequinTriggerA(Clone) Player" },
        new[] { "+ MovingMannequinA(Clone) at (-7, 3, -42)", "- MannequinTriggerA(Clone)" })]
    [InlineData(new[] { "press KeyItemMannequinKeyHitbox Hitbox" }, new[] { "+ InteractMannequinPanel(Clone) at (58, 4, 13)",
        "+ SoundSpawnRumble(Clone) at (0, 0, 0)", "+ SoundSpawnFusePickup(Clone) at (0, 0, 0)", "+ HorrorRumble(Clone) at (0, 0, 0)",
        "+ MannequinTriggerB(Clone) at (-15, 4, -34)", "+ MannequinSet(Clone) at (0, 0, 0)", "- KeyItemMannequinKey" })]
    [InlineData(new[] { "press KeyItemMannequinKeyHitbox Hitbox", "enter MannequinTriggerB(Clone) Player" }, new[] {
        "+ MovingMannequinB(Clone) at (-3, 3, -31)", "+ SoundSpawnMannequinRun(Clone) at (-4, 2, -35)",
        "+ BuildingAlarm(Clone) at (0, 0, 0)", "- MannequinTriggerB(Clone)" })]
    [InlineData(new[] { "press KeyItemMannequinKeyHitbox Hitbox", "press InteractMannequinPanel(Clone) Hitbox" }, new[] {
        "+ LockedDoorExitAnimation(Clone) at (59, 4, 3)", "+ SoundSpawnGarage(Clone) at (59, 7, 3)",
        "+ BlueFusePlacement(Clone) at (59, 4, 12)", "+ SoundSpawnFusePlug(Clone) at (59, 5, 13)",
        "+ OrangeLight(Clone) at (67, 7, 8)", "+ SoundSpawnDemon(Clone) at (0, 0, 0)", "- InteractMannequinPanel(Clone)" })]
    [InlineData(new[] { "hit GTriggerTwo GKeyTwo" }, new[] { "- LockedDoorExit" })]
    [InlineData(new[] { "hit GTriggerThree GKeyThree" }, new[] { "- LockedDoorSecret" })]
    [InlineData(new[] { "enter MetalPoundTrigger Player" }, new[] { "+ SoundSpawnMetalPound(Clone) at (2, 4, 3)", "- MetalPoundTrigger" })]
    [InlineData(new[] { "stay CameraSwitch Hitbox" }, new[] { "+ CameraCutsceneA(Clone) at (0, 0, 0)", "- FPSController" })]
    [InlineData(new[] { "stay EndingATrigger Player" }, new[] { "+ EndingNormal(Clone) at (65, 4, -38)",
        "+ EndMannequinStand(Clone) at (0, 0, 0)", "- EndingATrigger", "- FPSController" })]
    [InlineData(new[] { "stay EndingBTrigger Player" }, new[] { "+ EndingSecret(Clone) at (-21, 5, 3)",
        "+ ComputerStation(Clone) at (-26, 3, 19)", "- EndingBTrigger", "- FPSController", "- Environment" })]
    public void Job(string[] commands, string[] expected)
    {
        // Earlier commands in a row only create the clones that the last command targets; only its
        // output is asserted.
        Assert.Equal(Sorted(expected), Play(commands));
    }

    // Pickups need the Interact press and the Hitbox, Player triggers the Player, doors their key.
    [Theory]
    [InlineData("stay PickingUpCardA Hitbox")]
    [InlineData("press PickingUpCardA Player")]
    [InlineData("enter MetalPoundTrigger Hitbox")]
    [InlineData("hit GTriggerOne GKeyTwo")]
    public void NothingHappensOnTheWrongTagKeyOrNoPress(string command)
    {
        // Level.Play returns this single line when the scene neither gained nor lost an object
        // during the command.
        Assert.Equal(new[] { "nothing happened" }, Play(command));
    }

    [Fact]
    public void TriggerThatRemovesItselfFiresOnce()
    {
        // The second command destroys MannequinTriggerA(Clone), as the Job row shows. The third
        // command then finds no object of that name and returns the lookup message instead of
        // firing again.
        Assert.Equal(new[] { "no object named MannequinTriggerA(Clone)" }, Play("enter InteractUnlockLocker Player",
            "enter MannequinTriggerA(Clone) Player", "enter MannequinTriggerA(Clone) Player"));
    }
}
