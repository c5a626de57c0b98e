/*
 * Queued event that clones its Transform through Object.Instantiate when run; its creature lets
 * DelayAllCommands delay it.
 */
using UnityEngine;

public class BattleEventAction : BattleEvent {
    Transform action;

    public BattleEventAction(Creature creature, Transform action) : base(creature) {
        this.action = action;
    }

    public override void Execute(BattleManager manager) {
        Object.Instantiate(action);
    }
}
