/*
 * Base skill whose Execute does nothing unless overridden; SpawnAction clones a Transform at once,
 * unlike a queued BattleEventAction, which waits for BattleManager.Update.
 */
using System.Collections.Generic;
using UnityEngine;

public class Skill {
    public string Name;

    public virtual void Execute(BattleManager manager, int skillLevel, Creature executor, List<Creature> targets) { }

    public void SpawnAction(BattleManager manager, Creature executor, Transform action, Creature target) {
        Object.Instantiate(action);
    }
}
