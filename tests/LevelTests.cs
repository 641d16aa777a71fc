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
        var level = new Level();
        var result = new List<string>();
        foreach (var command in commands)
            result = level.Play(command);
        return result.OrderBy(line => line, StringComparer.Ordinal);
    }

    static IEnumerable<string> Sorted(params string[] lines)
    {
        return lines.OrderBy(line => line, StringComparer.Ordinal);
    }

    [Fact]
    public void SecurityKeyThenSecurityRoomDoor()
    {
        Assert.Equal(Sorted("+ LockedDoorInteract(Clone) at (-6, 4, -35)", "+ SoundSpawnRumble(Clone) at (0, 0, 0)",
                "+ SoundSpawnFusePickup(Clone) at (0, 0, 0)", "- KeyItemRoomKey", "- LockedDoorSecurity"),
            Play("press KeyItemRoomKeyHitbox Hitbox"));
        Assert.Equal(Sorted("+ LockedDoorSecurityAnimation(Clone) at (-7, 4, -35)", "+ SoundSpawnDoorOpen(Clone) at (-8, 4, -35)",
                "+ SoundSpawnKeyUnlock(Clone) at (0, 0, 0)", "- LockedDoorInteract(Clone)"),
            Play("press KeyItemRoomKeyHitbox Hitbox", "press LockedDoorInteract(Clone) Hitbox"));
    }
}
